/*
 * Builds QualityStatusViewModel instances from quality status data, resolving icons as SVG sources
 * through the resource resolver service. The icon name from a status's image details comes first;
 * when it is empty, a fixed map from three status ids supplies a fallback name, and with neither
 * the icon stays null, which makes the view model report itself not visible.
 */
using FFImageLoading.Svg.Forms;
using HMI.Core.Services.Measurements;
using HMI.Runtime.Xamarin.Services;
using System;
using System.Collections.Generic;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items
{
    internal class QualityStatusViewModelFactory
    {
        private readonly IResourceResolverService resourceResolverService;

        public QualityStatusViewModelFactory(IResourceResolverService resourceResolverService)
        {
            this.resourceResolverService = resourceResolverService ?? throw new ArgumentNullException(nameof(resourceResolverService));
        }

        /// <summary>
        /// Being an iterator, this method throws for a null container only when enumeration starts,
        /// not at the call itself.
        /// </summary>
        public IEnumerable<QualityStatusViewModel> CreateQualityStatusViewModels(QualityStatusContainer qualityStatusContainer)
        {
            if (qualityStatusContainer is null)
            {
                throw new ArgumentNullException(nameof(qualityStatusContainer));
            }

            foreach (var qualityStatus in qualityStatusContainer.GetAllQualityStatuses())
            {
                yield return this.CreateQualityStatusViewModel(qualityStatus);
            }
        }

        public QualityStatusViewModel CreateQualityStatusViewModel(QualityStatus qualityStatus)
        {
            if (qualityStatus is null)
            {
                throw new ArgumentNullException(nameof(qualityStatus));
            }

            var qualityStatusViewModel = new QualityStatusViewModel()
            {
                Name = qualityStatus.Name,
                Icon = ResolveIcon(qualityStatus)
            };

            return qualityStatusViewModel;
        }

        private SvgImageSource ResolveIcon(QualityStatus qualityStatus)
        {
            // Item1 of ImageDetails is the icon name tried first.
            string iconName = qualityStatus.ImageDetails.Item1;

            if (string.IsNullOrEmpty(iconName))
            {
                iconName = MapQualityStatusIdToNamurStatusIconName(qualityStatus.Id);
            }

            if (string.IsNullOrEmpty(iconName))
            {
                return null;
            }

            // iconName is captured in the stream factory handed to FromStream rather than a stream
            // being opened here.
            var icon = SvgImageSource.FromStream(() => this.resourceResolverService.GetResourceStream(iconName));
            return icon;
        }

        /// <summary>
        /// Example: id "not_usable" maps to "Namur.namur_failure.svg"; any id not listed, null
        /// included, gives null.
        /// </summary>
        private static string MapQualityStatusIdToNamurStatusIconName(string qualityStatusId)
        => qualityStatusId switch
        {
            "not_usable" => "Namur.namur_failure.svg",
            "non_process_value" => "Namur.namur_out_of_spec.svg",
            "conditionally_usable" => "Namur.namur_maintenance.svg",
            _ => null
        };
    }
}
