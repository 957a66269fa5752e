/*
 * Makes this format-info class an EnumBase that is also ILocalizable, with a constructor that
 * passes the name, environment and text resource manager straight to the base.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;


    public  partial class Gdc_32367_32_unit_class_volume_flow_FormatInfo<T> : EnumBase, ILocalizable
    {
        
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {            
        }
        
    }
}
