using System;
using System.Collections.Generic;
using FFImageLoading.Svg.Forms;
using HMI.Core.Services.Measurements;
using HMI.Runtime.Xamarin.Services;


namespace DeviceInfo.UI.Xamarin.ViewModels
{
    /// <summary>
    /// Builds quality status view models, each with a name and an optional icon.
    /// </summary>
    internal class QualityStatusItemViewModelFactory
    {

        private readonly IResourceResolverService resourceResolverService;

        /// <summary>
        /// Initializes a new instance of the <see cref="QualityStatusItemViewModelFactory"/> class.
        /// </summary>
        /// <param name="resourceResolverService">Service containing the resources.</param>
        public QualityStatusItemViewModelFactory(IResourceResolverService resourceResolverService)
        {
            this.resourceResolverService = resourceResolverService ?? throw new ArgumentNullException(nameof(resourceResolverService));
        }

        /// <summary>
        /// Creates all quality status view model represented by the <paramref name="qualityStatusContainer" />.
        /// </summary>
        /// <param name="qualityStatusContainer">Container containing one or multiple quality statuses.</param>
        /// <returns>All quality status view models.</returns>
        public IEnumerable<QualityStatusViewModel> CreateQualityStatusViewModels(QualityStatusContainer qualityStatusContainer)
        {
            if (qualityStatusContainer == null)
            {
                throw new ArgumentNullException(nameof(qualityStatusContainer));
            }

            foreach (QualityStatus qs in qualityStatusContainer.GetAllQualityStatuses())
            {
                yield return this.CreateQualityStatusViewModel(qs);
            }
        }

        /// <summary>
        /// Creates the Quality status view model represented by the <paramref name="qualityStatus" />.
        /// </summary>
        /// <param name="qualityStatus">View representation of the quality status.</param>
        public QualityStatusViewModel CreateQualityStatusViewModel(QualityStatus qualityStatus)
        {
            if (qualityStatus == null)
            {
                throw new ArgumentNullException(nameof(qualityStatus));
            }

            return new QualityStatusViewModel()
            {
                Name = qualityStatus.Name,
                Icon = this.ResolveIcon(qualityStatus),
            };
        }

        private SvgImageSource? ResolveIcon(QualityStatus qualityStatus)
        {
            // An icon given by the status wins; otherwise a default is looked up from the status
            // ID.
            var imageResource = qualityStatus.ImageDetails.imageResource;

            if (string.IsNullOrEmpty(imageResource))
            {
                imageResource = MapQualityStatusIdToNamurStatusIconName(qualityStatus.Id);
            }

            if (string.IsNullOrEmpty(imageResource))
            {
                // Statuses with no icon give null, which makes HasQualityStatus false.
                return null;
            }

            // The factory opens a new stream each time the image loads, so a disposed stream is
            // never reused.
            return SvgImageSource.FromStream(/* Dont simplify. Otherwise, stream gets disposed after icon creation. */
                () => this.resourceResolverService.GetResourceStream(imageResource, null));
        }

        private static string? MapQualityStatusIdToNamurStatusIconName(string qualityStatusId)
        {
            // Unknown IDs return null and get no icon.
            return qualityStatusId switch
            {
                "not_usable" => "Namur.namur_failure.svg",
                "non_process_value" => "Namur.namur_out_of_spec.svg",
                "conditionally_usable" => "Namur.namur_maintenance.svg",
                _ => null,
            };
        }

    }
}
