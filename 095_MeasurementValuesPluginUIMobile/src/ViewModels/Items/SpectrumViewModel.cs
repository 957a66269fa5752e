/*
 * Serves as a fixed list entry for the spectrum page. Header, Id and Name must be non-null and
 * never change, and Update ignores incoming data, so feed updates leave the entry as it was built.
 */
using System;
using HMI.Core.Services.Measurements;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;

internal class SpectrumViewModel : IMeasurement
{
    public SpectrumViewModel(string header, string id, string name)
    {
        Header = header ?? throw new ArgumentNullException(nameof(header));
        Id = id ?? throw new ArgumentNullException(nameof(id));
        Name = name ?? throw new ArgumentNullException(nameof(name));
    }

    public string Id { get; }

    public string Header { get; }

    public string Name { get; }

    public void Update(MeasurementData measurementData)
    {
        // Nothing to do here
    }
}
