/*
 * Makes this format-info class an EnumBase and ILocalizable, with a constructor that hands the
 * name, environment and text resource manager to the base unchanged.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;


    public  partial class Gdc_42210_32_EinheitMassendurchfluss_FormatInfo<T> : EnumBase, ILocalizable
    {
        
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {            
        }
        
    }
}
