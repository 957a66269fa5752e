/*
 * Validates the partial empty-spectrum distance for one spectrum action. The constructor finds the
 * supported action whose ID is 4 and subscribes a check handler to its CheckAction event. The
 * check maps the current empty-spectrum type and applies range limits only for the partial types.
 * It returns a state with a message formatted in the configured length unit symbol.
 */
using System.Linq;
using HMI.Core;
using Spectrum.Service.API;
using Spectrum.Service.Contracts.Hart;

#nullable enable
namespace Spectrum.Service.Hart
{
  internal partial class HartSpectrumService : SpectrumServiceBase<ISpectrumServiceContract>
  {
    private const int ProcessStepHold = 4;
    private const int ProcessStepIdle = 0;
    private const int ProcessStepStart = 1;
    private const int ProcessStepWait = 3;
    private const int ProcessStepResume = 4;
    private const int ActionCodeBase = 127;
    private const int ActionCodeAlt = 132;
    private const int ActionCodeSecond = 128;
    private const int ActionCodeAltSecond = 133;
    private const int ActionCodeThird = 129;
    private const int ActionCodeAltThird = 134;
    private const int ActionCodeFourth = 130;
    private const int ActionCodeAltFourth = 135;
    private const int ActionCodeFifth = 131;

    protected override string SerializedProtoVersion => this.protoVersion;

    private readonly string protoVersion = StringResources.GetResource(29165);
    /// <summary>
    /// The base and alternate codes are interleaved in pairs, and the fifth code comes last with no
    /// alternate.
    /// </summary>
    private readonly int[] actionCodes =
    {
      ActionCodeBase,
      ActionCodeAlt,
      ActionCodeSecond,
      ActionCodeAltSecond,
      ActionCodeThird,
      ActionCodeAltThird,
      ActionCodeFourth,
      ActionCodeAltFourth,
      ActionCodeFifth
    };
        
    public HartSpectrumService(IContext context, ServiceFunctionality functionality = 0) : base(context, functionality)
    {
      // FirstOrDefault yields null when no action has ID 4, so construction still succeeds and no
      // check is attached.
      ISpectrumAction spectrumAction = this.GetSupportedActions().FirstOrDefault(action => (int) action.ActionID == 4);
      if (spectrumAction == null)
        return;
      spectrumAction.CheckAction += this.ValidatePartialDistance;
    }

    private (ActionState, string) ValidatePartialDistance()
    {
      EmptySpectrumType emptySpectrumType =
        this.Contract.EmptySpectrumContract.GetMappedEmptySpectrumType(
          this.Contract.EmptySpectrumContract.EmptySpectrumType.Value);
      // Any type other than Partial or PartialAutomatic skips both range checks and falls through
      // to Success.
      if (emptySpectrumType == EmptySpectrumType.Partial || emptySpectrumType == EmptySpectrumType.PartialAutomatic)
      {
        // Falling below the reference offset is only a Warning, unlike the Fail for exceeding the
        // upper limit. For example, an offset of 0.5 and a distance of 0.3 gives a Warning.
        if (this.Contract.EmptySpectrumContract.PartialDistance.Value < 
            this.Contract.DeviceConfigurationContract.ReferenceOffset.Value)
        {
          UnitModel model =
            UnitResolver.GetUnitModel(this.Contract.DeviceConfigurationContract
              .LengthUnit.Value);
          return (ActionState.Warning,
            string.Format(EmptySpectrumMessages.EmptySpectrum_Error_PartialDistanceTooSmall.Value,
              this.Contract.DeviceConfigurationContract.ReferenceOffset.Value,
              model.Symbol));
        }

        // The upper limit is inclusive. With an offset of 0.5 and a tank height of 10, a distance
        // of 10.5 passes and 10.6 fails.
        if (this.Contract.EmptySpectrumContract.PartialDistance.Value >
            this.Contract.DeviceConfigurationContract.ReferenceOffset.Value +
            this.Contract.DeviceConfigurationContract.TankHeight.Value)
        {
          UnitModel model =
            UnitResolver.GetUnitModel(this.Contract.DeviceConfigurationContract
              .LengthUnit.Value);
          double maximumDistance = this.Contract.DeviceConfigurationContract.ReferenceOffset.Value + this.Contract.DeviceConfigurationContract.TankHeight.Value;
          return (ActionState.Fail,
            string.Format(EmptySpectrumMessages.EmptySpectrum_Error_PartialDistanceTooBig.Value, maximumDistance, model.Symbol));
        }
      }
      // Success carries an empty message, because no text needs showing.
      return (ActionState.Success, string.Empty);
    }
  }
}
