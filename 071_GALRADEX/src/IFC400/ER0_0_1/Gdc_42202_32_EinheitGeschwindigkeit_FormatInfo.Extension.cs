/*
 * Makes this format-info class an EnumBase that is also ILocalizable, with a constructor that
 * forwards the name, environment and text resource manager to the base unchanged.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;


    public  partial class Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo<T> : EnumBase, ILocalizable
    {
        
        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {            
        }
        
    }
}
