/*
 * Wraps one simulation service record as a bindable item with its value, range, unit, enabled
 * state and expansion state. Update swaps in a newer record with the same Id, while Enable,
 * Disable and Reset change state without a new record. Value and unit text show only while the
 * item is expanded. Expand and Collapse also start or stop the animation and raise notices for the
 * text properties.
 */
using HMI.Controls.Mobile.Controls.Indicators.ViewModels;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.DeviceModel.Utils;
using Simulation.Service.API;
using System;

namespace LevelSimulationPlugin.UI.Mobile.ViewModels.Items
{
    public class SimulationViewModel : NotificationObject
    {
        #region Observable Properties

        /// <summary>
        /// This field is not readonly because Update replaces it. Id, Name and the image name are
        /// always read from the latest record.
        /// </summary>
        private ISimulation simulationData;

        /// <summary>
        /// Passed unchanged to DisplayConversions.ToString for the Value, MinRange and MaxRange
        /// text.
        /// </summary>
        private readonly int displayPrecision;

        private bool isExpanded;
        private bool isEnabled;
        private double value;
        private double minRange;
        private double maxRange;
        private string unit;

        #endregion

        #region Constructors

        public SimulationViewModel(ISimulation simulationData, int displayPrecision)
        {
            // A null record is rejected here because Id and Name dereference it on every read.
            this.simulationData = simulationData ?? throw new ArgumentNullException(nameof(simulationData));
            this.displayPrecision = displayPrecision;

            this.AnimationController = new AnimationViewModel();
        }

        #endregion

        #region Public Properties

        public AnimationViewModel AnimationController { get; }

        public string Id => this.simulationData.Id;

        public string Name => this.simulationData.Name.Value;

        public bool IsExpanded
        {
            get => this.isExpanded;
            // Setting IsExpanded directly raises only its own notice. ValueString and UnitString
            // depend on it, so Expand and Collapse raise those two as well.
            set => this.SetProperty(ref this.isExpanded, value);
        }

        public bool IsEnabled
        {
            get => this.isEnabled;
            private set => this.SetProperty(ref this.isEnabled, value);
        }

        public double Value
        {
            get => this.value;
            set
            {
                // ValueString is notified only when SetProperty reports a change, so assigning the
                // same number raises nothing.
                if (this.SetProperty(ref this.value, value))
                {
                    this.RaisePropertyChanged(nameof(ValueString));
                }
            }
        }

        public string ValueString
        {
            get
            {
                // While the item is collapsed the text is "n/a" whatever Value holds; for example,
                // Value 3.5 shows "n/a" until Expand is called.
                if (!this.IsExpanded)
                {
                    return "n/a";
                }

                return DisplayConversions.ToString(this.Value, this.displayPrecision);
            }
        }

        public double MinRange
        {
            get => this.minRange;
            private set
            {
                if (this.SetProperty(ref this.minRange, value))
                {
                    this.RaisePropertyChanged(nameof(this.MinRangeString));
                }
            }
        }

        public string MinRangeString => DisplayConversions.ToString(this.MinRange, this.displayPrecision);

        public double MaxRange
        {
            get => this.maxRange;
            private set
            {
                if (this.SetProperty(ref this.maxRange, value))
                {
                    this.RaisePropertyChanged(nameof(this.MaxRangeString));
                }
            }
        }

        public string MaxRangeString => DisplayConversions.ToString(this.MaxRange, this.displayPrecision);

        public string Unit
        {
            get => this.unit;
            private set
            {
                if (this.SetProperty(ref this.unit, value))
                {
                    this.RaisePropertyChanged(nameof(this.UnitString));
                }
            }
        }

        public string UnitString
        {
            get
            {
                // A collapsed item shows an empty unit rather than a placeholder.
                if (!this.IsExpanded)
                {
                    return string.Empty;
                }

                return this.Unit;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The delay is used only when the record names an image file. With no image, the item
        /// expands at once with no animation.
        /// </summary>
        public void Expand(int milisecondsDelay = 0)
        {
            if (!string.IsNullOrEmpty(this.simulationData.ImageFileName))
            {
                this.AnimationController.PlayWithDelay(this.simulationData.ImageFileName, true, milisecondsDelay);
            }
            this.IsExpanded = true;
            this.RaisePropertyChanged(nameof(this.ValueString));
            this.RaisePropertyChanged(nameof(this.UnitString));
        }

        public void Collapse()
        {
            if (!string.IsNullOrEmpty(this.simulationData.ImageFileName))
            {
                this.AnimationController.Stop("");
            }
            this.IsExpanded = false;
            this.RaisePropertyChanged(nameof(this.ValueString));
            this.RaisePropertyChanged(nameof(this.UnitString));
        }

        public void Update(ISimulation simulationData)
        {
            // A record with a different Id throws before anything is assigned, so all current
            // values stay untouched.
            if (simulationData.Id != this.Id)
            {
                throw new InvalidOperationException();
            }
            this.simulationData = simulationData;

            this.MinRange = simulationData.MinRange;
            this.MaxRange = simulationData.MaxRange;
            this.Unit = simulationData.Unit;
            // A disabled record shows its default value instead of its live value.
            if (simulationData.IsEnabled)
            {
                this.Value = simulationData.Value;
            }
            else
            {
                this.Value = simulationData.DefaultValue;
            }
        }

        /// <summary>
        /// Clears the numbers and unit but keeps the record, IsEnabled and IsExpanded as they are.
        /// </summary>
        public void Reset()
        {
            this.Value = 0;
            this.MinRange = 0;
            this.MaxRange = 0;
            this.Unit = string.Empty;
        }

        public void Enable()
        {
            this.IsEnabled = true;
        }

        public void Disable()
        {
            // Value is set to the default before IsEnabled turns false, so listeners that react to
            // the disable already see the default value.
            this.Value = this.simulationData.DefaultValue;
            this.IsEnabled = false;
        }

        #endregion
    }
}
