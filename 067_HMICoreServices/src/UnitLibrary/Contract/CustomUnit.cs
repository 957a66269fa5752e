
/*
 * Describes a user-defined unit as its text, offset and factor, each wrapped in a TypedArgument,
 * plus integer class and code ids. The constructor fills five readonly fields, which the
 * properties return unchanged.
 */
namespace HMI.Core.Services.UnitLibrary.Contract
{
    public class CustomUnit
    {
        private readonly TypedArgument<string> _customUnitText;
        private readonly TypedArgument<double> _customUnitOffset;
        private readonly TypedArgument<double> _customUnitFactor;
        private readonly int _unitClassId;
        private readonly int _unitCodeId;

        /// <summary>
        /// Arguments are stored exactly as passed, with no null, range or consistency checks
        /// between the class and code ids.
        /// </summary>
        public CustomUnit(TypedArgument<string> unitText, TypedArgument<double> unitOffset, TypedArgument<double> unitFactor, int unitClassId, int unitCodeId)
        {
            _customUnitText = unitText;
            _customUnitOffset = unitOffset;
            _customUnitFactor = unitFactor;
            _unitClassId = unitClassId;
            _unitCodeId = unitCodeId;
        }

        public TypedArgument<string> CustomUnitText => _customUnitText;
        public TypedArgument<double> CustomUnitOffset => _customUnitOffset;
        public TypedArgument<double> CustomUnitFactor => _customUnitFactor;
        public int UnitClassId => _unitClassId;
        public int UnitCodeId => _unitCodeId;
    }
}
