/*
 * Builds quality status view models, one per status. Names are taken as given and icons are loaded
 * lazily from resources. An icon name comes from the status's own image details or, failing that,
 * from a fixed id mapping. With neither, the icon is null and the view model reports itself
 * invisible.
 */
using HMI.Core.Services.Measurements;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels
{
    public class QualityStatusViewModelFactory
    {
        private readonly IResourceResolverService resourceResolverService;

        public QualityStatusViewModelFactory(IResourceResolverService resourceResolverService)
        {
            this.resourceResolverService = resourceResolverService ?? throw new ArgumentNullException(nameof(resourceResolverService));
        }

        /// <summary>
        /// This is an iterator, so nothing runs, not even the null check, until enumeration begins.
        /// Each enumeration builds fresh view models.
        /// </summary>
        public IEnumerable<QualityStatusViewModel> CreateQualityStatusViewModels(QualityStatusContainer qualityStatusContainer)
        {
            ArgumentNullException.ThrowIfNull(qualityStatusContainer);

            foreach (var qualityStatus in qualityStatusContainer.GetAllQualityStatuses())
            {
                yield return CreateQualityStatusViewModel(qualityStatus);
            }
        }

        public QualityStatusViewModel CreateQualityStatusViewModel(QualityStatus qualityStatus)
        {
            ArgumentNullException.ThrowIfNull(qualityStatus);

            return new QualityStatusViewModel
            {
                Id = qualityStatus.Id,
                Name = qualityStatus.Name,
                Icon = ResolveIcon(qualityStatus)
            };
        }

        private ImageSource ResolveIcon(QualityStatus qualityStatus)
        {
            string iconName = qualityStatus.ImageDetails.Item1;

            if (string.IsNullOrEmpty(iconName))
            {
                iconName = MapQualityStatusIdToNamurStatusIconName(qualityStatus.Id);
            }

            if (string.IsNullOrEmpty(iconName))
            {
                return null;
            }

            // The stream is fetched from the resolver only when the image loads, not here.
            return ImageSource.FromStream(token => resourceResolverService.GetResourceStream(iconName, null));
        }

        private static string MapQualityStatusIdToNamurStatusIconName(string qualityStatusId)
        {
            // This is the fallback for statuses without an image name: 'not_usable' gives
            // 'namur_failure.png', and any other unmapped id gives null, so no icon is shown.
            return qualityStatusId switch
            {
                "not_usable" => "namur_failure.png",
                "non_process_value" => "namur_function_check.png",
                _ => null,
            };
        }
    }
}
