/*
 * Holds the Foundation Fieldbus NE107 arguments: four category maps, each a decimal bit field with
 * one bit per event group, and parallel arrays of extended active and extended map arguments.
 * Entry n of each array serves the events whose ExtendedParameterIndex is n + 1.
 */
using HMI.Core;
using System.Collections.Generic;

namespace NE107.Business.Bus.FF
{
    public class NE107ArgsFF : NE107Args
    {
        public IArgument CategoryMapFail { get; set; }
        public IArgument CategoryMapOff { get; set; }
        public IArgument CategoryMapMaint { get; set; }
        public IArgument CategoryMapCheck { get; set; }
        public IArgument[] ExtendedActive { get; set; }
        public IArgument[] ExtendedMap { get;  set; }

        public IArgument[] Mapping
        {
            get
            {
                // Built anew on each read, in the order fail, check, maintenance, offspec,
                // followed by the extended maps; ExtendedActive is never part of it.
                List<IArgument> mapping = new List<IArgument> { CategoryMapFail, CategoryMapCheck, CategoryMapMaint, CategoryMapOff };
                if (ExtendedMap != null)
                {
                    mapping.AddRange(ExtendedMap);
                }

                return mapping.ToArray();
            }
        }

        public override void SetMappingToDefault()
        {
            CategoryMapFail.Value = CategoryMapFail.DefaultValue;
            CategoryMapCheck.Value = CategoryMapCheck.DefaultValue;
            CategoryMapMaint.Value = CategoryMapMaint.DefaultValue;
            CategoryMapOff.Value = CategoryMapOff.DefaultValue;

            foreach (IArgument arg in ExtendedMap)
            {
                arg.Value = arg.DefaultValue;
            }
        }
    }
}
