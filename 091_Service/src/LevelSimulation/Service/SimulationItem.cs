/*
 * Wraps simulation data into a read-only ISimulation item that a UI can list, with every value
 * fixed at construction. One constructor takes a combo member with optional typed arguments, and
 * the other reads a simulation argument set. Any field a constructor skips keeps its default of
 * zero, null or false, so callers see zero ranges rather than an error when data is missing.
 */
using System;
using System.Globalization;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Utils;
using Simulation.Service.API;
using Simulation.Service.Contract.Common;
using TextResources;

namespace LevelSimulation.Service
{
  internal class SimulationItem : ISimulation
  {
    public string Id { get; }

    public ITextResource Name { get; }

    public bool IsEnabled { get; }

    public bool IsReadOnly => false;

    public SimulationType SimulationType { get; }

    public bool IsSimulatedValueCombo { get; }

    public string Unit { get; }

    public double Value { get; }

    public string DisplayValue { get; }

    public StandardComboViewModel<long> ComboValue { get; }

    public double DefaultValue { get; }

    public double MinRange { get; }

    public double MaxRange { get; }

    public string MinDisplayRange { get; }

    public string MaxDisplayRange { get; }

    public string ImageFileName { get; }

    public bool SupportsErrorCurrentSimulation { get; }

    public double ErrorCurrentValue { get; }

    /// <summary>
    /// Each optional argument fills only its own fields when it is non-null. This path never sets
    /// SupportsErrorCurrentSimulation or ErrorCurrentValue, so they stay false and 0.
    /// </summary>
    public SimulationItem(
      IStandardComboMember<int> comboMember,
      bool isSelected,
      TypedArgument<double> value = null,
      TypedArgument<double> defaultValue = null,
      TypedArgument<double> minRange = null,
      TypedArgument<double> maxRange = null)
    {
      Id = comboMember.Value.ToString();
      Name = comboMember.Name;
      IsEnabled = isSelected;
      ImageFileName = comboMember.Image;
      if (value != null)
      {
        Value = value.Value;
        DisplayValue = value.DisplayValue;
        Unit = value.Unit;
      }
      if (defaultValue != null)
        DefaultValue = defaultValue.Value;
      if (minRange != null)
      {
        MinRange = minRange.Value;
        MinDisplayRange = minRange.DisplayValue;
      }
      if (maxRange != null)
      {
        MaxRange = maxRange.Value;
        MaxDisplayRange = maxRange.DisplayValue;
      }
    }

    public SimulationItem(
      ISimulationArgs arguments,
      bool showValues,
      bool isValidProperty,
      string image)
    {
      Id = arguments.SimulatedValue.Id;
      Name = arguments.SimulatedValue.Label;
      IsEnabled = isValidProperty;
      ImageFileName = image;
      SupportsErrorCurrentSimulation = arguments.SupportsErrorCurrentSimulation;
      // With showValues false, only identity, enablement, image and the error-current flag are
      // set. All values, ranges and the error current stay at their defaults.
      if (!showValues)
        return;

      Unit = arguments.SimulatedValue.Unit;
      Value = arguments.SimulatedValue.Value;
      DisplayValue = arguments.SimulatedValue.DisplayValue;
      MinRange = arguments.SimulationMinRange.Value;
      MaxRange = arguments.SimulationMaxRange.Value;
      // The default is the midpoint of the range, so a range of 4 to 20 gives 12.
      DefaultValue = (MinRange + MaxRange) / 2.0;
      MinDisplayRange = arguments.SimulationMinRange.DisplayValue;
      MaxDisplayRange = arguments.SimulationMaxRange.DisplayValue;
      if (!this.SupportsErrorCurrentSimulation)
        return;

      // Uses the first visible error-current argument. If none is visible, the value is stored
      // as -1.0 to mean unavailable.
      string errorCurrentText = arguments.ErrorCurrentValues.FirstOrDefault<IArgument>(x => x.IsVisible)?.Value;
      // Text containing any letter also yields -1.0. Commas become dots before invariant parsing,
      // so "3,5" reads as 3.5.
      ErrorCurrentValue = errorCurrentText == null || errorCurrentText.Any<char>(x => char.IsLetter(x)) ?
          -1.0 :
          double.Parse(errorCurrentText.Replace(',', '.'), CultureInfo.InvariantCulture);
    }
  }
}
