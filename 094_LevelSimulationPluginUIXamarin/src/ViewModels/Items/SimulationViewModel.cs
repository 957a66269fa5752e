/*
 * Presents one simulation record to the UI. It keeps the record's value, range and unit in
 * change-notifying properties and formats them to a fixed precision. It also tracks expanded and
 * enabled state, which only its own methods can change. Update takes a fresh record with the same
 * Id. Expand and Collapse switch the display and the image animation. While collapsed, the value
 * reads "n/a" and the unit reads empty.
 */
using System;
using HMI.Controls.Xamarin.Controls.Indicators.ViewModels;
using HMI.Controls.Xamarin.Utils;
using HMI.Runtime.DeviceModel.Utils;
using Simulation.Service.API;

namespace LevelSimulationPlugin.UI.Xamarin.ViewModels.Items
{
    public class SimulationViewModel : NotificationObject
    {
        /// <summary>
        /// A null record throws. Value, range and unit stay at their defaults until Update is
        /// called.
        /// </summary>
        public SimulationViewModel(ISimulation simulationData, int displayPrecision)
        {
            this.simulationData = simulationData ?? throw new ArgumentNullException(nameof(simulationData));

            this.displayPrecision = displayPrecision;

            AnimationController = new AnimationViewModel();
        }

        public AnimationViewModel AnimationController { get; }

        public string Id => simulationData.Id;

        public string Name => simulationData.Name.Value;

        public bool IsExpanded
        {
            get => isExpanded;
            private set => SetProperty(ref isExpanded, value);
        }

        public bool IsEnabled
        {
            get => isEnabled;
            private set => SetProperty(ref isEnabled, value);
        }

        public double Value
        {
            get => value;
            set
            {
                // ValueString is re-announced only when SetProperty reports a real change, so
                // writing the same value raises nothing for it.
                if (SetProperty(ref this.value, value)) RaisePropertyChanged(nameof(ValueString));
            }
        }

        public string ValueString
        {
            get
            {
                // This depends on IsExpanded, which does not notify ValueString itself, so Expand
                // and Collapse raise it explicitly.
                if (!IsExpanded)
                {
                    return "n/a";
                }

                return DisplayConversions.ToString(Value, displayPrecision);
            }
        }

        public double MinRange
        {
            get => minRange;
            private set
            {
                if (SetProperty(ref minRange, value))
                {
                    RaisePropertyChanged(nameof(MinRangeString));
                }
            }
        }

        /// <summary>
        /// Unlike ValueString, this is formatted even while collapsed.
        /// </summary>
        public string MinRangeString => DisplayConversions.ToString(MinRange, displayPrecision);

        public double MaxRange
        {
            get => maxRange;
            private set
            {
                if (SetProperty(ref maxRange, value))
                {
                    RaisePropertyChanged(nameof(MaxRangeString));
                }
            }
        }

        public string MaxRangeString => DisplayConversions.ToString(MaxRange, displayPrecision);

        public string Unit
        {
            get => unit;
            private set
            {
                if (SetProperty(ref unit, value))
                {
                    RaisePropertyChanged(nameof(UnitString));
                }
            }
        }

        public string UnitString
        {
            get
            {
                if (!IsExpanded)
                {
                    return string.Empty;
                }

                return Unit;
            }
        }

        /// <summary>
        /// The animation starts only if the record names an image file, after the given delay (0 by
        /// default).
        /// </summary>
        public void Expand(int milisecondsDelay = 0)
        {
            if (!string.IsNullOrEmpty(simulationData.ImageFileName))
            {
                AnimationController.PlayWithDelay(simulationData.ImageFileName, true, milisecondsDelay);
            }

            IsExpanded = true;

            // IsExpanded is already set at this point, so bindings that re-read these get the
            // formatted value and the unit rather than "n/a" and empty.
            RaisePropertyChanged(nameof(ValueString));
            RaisePropertyChanged(nameof(UnitString));
        }

        public void Collapse()
        {
            if (!string.IsNullOrEmpty(simulationData.ImageFileName))
            {
                AnimationController.Stop(string.Empty);
            }

            IsExpanded = false;

            RaisePropertyChanged(nameof(ValueString));
            RaisePropertyChanged(nameof(UnitString));
        }

        /// <summary>
        /// A record with a different Id throws. The record is stored first, so Name and the image
        /// file follow the new record. If the record is disabled, it shows its DefaultValue: with
        /// IsEnabled false, Value 5 and DefaultValue 2, Value becomes 2. The view model's own
        /// IsEnabled is left unchanged.
        /// </summary>
        public void Update(ISimulation simulationData)
        {
            if (simulationData.Id != Id)
            {
                throw new InvalidOperationException();
            }

            this.simulationData = simulationData;

            if (simulationData.IsEnabled)
            {
                Value = simulationData.Value;
            }
            else
            {
                Value = simulationData.DefaultValue;
            }

            MinRange = simulationData.MinRange;
            MaxRange = simulationData.MaxRange;
            Unit = simulationData.Unit;
        }

        /// <summary>
        /// This only zeroes the displayed data; the expanded and enabled flags and the stored
        /// record are kept.
        /// </summary>
        public void Reset()
        {
            Value = 0.0;
            MinRange = 0.0;
            MaxRange = 0.0;
            Unit = string.Empty;
        }

        public void Enable()
        {
            IsEnabled = true;
        }

        public void Disable()
        {
            // DefaultValue comes from the record stored by the last Update, or by the constructor.
            Value = simulationData.DefaultValue;
            IsEnabled = false;
        }

        /// <summary>
        /// This is not readonly because Update replaces it.
        /// </summary>
        private ISimulation simulationData;
        private readonly int displayPrecision;

        private bool isExpanded;
        private bool isEnabled;
        private double value;
        private double minRange;
        private double maxRange;
        private string unit;
    }
}
