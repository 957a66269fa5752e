/*
 * Binds eight consecutive entries of a shared argument array, starting at Offset, to typed
 * properties for a quick-setup page that edits output units and output scaling. Each property
 * builds its wrapper on first read and caches it in a public backing field, so later reads return
 * the same object. Setters copy only the Value into that cached wrapper. Enum-like slots are
 * wrapped as combo arguments whose conversions map an Int32 to the matching item of a FormatInfo
 * container and back. ClassArguments and TextResources together cover slots Offset through
 * Offset+7.
 */
#pragma warning disable

namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.ResourceManager;
    using TextResources;

    /// <summary>
    /// Slot layout relative to Offset: 0 visible flag, 1 units text, 2 100-percent text, 3
    /// 0-percent text, 4 scale min, 5 scale max, 6 page title, 7 output function. For example, with
    /// offset 16 the structure uses indices 16 through 23.
    /// </summary>
    public class QuickSetupService_EditUnitsPage_ES : ContractBase
    {
        /// <summary>
        /// Plain wrapper over slot Offset with no list of choices. The type parameter is fixed to
        /// Int32 by the property below.
        /// </summary>
        private TypedArgument<T> CreateEditUnitsPage_Visible<T>()
        {
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        /// <summary>
        /// Public backing field that holds the cached wrapper. It stays null until the property
        /// getter first runs.
        /// </summary>
        public TypedArgument<Int32> _EditUnitsPage_Visible;
        public TypedArgument<Int32> EditUnitsPage_Visible
        {
            get
            {
                // Create-once cache: the first read builds the wrapper from Arguments[Offset], and
                // every later read returns that same instance.
                return this._EditUnitsPage_Visible ?? (this._EditUnitsPage_Visible = this.CreateEditUnitsPage_Visible<Int32>());
            }
            set
            {
                // Copies only the incoming Value into the cached wrapper, so the wrapper object
                // itself is never replaced.
                this._EditUnitsPage_Visible.Value = value.Value; ;
            }
        }

        /// <summary>
        /// Builds the combo argument for slot Offset+1. It pairs the raw Int32 value with the items
        /// of a units-text FormatInfo container.
        /// </summary>
        private QuickSetup_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<T> CreateQuickSetup_ConversionTypeUnitsText<T>()
        {
            // The container is captured by both conversion lambdas and supplies the item list. Its
            // items are cached on first access, so every lookup and the list shown to the user
            // share the same item instances.
            var enumContainer = new QuickSetup_ConversionTypeUnitsText_FormatInfo<T> ("QuickSetup_ConversionTypeUnitsText", Environment, TextResourceManager);
            // toComboMember returns the first item whose Value equals the raw value, or null when
            // none matches. For example, a raw 5 with no item whose Value is 5 gives null.
            // fromComboMember turns a chosen item's Int32 Value back into T.
            return new QuickSetup_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new TypedArgumentConversion<T, QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), new TypedArgumentConversion<QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public QuickSetup_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<Int32> _QuickSetup_ConversionTypeUnitsText;
        public QuickSetup_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<Int32> QuickSetup_ConversionTypeUnitsText
        {
            get
            {
                return this._QuickSetup_ConversionTypeUnitsText ?? (this._QuickSetup_ConversionTypeUnitsText = this.CreateQuickSetup_ConversionTypeUnitsText<Int32>());
            }
            // Casting both sides to TypedArgument<Int32> copies only the raw value, leaving the
            // cached combo wrapper and its conversions in place.
            set
            {
                ((TypedArgument<Int32>)this._QuickSetup_ConversionTypeUnitsText).Value = ((TypedArgument<Int32>)value).Value; ;
            }
        }

        /// <summary>
        /// Same pattern as the units text, but for slot Offset+2 and the 100-percent text container
        /// with three items.
        /// </summary>
        private QuickSetup_ConversionType100PercentText_FormatInfo_ItemTypedArgument<T> CreateQuickSetup_ConversionType100PercentText<T>()
        {
            var enumContainer = new QuickSetup_ConversionType100PercentText_FormatInfo<T> ("QuickSetup_ConversionType100PercentText", Environment, TextResourceManager);
            return new QuickSetup_ConversionType100PercentText_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, new TypedArgumentConversion<T, QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), new TypedArgumentConversion<QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public QuickSetup_ConversionType100PercentText_FormatInfo_ItemTypedArgument<Int32> _QuickSetup_ConversionType100PercentText;
        public QuickSetup_ConversionType100PercentText_FormatInfo_ItemTypedArgument<Int32> QuickSetup_ConversionType100PercentText
        {
            get
            {
                return this._QuickSetup_ConversionType100PercentText ?? (this._QuickSetup_ConversionType100PercentText = this.CreateQuickSetup_ConversionType100PercentText<Int32>());
            }
            set
            {
                ((TypedArgument<Int32>)this._QuickSetup_ConversionType100PercentText).Value = ((TypedArgument<Int32>)value).Value; ;
            }
        }

        /// <summary>
        /// Same pattern for slot Offset+3, using the 0-percent text container.
        /// </summary>
        private QuickSetup_ConversionType0PercentText_FormatInfo_ItemTypedArgument<T> CreateQuickSetup_ConversionType0PercentText<T>()
        {
            var enumContainer = new QuickSetup_ConversionType0PercentText_FormatInfo<T> ("QuickSetup_ConversionType0PercentText", Environment, TextResourceManager);
            return new QuickSetup_ConversionType0PercentText_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, new TypedArgumentConversion<T, QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), new TypedArgumentConversion<QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public QuickSetup_ConversionType0PercentText_FormatInfo_ItemTypedArgument<Int32> _QuickSetup_ConversionType0PercentText;
        public QuickSetup_ConversionType0PercentText_FormatInfo_ItemTypedArgument<Int32> QuickSetup_ConversionType0PercentText
        {
            get
            {
                return this._QuickSetup_ConversionType0PercentText ?? (this._QuickSetup_ConversionType0PercentText = this.CreateQuickSetup_ConversionType0PercentText<Int32>());
            }
            set
            {
                ((TypedArgument<Int32>)this._QuickSetup_ConversionType0PercentText).Value = ((TypedArgument<Int32>)value).Value; ;
            }
        }

        /// <summary>
        /// Double-typed wrapper for slot Offset+4. It has no choice list, so any value is passed
        /// through as is.
        /// </summary>
        private TypedArgument<T> CreatePar_52006_CO_Output1ScaleMin<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }

        public TypedArgument<Double> _Par_52006_CO_Output1ScaleMin;
        public TypedArgument<Double> Par_52006_CO_Output1ScaleMin
        {
            get
            {
                return this._Par_52006_CO_Output1ScaleMin ?? (this._Par_52006_CO_Output1ScaleMin = this.CreatePar_52006_CO_Output1ScaleMin<Double>());
            }
            set
            {
                this._Par_52006_CO_Output1ScaleMin.Value = value.Value; ;
            }
        }

        /// <summary>
        /// Double-typed wrapper for slot Offset+5. Like the minimum, it has no choice list.
        /// </summary>
        private TypedArgument<T> CreatePar_52008_CO_Output1ScaleMax<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }

        public TypedArgument<Double> _Par_52008_CO_Output1ScaleMax;
        public TypedArgument<Double> Par_52008_CO_Output1ScaleMax
        {
            get
            {
                return this._Par_52008_CO_Output1ScaleMax ?? (this._Par_52008_CO_Output1ScaleMax = this.CreatePar_52008_CO_Output1ScaleMax<Double>());
            }
            set
            {
                this._Par_52008_CO_Output1ScaleMax.Value = value.Value; ;
            }
        }

        /// <summary>
        /// Title text for slot Offset+6. It is exposed only through TextResources, not
        /// ClassArguments.
        /// </summary>
        public ArgumentTextResource _QuickSetup_EditUnitsPage_Title;
        public ITextResource QuickSetup_EditUnitsPage_Title
        {
            // Read-only. On first read the slot is wrapped in an ArgumentTextResource and
            // registered with the text resource manager, passing false. The registered result is
            // cached.
            get { return this._QuickSetup_EditUnitsPage_Title ?? (this._QuickSetup_EditUnitsPage_Title = TextResourceManager.RegisterTextResource<ArgumentTextResource>(new ArgumentTextResource(Arguments[Offset + 6]), false)); }
        }

        private Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> CreatePar_52000_CO_Output1Function_PV<T>()
        {
            // The container is built under the name "par_52000" rather than the property's own
            // name.
            var enumContainer = new Par_52000_CO_Output1Function_PV_FormatInfo<T> ("par_52000", Environment, TextResourceManager);
            // Slot Offset+7, with the same item lookup and reverse conversion as the other combo
            // arguments.
            return new Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 7], TextResourceManager, new TypedArgumentConversion<T, Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), new TypedArgumentConversion<Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<Int32> _Par_52000_CO_Output1Function_PV;
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<Int32> Par_52000_CO_Output1Function_PV
        {
            get
            {
                return this._Par_52000_CO_Output1Function_PV ?? (this._Par_52000_CO_Output1Function_PV = this.CreatePar_52000_CO_Output1Function_PV<Int32>());
            }
            set
            {
                ((TypedArgument<Int32>)this._Par_52000_CO_Output1Function_PV).Value = ((TypedArgument<Int32>)value).Value; ;
            }
        }

        /// <summary>
        /// Fixed at 8, which equals the number of slots used above, Offset through Offset+7.
        /// </summary>
        public Int32 StructureLength
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Set only in the constructor. Every slot index in this class is computed relative to it.
        /// </summary>
        public int Offset { get; }
        public QuickSetupService_EditUnitsPage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// Enumerating this forces each argument wrapper to be created. Slot order is kept except
        /// the title at Offset+6, which is left out.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return EditUnitsPage_Visible;
                yield return QuickSetup_ConversionTypeUnitsText;
                yield return QuickSetup_ConversionType100PercentText;
                yield return QuickSetup_ConversionType0PercentText;
                yield return Par_52006_CO_Output1ScaleMin;
                yield return Par_52008_CO_Output1ScaleMax;
                yield return Par_52000_CO_Output1Function_PV;
            }
        }

        /// <summary>
        /// Holds only the page title, which is registered on first enumeration if it was not read
        /// earlier.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield return QuickSetup_EditUnitsPage_Title;
            }
        }
    }
}
