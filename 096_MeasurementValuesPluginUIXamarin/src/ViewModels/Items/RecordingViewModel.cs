/*
 * Wraps one IRecording for a selectable list: IsSelected notifies on change, while DurationTime is
 * computed from the recording on every read by GetDurationTime and raises no change notice.
 */
using HMI.Controls.Xamarin.Utils;
using MeasurementValuesPlugin.UI.Xamarin.Extensions;
using MeasurementValuesService.Contract.ServiceModel;
using System;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items
{
    internal class RecordingViewModel : NotificationObject
    {
        private bool isSelected;

        public RecordingViewModel(IRecording recording)
        {
            this.Recording = recording ?? throw new ArgumentNullException(nameof(recording));
        }

        public IRecording Recording { get; }

        public TimeSpan DurationTime => this.Recording.GetDurationTime();

        public bool IsSelected { get => this.isSelected; set => SetProperty(ref this.isSelected, value); }
    }
}
