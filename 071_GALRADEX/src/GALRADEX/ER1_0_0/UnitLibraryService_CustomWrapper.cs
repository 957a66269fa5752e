/*
 * Sets up the unit library service from a contract context: it loads a unit model stream, fills a
 * table of decimal counts per unit id, and answers unit decoding and decimal count requests. Only
 * this constructor fills the table and the stream, so an instance built with the offset
 * constructor has an empty table and a null stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace GALRADEX.ER1_0_0
{
    public partial class UnitLibraryService : HMI.Core.Services.IServiceHmiContract, HMI.Core.Services.ICriticalDependencies
    {
        /// <summary>
        /// Constructor using the hmi contract context
        /// </summary>
        /// <param name="context">HMI communication context</param>
        public UnitLibraryService(global::HMI.Core.IHmiContractContext context) : base(context.Arguments, context.Environment, null)
        {
            // When the named resource is absent from the executing assembly,
            // GetManifestResourceStream returns null and UnitDefinitions.Create() supplies the
            // stream instead.
            UnitModelStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("HMIContracts.GALRADEX.UnitDefinitions.dat") ?? UnitDefinitions.Create();
            // Dictionary.Add throws on a repeated key, so each id must appear once; the field
            // initializer has already created the dictionary before this body runs.
            unitToDecimal.Add(44, 4);
            unitToDecimal.Add(45, 4);
            unitToDecimal.Add(47, 3);
            unitToDecimal.Add(48, 2);
            unitToDecimal.Add(49, 1);
            unitToDecimal.Add(43, 5);
            unitToDecimal.Add(41, 2);
            unitToDecimal.Add(112, 5);
            unitToDecimal.Add(40, 4);
            unitToDecimal.Add(42, 4);
            unitToDecimal.Add(46, 4);
            unitToDecimal.Add(28, 5);
            unitToDecimal.Add(131, 5);
            unitToDecimal.Add(19, 5);
            unitToDecimal.Add(24, 2);
            unitToDecimal.Add(17, 3);
            unitToDecimal.Add(138, 3);
            unitToDecimal.Add(26, 5);
            unitToDecimal.Add(15, 5);
            unitToDecimal.Add(130, 5);
            unitToDecimal.Add(22, 5);
            unitToDecimal.Add(16, 5);
            unitToDecimal.Add(136, 5);
        }
        private readonly Dictionary<int, int> unitToDecimal = new Dictionary<int, int>();

        public JALDETO.UnitLibrary.UnitBusType UnitBusType => JALDETO.UnitLibrary.UnitBusType.Standard;

        public Stream UnitModelStream { get; }

        public IEnumerable<HMI.Core.Services.UnitLibrary.Contract.CustomUnit> CustomUnits => null;

        /// <summary>
        /// Returns stem 0 and the input unchanged as exponent, so 47 becomes (0, 47).
        /// </summary>
        public (int stem, int exponent) DecodeUnit(int inputUnit)
        {
            return (0, inputUnit);
        }

        /// <summary>
        /// Looks up the table filled by the context constructor: unit 47 gives 3, and an unlisted
        /// id such as 50 gives null.
        /// </summary>
        public int? GetDecimalCount(int unitId)
        {
            if(unitToDecimal.TryGetValue(unitId, out var value))
            {
                return value;
            }
            return null;
        }
        #region Interface ICriticalDependencies
        public HMI.Core.Services.CriticalArguments CriticalArguments
        {
            get;
        } = new HMI.Core.Services.CriticalArguments();
        #endregion
    }
}
