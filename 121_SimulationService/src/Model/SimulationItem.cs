using Components.Contract;
using SimulationService.Contract;
using SimulationService.Contract.GDC;
using SimulationService.Contract.ServiceModel;
using TextResources;

namespace SimulationService.Model
{
	/// <summary>
	/// Define a simulated value already filled with value sent from the GDC
	/// </summary>
	/// <seealso cref="SimulationService.Contract.ServiceModel.ISimulation" />
	internal class SimulationItem : ISimulation
	{
		
		private readonly ISimulationArgs _arguments;
		private readonly bool _isEnabled;
	    /// <summary>
	    /// Unlike the other flags this one is not readonly, because IsReadOnly can be changed after
	    /// construction.
	    /// </summary>
	    private bool _isReadOnly;
		private readonly bool _isOutput;
		private readonly HMI.Core.Utils.StandardComboViewModel<long> _comboValue;

		/// <summary>
		/// Gets the argument of the simulation.
		/// </summary>
		/// <value>
		/// The arguments.
		/// </value>
		public ISimulationArgs Arguments
		{
			get { return _arguments; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is enabled.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is enabled; otherwise, <c>false</c>.
		/// </value>
		public bool IsEnabled
		{
			get { return _isEnabled; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is read only.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is read only; otherwise, <c>false</c>.
		/// </value>
		public bool IsReadOnly
		{
			get { return _isReadOnly; }
            set { _isReadOnly = value; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is output.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is output; otherwise, <c>false</c>.
		/// </value>
		public bool IsOutput
		{
			get { return _isOutput; }
		}

		/// <summary>
		/// Gets the identifier of the setting.
		/// </summary>
		/// <value>
		/// The identifier.
		/// </value>
		public string Id
		{
			// Id, Name, Unit, Value and the ranges are not cached; each read goes back to the
			// arguments, so they always reflect the arguments' current data.
			get { return Arguments.GetSimulatedValueArg().Id; }
		}

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public ITextResource Name => Arguments.GetSimulatedValueArg().Label;

        /// <summary>
        /// Gets the unit.
        /// </summary>
        /// <value>
        /// The unit.
        /// </value>
        public string Unit
		{
			get { return Arguments.GetSimulatedValueArg().Unit; }
		}

		/// <summary>
		/// Gets the value of the simulation.
		/// </summary>
		/// <value>
		/// The value.
		/// </value>
		public double Value
		{
			// Each read asks the arguments again, so the value can differ between two reads of the
			// same instance.
			get { return Arguments.GetSimulatedValue(); }
		}

		/// <summary>
		/// Gets the value of the combo box simulation.
		/// </summary>
		public HMI.Core.Utils.StandardComboViewModel<long> ComboValue => _comboValue;

		/// <summary>
		/// Gets the minimum range.
		/// </summary>
		/// <value>
		/// The minimum range.
		/// </value>
		public double MinRange
		{
			get { return Arguments.GetRangeMin(); }
		}

		/// <summary>
		/// Gets the maximum range.
		/// </summary>
		/// <value>
		/// The maximum range.
		/// </value>
		public double MaxRange
		{
			get { return Arguments.GetRangeMax(); }
		}

		/// <summary>
		/// The display limits are kept as strings, separate from the numeric MinRange and MaxRange,
		/// and are passed on without any conversion.
		/// </summary>
		public string MinDisplayRange => Arguments.GetDisplayRangeMin();

		public string MaxDisplayRange => Arguments.GetDisplayRangeMax();
        

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationItem"/> class.
        /// </summary>
        /// <param name="args">The simulation arguments.</param>
        /// <param name="isOutput">if set to <c>true</c> the value is an output.</param>
        /// <param name="isReadOnly">if set to <c>true</c> the value is read only.</param>
        /// <param name="isEnabled">if set to <c>true</c> the value is enabled.</param>
        public SimulationItem(ISimulationArgs args, bool isOutput, bool isReadOnly, bool isEnabled)
		{
			// The arguments must be assigned before the combo check below, because that check
			// reads them through the Arguments property.
			_arguments = args;
			_isEnabled = isEnabled;
			_isReadOnly = isReadOnly;
			_isOutput = isOutput;
            // Only values that pick from a list get a selection model; for every other value
            // ComboValue stays null, so callers must check for null before using it.
            if (Arguments.IsSimulatedValueCombo())
                _comboValue = Arguments.SimulatedComboValue.ToViewModel();
		}
	}
}
