/*
 * Wraps a recording for a selectable list row. A null recording is rejected, DurationTime is
 * recomputed from the recording on each read, and IsSelected raises change notification through
 * SetProperty.
 */
using System;
using HMI.Controls.Mobile.Utils;
using MeasurementValuesPlugin.UI.Mobile.Extensions;
using MeasurementValuesService.Contract.ServiceModel;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;

internal class RecordingViewModel : NotificationObject
{
    private bool isSelected;

    public RecordingViewModel(IRecording recording)
    {
        Recording = recording ?? throw new ArgumentNullException(nameof(recording));
    }

    public IRecording Recording { get; }

    public TimeSpan DurationTime => Recording.GetDurationTime();

    public bool IsSelected
    {
        get => isSelected;
        set => SetProperty(ref isSelected, value);
    }
}
