/*
 * Spectrum entry in a measurement list carrying only header, id and name, all required non-null;
 * Update is empty, so incoming measurement data never changes it, and it raises no change notices.
 */
using HMI.Core.Services.Measurements;
using System;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items
{
    internal class SpectrumViewModel : IMeasurement
    {
        public SpectrumViewModel(string header, string id, string name)
        {
            this.Header = header ?? throw new ArgumentNullException(nameof(header));
            this.Id = id ?? throw new ArgumentNullException(nameof(id));
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public string Id { get; }

        public string Header { get; }

        public string Name { get; }

        public void Update(MeasurementData measurementData) { }
    }
}
