namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using TextResources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contract file generator", "1.0.0.0")]
    public partial class Level_Measurement_ES : ContractBase
    {
        
        public TypedArgument<double> _Level_Measurement;
        
        public Gdc_04400_32_unit_percent_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_04400_32_unit_percent_Clone_0;
        
        public Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _Level_Measurement_Forward_Cyclic_Telegram_Mask;
        
        public Level_Measurement_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        
        public int Offset { get; }
        
        private TypedArgument<T> CreateLevel_Measurement<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager);
        }
        
        public TypedArgument<double> Level_Measurement
        {
            get
            {
                return this._Level_Measurement ?? (this._Level_Measurement = this.CreateLevel_Measurement<double>());
            }
            set
            {
                this._Level_Measurement.Value = value.Value;
            }
        }
        
        private Gdc_04400_32_unit_percent_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_04400_32_unit_percent_Clone_0<T>()
        {
            Gdc_04400_32_unit_percent_Clone_0_FormatInfo<T> enumContainer;
            enumContainer = new Gdc_04400_32_unit_percent_Clone_0_FormatInfo<T>("gdc_04400_32_unit_percent_Clone_0", this.Environment, this.TextResourceManager);
            return new Gdc_04400_32_unit_percent_Clone_0_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault((e) => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (IArgument a, Gdc_04400_32_unit_percent_Clone_0_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        
        public Gdc_04400_32_unit_percent_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_04400_32_unit_percent_Clone_0
        {
            get
            {
                return this._Gdc_04400_32_unit_percent_Clone_0 ?? (this._Gdc_04400_32_unit_percent_Clone_0 = this.CreateGdc_04400_32_unit_percent_Clone_0<int>());
            }
            set
            {
                this._Gdc_04400_32_unit_percent_Clone_0.Value = value.Value;
            }
        }
        
        private Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateLevel_Measurement_Forward_Cyclic_Telegram_Mask<T>()
        {
            Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> enumContainer;
            enumContainer = new Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("Level_Measurement_Forward_Cyclic_Telegram_Mask", this.Environment, this.TextResourceManager);
            return new Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault((e) => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (IArgument a, Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        
        public Level_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> Level_Measurement_Forward_Cyclic_Telegram_Mask
        {
            get
            {
                return this._Level_Measurement_Forward_Cyclic_Telegram_Mask ?? (this._Level_Measurement_Forward_Cyclic_Telegram_Mask = this.CreateLevel_Measurement_Forward_Cyclic_Telegram_Mask<int>());
            }
            set
            {
                this._Level_Measurement_Forward_Cyclic_Telegram_Mask.Value = value.Value;
            }
        }
        
        public int StructureLength
        {
            get
            {
                return 3;
            }
        }
        
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return this.Level_Measurement;
                yield return this.Gdc_04400_32_unit_percent_Clone_0;
                yield return this.Level_Measurement_Forward_Cyclic_Telegram_Mask;
            }
        }
        
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
