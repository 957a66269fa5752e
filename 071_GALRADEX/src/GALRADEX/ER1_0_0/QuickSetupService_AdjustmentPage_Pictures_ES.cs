/*
 * Maps a flat IArgument array onto typed views for the quick-setup adjustment-page pictures.
 * QuickSetupService_AdjustmentPage_Pictures_ES groups eight picture contracts and creates each one
 * on first access at its own base index, stepping by two from its Offset. The Liquid_IBC, Liquid
 * and Solid contracts each read two consecutive slots: a string argument at Offset+0 and a legend
 * combo argument at Offset+1. The legend argument converts between a stored int and one of three
 * legend items from AdjustmentPage_Picture_Legend_FormatInfo. Each item reads its Name, Help,
 * Value, Image and ExtraInformation fields once, by id, through a ValuesGetter. ClassArguments
 * flattens all arguments in slot order.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System;
using System.Linq;
using TextResources;
using ContractGeneration = HMI.Core.ContractGeneration;
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Parent contract for eight picture sub-contracts laid out back to back in the shared
    /// Arguments array. Child k starts at Offset + 2k, so the group covers indices Offset through
    /// Offset+15, which matches StructureLength.
    /// </summary>
    public class QuickSetupService_AdjustmentPage_Pictures_ES : ContractBase
    {
        /// <summary>
        /// Backing fields stay null until the matching property below is first read. Because they
        /// are public, code that assigns them directly skips the offset computation in the
        /// properties.
        /// </summary>
        public QuickSetupService_AdjustmentPage_Picture_Liquid_IBC_ES _QuickSetupService_AdjustmentPage_Picture_Liquid_IBC;
        public QuickSetupService_AdjustmentPage_Picture_Liquid_ES _QuickSetupService_AdjustmentPage_Picture_Liquid;
        public QuickSetupService_AdjustmentPage_Picture_Solid_ES _QuickSetupService_AdjustmentPage_Picture_Solid;
        public QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air_ES _QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air;
        public QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel_ES _QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel;
        public QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt_ES _QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt;
        public QuickSetupService_AdjustmentPage_Picture_Solid_Crusher_ES _QuickSetupService_AdjustmentPage_Picture_Solid_Crusher;
        public QuickSetupService_AdjustmentPage_Picture_Solid_Heap_ES _QuickSetupService_AdjustmentPage_Picture_Solid_Heap;
        /// <summary>
        /// Index in Arguments of this group's first slot. It is fixed at construction and added to
        /// each child's even step.
        /// </summary>
        public int Offset { get; }
        public QuickSetupService_AdjustmentPage_Pictures_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Creates the child once with ?? and reuses it afterwards. All children share this
        /// contract's Arguments, Environment and TextResourceManager. Example: with Offset 20, this
        /// child starts at 20 and its two arguments sit at indices 20 and 21.
        /// </summary>
        public QuickSetupService_AdjustmentPage_Picture_Liquid_IBC_ES QuickSetupService_AdjustmentPage_Picture_Liquid_IBC => _QuickSetupService_AdjustmentPage_Picture_Liquid_IBC ?? (_QuickSetupService_AdjustmentPage_Picture_Liquid_IBC = new QuickSetupService_AdjustmentPage_Picture_Liquid_IBC_ES(Arguments, Environment, TextResourceManager, Offset + 0));
        /// <summary>
        /// Step 2 places this child right after the two slots of the IBC child. With Offset 20, it
        /// reads indices 22 and 23.
        /// </summary>
        public QuickSetupService_AdjustmentPage_Picture_Liquid_ES QuickSetupService_AdjustmentPage_Picture_Liquid => _QuickSetupService_AdjustmentPage_Picture_Liquid ?? (_QuickSetupService_AdjustmentPage_Picture_Liquid = new QuickSetupService_AdjustmentPage_Picture_Liquid_ES(Arguments, Environment, TextResourceManager, Offset + 2));
        public QuickSetupService_AdjustmentPage_Picture_Solid_ES QuickSetupService_AdjustmentPage_Picture_Solid => _QuickSetupService_AdjustmentPage_Picture_Solid ?? (_QuickSetupService_AdjustmentPage_Picture_Solid = new QuickSetupService_AdjustmentPage_Picture_Solid_ES(Arguments, Environment, TextResourceManager, Offset + 4));
        public QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air_ES QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air => _QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air ?? (_QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air = new QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air_ES(Arguments, Environment, TextResourceManager, Offset + 6));
        public QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel_ES QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel => _QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel ?? (_QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel = new QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel_ES(Arguments, Environment, TextResourceManager, Offset + 8));
        public QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt_ES QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt => _QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt ?? (_QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt = new QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt_ES(Arguments, Environment, TextResourceManager, Offset + 10));
        public QuickSetupService_AdjustmentPage_Picture_Solid_Crusher_ES QuickSetupService_AdjustmentPage_Picture_Solid_Crusher => _QuickSetupService_AdjustmentPage_Picture_Solid_Crusher ?? (_QuickSetupService_AdjustmentPage_Picture_Solid_Crusher = new QuickSetupService_AdjustmentPage_Picture_Solid_Crusher_ES(Arguments, Environment, TextResourceManager, Offset + 12));
        /// <summary>
        /// Step 14 is the last even step. If this child also uses two slots, like the Liquid_IBC,
        /// Liquid and Solid children, the group ends at Offset+15.
        /// </summary>
        public QuickSetupService_AdjustmentPage_Picture_Solid_Heap_ES QuickSetupService_AdjustmentPage_Picture_Solid_Heap => _QuickSetupService_AdjustmentPage_Picture_Solid_Heap ?? (_QuickSetupService_AdjustmentPage_Picture_Solid_Heap = new QuickSetupService_AdjustmentPage_Picture_Solid_Heap_ES(Arguments, Environment, TextResourceManager, Offset + 14));
        /// <summary>
        /// Constant total slot count for the eight children, two each. It must stay in step with
        /// the offsets above so the next group's offset can be computed from it.
        /// </summary>
        public int StructureLength => 16;
        /// <summary>
        /// Iterator, so nothing runs until the sequence is enumerated. Enumerating creates every
        /// child, and every child argument, on the way. Children are visited in the same order as
        /// their offsets, so the output follows slot order.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                foreach (var a in QuickSetupService_AdjustmentPage_Picture_Liquid_IBC.ClassArguments)
                    yield return a;
                foreach (var a in QuickSetupService_AdjustmentPage_Picture_Liquid.ClassArguments)
                    yield return a;
                foreach (var a in QuickSetupService_AdjustmentPage_Picture_Solid.ClassArguments)
                    yield return a;
                foreach (var a in QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air.ClassArguments)
                    yield return a;
                foreach (var a in QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel.ClassArguments)
                    yield return a;
                foreach (var a in QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt.ClassArguments)
                    yield return a;
                foreach (var a in QuickSetupService_AdjustmentPage_Picture_Solid_Crusher.ClassArguments)
                    yield return a;
                foreach (var a in QuickSetupService_AdjustmentPage_Picture_Solid_Heap.ClassArguments)
                    yield return a;
            }
        }
        /// <summary>
        /// Always an empty sequence. This contract contributes no text resources of its own.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }

    /// <summary>
    /// Picture contract that owns exactly two slots: a string picture argument at Offset+0 and a
    /// legend combo argument at Offset+1.
    /// </summary>
    public class QuickSetupService_AdjustmentPage_Picture_Liquid_IBC_ES : ContractBase
    {
        /// <summary>
        /// Cached wrapper for the string slot. It is null until the property getter first runs.
        /// </summary>
        public TypedArgument<string> _AdjustmentPage_Picture_Liquid_IBC;
        /// <summary>
        /// Cached wrapper for the legend slot. It is null until the property getter first runs.
        /// </summary>
        public AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _AdjustmentPage_Picture_Legend;
        public int Offset { get; }
        public QuickSetupService_AdjustmentPage_Picture_Liquid_IBC_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Wraps the raw argument at Offset+0 with the text resource manager. An offset beyond the
        /// array's end makes the index throw IndexOutOfRangeException.
        /// </summary>
        private TypedArgument<T> CreateAdjustmentPage_Picture_Liquid_IBC<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
        }

        public TypedArgument<string> AdjustmentPage_Picture_Liquid_IBC
        {
            get
            {
                // Lazy creation. The first read builds the wrapper, and later reads return the
                // same instance bound to the slot.
                return _AdjustmentPage_Picture_Liquid_IBC != null ? _AdjustmentPage_Picture_Liquid_IBC : _AdjustmentPage_Picture_Liquid_IBC = CreateAdjustmentPage_Picture_Liquid_IBC<string>();
            }
            // Copies only the incoming Value into the cached wrapper instead of replacing the
            // wrapper, so the slot binding is kept.
            set
            {
                _AdjustmentPage_Picture_Liquid_IBC.Value = value.Value;
            }
        }
        /// <summary>
        /// Builds a new legend container and a combo argument over slot Offset+1. The first
        /// conversion maps a stored T to the first item in All whose Value is equal under
        /// EnumFieldConverter&lt;T&gt;.Equality. FirstOrDefault gives null when no item matches.
        /// The second conversion turns an item's int Value back into T. Example: if the stored
        /// value equals MaxAdjustmentDistance_Text's Value, the combo shows that item.
        /// </summary>
        private AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateAdjustmentPage_Picture_Legend<T>()
        {
            var enumContainer = new AdjustmentPage_Picture_Legend_FormatInfo<T>("AdjustmentPage_Picture_Legend", Environment, TextResourceManager);
            return new AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new TypedArgumentConversion<T, AdjustmentPage_Picture_Legend_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<AdjustmentPage_Picture_Legend_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> AdjustmentPage_Picture_Legend
        {
            get
            {
                // Lazy creation with T fixed to int, matching the int Value that the legend items
                // parse.
                return _AdjustmentPage_Picture_Legend != null ? _AdjustmentPage_Picture_Legend : _AdjustmentPage_Picture_Legend = CreateAdjustmentPage_Picture_Legend<int>();
            }
            // Writes only the value through to the existing combo wrapper, keeping its item list
            // and conversions.
            set
            {
                _AdjustmentPage_Picture_Legend.Value = value.Value;
            }
        }
        /// <summary>
        /// Two slots, matching the Offset+0 and Offset+1 indices used above.
        /// </summary>
        public int StructureLength => 2;
        /// <summary>
        /// Yields the arguments in slot order, string then legend. Reading them here creates both
        /// wrappers.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AdjustmentPage_Picture_Liquid_IBC;
                yield return AdjustmentPage_Picture_Legend;
            }
        }
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }

    /// <summary>
    /// Enum-style container for the picture legend, identified by the name passed to EnumBase. It
    /// exposes three items. Each item is built on first access and receives ValuesGetter, which it
    /// uses to look up its fields.
    /// </summary>
    public class AdjustmentPage_Picture_Legend_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public AdjustmentPage_Picture_Legend_FormatInfo_Item<T> _SensorReference_Text;
        public AdjustmentPage_Picture_Legend_FormatInfo_Item<T> _MaxAdjustmentDistance_Text;
        public AdjustmentPage_Picture_Legend_FormatInfo_Item<T> _MinAdjustmentDistance_Text;
        public AdjustmentPage_Picture_Legend_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        /// <summary>
        /// The id string passed to each item is the key used to read that item's fields. Each item
        /// is created once and then cached in its public field.
        /// </summary>
        public AdjustmentPage_Picture_Legend_FormatInfo_Item<T> SensorReference_Text => _SensorReference_Text ?? ( _SensorReference_Text = new AdjustmentPage_Picture_Legend_FormatInfo_Item<T>(ValuesGetter, "SensorReference_Text", TextResourceManager));
        public AdjustmentPage_Picture_Legend_FormatInfo_Item<T> MaxAdjustmentDistance_Text => _MaxAdjustmentDistance_Text ?? ( _MaxAdjustmentDistance_Text = new AdjustmentPage_Picture_Legend_FormatInfo_Item<T>(ValuesGetter, "MaxAdjustmentDistance_Text", TextResourceManager));
        public AdjustmentPage_Picture_Legend_FormatInfo_Item<T> MinAdjustmentDistance_Text => _MinAdjustmentDistance_Text ?? ( _MinAdjustmentDistance_Text = new AdjustmentPage_Picture_Legend_FormatInfo_Item<T>(ValuesGetter, "MinAdjustmentDistance_Text", TextResourceManager));
        /// <summary>
        /// Yields the three items in a fixed order. Because the lookup in the create methods uses
        /// FirstOrDefault, if two items ever parse to equal values, the one earlier in this order
        /// is chosen.
        /// </summary>
        public IEnumerable<AdjustmentPage_Picture_Legend_FormatInfo_Item<T>> All
        {
            get
            {
                yield return SensorReference_Text;
                yield return MaxAdjustmentDistance_Text;
                yield return MinAdjustmentDistance_Text;
            }
        }
    }
    /// <summary>
    /// Combo argument typed to the legend items. It also explicitly implements the interface that
    /// works on the general IStandardComboMember&lt;T&gt;, so callers can use it without knowing
    /// the item type.
    /// </summary>
    public class AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, AdjustmentPage_Picture_Legend_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, AdjustmentPage_Picture_Legend_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<AdjustmentPage_Picture_Legend_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<AdjustmentPage_Picture_Legend_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        /// <summary>
        /// The getter returns the stored item as the interface type. The setter casts back, so
        /// assigning any IStandardComboMember&lt;T&gt; that is not an
        /// AdjustmentPage_Picture_Legend_FormatInfo_Item&lt;T&gt; throws InvalidCastException.
        /// </summary>
        ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get{ return base.ValueAsCombo; }
            set{ base.ValueAsCombo = (AdjustmentPage_Picture_Legend_FormatInfo_Item<T>)value; }
        }
        /// <summary>
        /// Re-yields the base item list one by one as the interface type. The list is read lazily
        /// each time it is enumerated.
        /// </summary>
        IEnumerable<ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var i in base.AllValues)
                    yield return i;
            }
        }
    }
    /// <summary>
    /// One legend entry. Its Name, Help, Value, Image and ExtraInformation are each converted from
    /// the ValuesGetter data on first read and cached after that.
    /// </summary>
    public class AdjustmentPage_Picture_Legend_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Source of the raw field data, queried with the item's id and a field name.
        /// </summary>
        ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

        private string _Name;
        /// <summary>
        /// Each field has its own parsed flag, separate from its value. This means a null string or
        /// zero int result is cached as well and not fetched again.
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;

        public AdjustmentPage_Picture_Legend_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the conversion runs. If Convert throws, later reads
                    // return the default null instead of trying again.
                    _Name_isParsed = true;
                    _Name = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    // Same parse-once pattern as Name, using the field key "Help".
                    _Help = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Parsed as int whatever T is. The explicit interface member further down
                    // converts this int to T.
                    _Value = ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    // Same parse-once pattern, using the field key "Image".
                    _Image = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    // Same parse-once pattern, using the field key "ExtraInformation".
                    _ExtraInformation = ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Interface view of the item. Value is converted from the cached int to T on every call,
        /// and Name and Help are converted from their cached strings to ITextResource. These
        /// conversions themselves are not cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image => ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
    /// <summary>
    /// Same two-slot layout as the IBC picture contract. Here the string at Offset+0 is the liquid
    /// picture and the legend combo is at Offset+1.
    /// </summary>
    public class QuickSetupService_AdjustmentPage_Picture_Liquid_ES : ContractBase
    {
        public TypedArgument<string> _AdjustmentPage_Picture_Liquid;
        public AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _AdjustmentPage_Picture_Legend;
        public int Offset { get; }
        public QuickSetupService_AdjustmentPage_Picture_Liquid_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Wraps slot Offset+0. With a parent Offset of 20, this child's Offset is 22, so this
        /// reads index 22.
        /// </summary>
        private TypedArgument<T> CreateAdjustmentPage_Picture_Liquid<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
        }

        public TypedArgument<string> AdjustmentPage_Picture_Liquid
        {
            get
            {
                // Lazy creation. The wrapper is built on first read and then reused.
                return _AdjustmentPage_Picture_Liquid != null ? _AdjustmentPage_Picture_Liquid : _AdjustmentPage_Picture_Liquid = CreateAdjustmentPage_Picture_Liquid<string>();
            }
            set
            {
                // Updates the value inside the existing wrapper without rebinding the slot.
                _AdjustmentPage_Picture_Liquid.Value = value.Value;
            }
        }
        /// <summary>
        /// Each child builds its own legend container, so legend item instances are not shared
        /// between picture contracts, even though they use the same name and ids.
        /// </summary>
        private AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateAdjustmentPage_Picture_Legend<T>()
        {
            var enumContainer = new AdjustmentPage_Picture_Legend_FormatInfo<T>("AdjustmentPage_Picture_Legend", Environment, TextResourceManager);
            return new AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new TypedArgumentConversion<T, AdjustmentPage_Picture_Legend_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<AdjustmentPage_Picture_Legend_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> AdjustmentPage_Picture_Legend
        {
            get
            {
                // Lazy creation of the legend combo with T fixed to int.
                return _AdjustmentPage_Picture_Legend != null ? _AdjustmentPage_Picture_Legend : _AdjustmentPage_Picture_Legend = CreateAdjustmentPage_Picture_Legend<int>();
            }
            set
            {
                _AdjustmentPage_Picture_Legend.Value = value.Value;
            }
        }
        /// <summary>
        /// Two slots, so the parent places the next child two indices further on.
        /// </summary>
        public int StructureLength => 2;
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // String slot first, then legend, in the same order as the offsets.
                yield return AdjustmentPage_Picture_Liquid;
                yield return AdjustmentPage_Picture_Legend;
            }
        }
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }

    /// <summary>
    /// Same two-slot layout, with the solid picture string at Offset+0 and the legend combo at
    /// Offset+1. The parent places it at its Offset+4.
    /// </summary>
    public class QuickSetupService_AdjustmentPage_Picture_Solid_ES : ContractBase
    {
        public TypedArgument<string> _AdjustmentPage_Picture_Solid;
        public AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _AdjustmentPage_Picture_Legend;
        public int Offset { get; }
        public QuickSetupService_AdjustmentPage_Picture_Solid_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Wraps slot Offset+0 of the shared array. With a parent Offset of 20, this reads index
        /// 24.
        /// </summary>
        private TypedArgument<T> CreateAdjustmentPage_Picture_Solid<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
        }

        public TypedArgument<string> AdjustmentPage_Picture_Solid
        {
            get
            {
                // Lazy creation with the same null check used by the other picture contracts.
                return _AdjustmentPage_Picture_Solid != null ? _AdjustmentPage_Picture_Solid : _AdjustmentPage_Picture_Solid = CreateAdjustmentPage_Picture_Solid<string>();
            }
            set
            {
                // Copies the value into the cached wrapper, keeping the same argument instance.
                _AdjustmentPage_Picture_Solid.Value = value.Value;
            }
        }
        /// <summary>
        /// Builds this child's own legend container over slot Offset+1. It uses the same
        /// value-to-item and item-to-value conversions as the other contracts.
        /// </summary>
        private AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateAdjustmentPage_Picture_Legend<T>()
        {
            var enumContainer = new AdjustmentPage_Picture_Legend_FormatInfo<T>("AdjustmentPage_Picture_Legend", Environment, TextResourceManager);
            return new AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new TypedArgumentConversion<T, AdjustmentPage_Picture_Legend_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<AdjustmentPage_Picture_Legend_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> AdjustmentPage_Picture_Legend
        {
            get
            {
                // Lazy creation of the legend combo with T fixed to int.
                return _AdjustmentPage_Picture_Legend != null ? _AdjustmentPage_Picture_Legend : _AdjustmentPage_Picture_Legend = CreateAdjustmentPage_Picture_Legend<int>();
            }
            set
            {
                _AdjustmentPage_Picture_Legend.Value = value.Value;
            }
        }
        /// <summary>
        /// Two slots, consistent with the parent's step of two between children.
        /// </summary>
        public int StructureLength => 2;
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Yields the solid picture argument then the legend argument, in slot order.
                yield return AdjustmentPage_Picture_Solid;
                yield return AdjustmentPage_Picture_Legend;
            }
        }
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // No text resources are contributed. Enumerating this yields nothing.
                yield break;
            }
        }
    }
}
