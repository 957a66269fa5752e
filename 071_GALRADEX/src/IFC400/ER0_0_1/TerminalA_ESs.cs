/*
 * Bundles sixteen typed arguments into the TerminalA_ESs holder and defines three enumerations,
 * each built from three cooperating classes. An enumeration class derived from EnumBase creates
 * one item object per member the first time that member is read. It hands each item the class's
 * ValuesGetter and a fixed string id, and its All property lists the members in declared order.
 * Each item class fetches its Name, Help, Value, Image and ExtraInformation fields from that
 * getter by id only when first asked, then keeps the result. The ItemTypedArgument classes tie an
 * IArgument to these items through ComboTypedArgument and re-expose the selection and member list
 * through IStandardComboMember<T>, whose members convert the cached fields to T or ITextResource.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using NE107.Contract;
using Components.Contract;
using static HMI.Core.ContractGeneration.EnumFieldConverter;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Holder whose contents are fixed at construction and read through get-only properties of the
    /// same names. It performs no checks, so a null argument is stored and later returned as is.
    /// </summary>
    public class TerminalA_ESs
    {
        /// <summary>
        /// Parameters are positional and all use the TypedArgument wrapper, and fifteen of them
        /// wrap double. Swapping two of the double arguments at a call site still compiles, so
        /// passing them by name keeps each value on its intended property.
        /// </summary>
        public TerminalA_ESs(TypedArgument<double> Gdc_42409_83_Range_A_volume_flow_ep, TypedArgument<double> Gdc_42410_83_Range_A_mass_flow_ep, TypedArgument<double> Gdc_42408_83_Range_A_flow_speed_ep, TypedArgument<double> Gdc_42411_83_Range_A_temperature_ep, TypedArgument<double> Gdc_42411_83_Range_A_temperature_1_ep, TypedArgument<double> Gdc_42412_83_Range_A_conductivity_ep, TypedArgument<double> Gdc_42412_83_Range_A_conductivity_1_ep, TypedArgument<double> Gdc_43701_83_Range_A_Percent_ep, TypedArgument<double> Gdc_42952_83_Range_A_pressure_ep, TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_ep, TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_1_ep, TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_2_ep, TypedArgument<int> Gdc_38016_83_CO_A_Polarity, TypedArgument<double> Gdc_42466_83_Range_0_100_ep, TypedArgument<double> Gdc_42407_83_Extended_Range_ep, TypedArgument<double> Gdc_42415_83_Threshold_RS_A_ep)
        {
            // The this. prefix is required because each parameter has the same name as the
            // property it fills. Without it, the parameter would be assigned to itself and the
            // property would stay at its default.
            this.Gdc_42409_83_Range_A_volume_flow_ep = Gdc_42409_83_Range_A_volume_flow_ep;
            this.Gdc_42410_83_Range_A_mass_flow_ep = Gdc_42410_83_Range_A_mass_flow_ep;
            this.Gdc_42408_83_Range_A_flow_speed_ep = Gdc_42408_83_Range_A_flow_speed_ep;
            this.Gdc_42411_83_Range_A_temperature_ep = Gdc_42411_83_Range_A_temperature_ep;
            this.Gdc_42411_83_Range_A_temperature_1_ep = Gdc_42411_83_Range_A_temperature_1_ep;
            this.Gdc_42412_83_Range_A_conductivity_ep = Gdc_42412_83_Range_A_conductivity_ep;
            this.Gdc_42412_83_Range_A_conductivity_1_ep = Gdc_42412_83_Range_A_conductivity_1_ep;
            this.Gdc_43701_83_Range_A_Percent_ep = Gdc_43701_83_Range_A_Percent_ep;
            this.Gdc_42952_83_Range_A_pressure_ep = Gdc_42952_83_Range_A_pressure_ep;
            this.Gdc_42413_83_Low_Flow_Cutoff_A_ep = Gdc_42413_83_Low_Flow_Cutoff_A_ep;
            this.Gdc_42413_83_Low_Flow_Cutoff_A_1_ep = Gdc_42413_83_Low_Flow_Cutoff_A_1_ep;
            this.Gdc_42413_83_Low_Flow_Cutoff_A_2_ep = Gdc_42413_83_Low_Flow_Cutoff_A_2_ep;
            // The only int-typed argument; the other fifteen carry double values, so this one
            // cannot be passed where a double argument is expected.
            this.Gdc_38016_83_CO_A_Polarity = Gdc_38016_83_CO_A_Polarity;
            this.Gdc_42466_83_Range_0_100_ep = Gdc_42466_83_Range_0_100_ep;
            this.Gdc_42407_83_Extended_Range_ep = Gdc_42407_83_Extended_Range_ep;
            this.Gdc_42415_83_Threshold_RS_A_ep = Gdc_42415_83_Threshold_RS_A_ep;
        }

        /// <summary>
        /// Get-only auto properties can be assigned only in the constructor above, so every read
        /// returns exactly the reference passed at creation.
        /// </summary>
        public TypedArgument<double> Gdc_42409_83_Range_A_volume_flow_ep { get; }
        public TypedArgument<double> Gdc_42410_83_Range_A_mass_flow_ep { get; }
        public TypedArgument<double> Gdc_42408_83_Range_A_flow_speed_ep { get; }
        public TypedArgument<double> Gdc_42411_83_Range_A_temperature_ep { get; }
        public TypedArgument<double> Gdc_42411_83_Range_A_temperature_1_ep { get; }
        public TypedArgument<double> Gdc_42412_83_Range_A_conductivity_ep { get; }
        public TypedArgument<double> Gdc_42412_83_Range_A_conductivity_1_ep { get; }
        public TypedArgument<double> Gdc_43701_83_Range_A_Percent_ep { get; }
        public TypedArgument<double> Gdc_42952_83_Range_A_pressure_ep { get; }
        public TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_ep { get; }
        public TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_1_ep { get; }
        public TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_2_ep { get; }
        public TypedArgument<int> Gdc_38016_83_CO_A_Polarity { get; }
        public TypedArgument<double> Gdc_42466_83_Range_0_100_ep { get; }
        public TypedArgument<double> Gdc_42407_83_Extended_Range_ep { get; }
        public TypedArgument<double> Gdc_42415_83_Threshold_RS_A_ep { get; }
    }

    /// <summary>
    /// Enumeration Gdc_44050_32_DevVar_B_analog_FormatInfo
    /// </summary>
    public class Gdc_44050_32_DevVar_B_analog_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Passes name, environment and text resource manager straight to EnumBase. No member item
        /// is created here; each is built lazily by its property below.
        /// </summary>
        public Gdc_44050_32_DevVar_B_analog_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The backing field is public, so code that writes it directly changes what the property
        /// returns. Writing null makes the next read of the property build a fresh item.
        /// </summary>
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> _Gdc_44050_36_0_Text;
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> Gdc_44050_36_0_Text
        {
            get
            {
                // The ?? operator keeps one item per member. The first read builds the item with
                // this member's string id and stores it, and later reads return that same object.
                // The id passed here is what later lets the item find its own record through the
                // getter.
                return _Gdc_44050_36_0_Text ?? (_Gdc_44050_36_0_Text = new Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44050_36_0_Text", TextResourceManager));
            }
        }
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> _Gdc_44050_36_1_Text;
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> Gdc_44050_36_1_Text
        {
            get
            {
                // Same lazy pattern as the member above; only the id string differs, and that id
                // alone decides which record the item reads its fields from.
                return _Gdc_44050_36_1_Text ?? (_Gdc_44050_36_1_Text = new Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44050_36_1_Text", TextResourceManager));
            }
        }
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> _Gdc_44050_36_2_Text;
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> Gdc_44050_36_2_Text
        {
            get
            {
                return _Gdc_44050_36_2_Text ?? (_Gdc_44050_36_2_Text = new Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44050_36_2_Text", TextResourceManager));
            }
        }
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> _Gdc_44050_36_3_Text;
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> Gdc_44050_36_3_Text
        {
            get
            {
                return _Gdc_44050_36_3_Text ?? (_Gdc_44050_36_3_Text = new Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44050_36_3_Text", TextResourceManager));
            }
        }
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> _Gdc_44050_36_4_Text;
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> Gdc_44050_36_4_Text
        {
            get
            {
                // As with every member here, nothing is fetched from the getter when the item is
                // created; its fields are read only when one of its properties is first used.
                return _Gdc_44050_36_4_Text ?? (_Gdc_44050_36_4_Text = new Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44050_36_4_Text", TextResourceManager));
            }
        }
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> _Gdc_44050_36_5_Text;
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> Gdc_44050_36_5_Text
        {
            get
            {
                return _Gdc_44050_36_5_Text ?? (_Gdc_44050_36_5_Text = new Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44050_36_5_Text", TextResourceManager));
            }
        }
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> _Gdc_44050_36_6_Text;
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> Gdc_44050_36_6_Text
        {
            get
            {
                return _Gdc_44050_36_6_Text ?? (_Gdc_44050_36_6_Text = new Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44050_36_6_Text", TextResourceManager));
            }
        }
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> _Gdc_44050_36_7_Text;
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> Gdc_44050_36_7_Text
        {
            get
            {
                return _Gdc_44050_36_7_Text ?? (_Gdc_44050_36_7_Text = new Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44050_36_7_Text", TextResourceManager));
            }
        }
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> _Gdc_44050_36_8_Text;
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> Gdc_44050_36_8_Text
        {
            get
            {
                // Last of the nine members; All below yields it after the other eight, so it is
                // always the final element of an enumeration.
                return _Gdc_44050_36_8_Text ?? (_Gdc_44050_36_8_Text = new Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44050_36_8_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// An iterator, so nothing runs until the result is enumerated, and each enumeration walks
        /// all nine members again in order 0 through 8. Because every getter caches its item,
        /// repeated enumerations yield the same objects. Enumerating also creates any member item
        /// that was not yet built.
        /// </summary>
        public IEnumerable<Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_44050_36_0_Text;
                yield return Gdc_44050_36_1_Text;
                yield return Gdc_44050_36_2_Text;
                yield return Gdc_44050_36_3_Text;
                yield return Gdc_44050_36_4_Text;
                yield return Gdc_44050_36_5_Text;
                yield return Gdc_44050_36_6_Text;
                yield return Gdc_44050_36_7_Text;
                yield return Gdc_44050_36_8_Text;
            }
        }
    }

    /// <summary>
    /// Adapter between an IArgument and this enumeration's items. ComboTypedArgument does the work
    /// using the two conversions it is given, and the explicit interface members below let code
    /// that knows only IStandardComboMember&lt;T&gt; read and set the selection.
    /// </summary>
    public class Gdc_44050_32_DevVar_B_analog_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// All five parameters go unchanged to the base constructor. Going by their types,
        /// toComboMember turns a T into an item and fromComboMember turns an item back into a T,
        /// while allValues supplies the candidate items.
        /// </summary>
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
        TypedArgumentConversion<T, Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>, T> fromComboMember,
        IEnumerable<Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// The getter widens the selected item to the interface type. The setter casts back to this
        /// enumeration's item type, so assigning any other IStandardComboMember&lt;T&gt;
        /// implementation, such as an item from another enumeration in this namespace, throws
        /// InvalidCastException. A null value passes the cast unchanged.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Re-yields each item so the sequence is typed as IStandardComboMember&lt;T&gt;. Being an
        /// iterator, it reads the base AllValues again on every enumeration rather than keeping a
        /// copy.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var v in AllValues) { yield return v; } } }
    }

    /// <summary>
    /// Enum 'Gdc_44050_32_DevVar_B_analog_FormatInfo' member type.
    /// </summary>
    public class Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// The getter and id are the source and key for every field read below. The getter comes
        /// from the enumeration that built this item, and the id selects this member's record
        /// within it.
        /// </summary>
        private ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Only stores the references it receives; no field is read here, so creating an item never
        /// calls the getter.
        /// </summary>
        public Gdc_44050_32_DevVar_B_analog_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// Each field pairs its cached value with an isParsed flag instead of testing for null.
        /// That way a null result from the converter is also kept and is not fetched again.
        /// </summary>
        private string _Name;
        private bool _Name_isParsed = false;
        public string Name
        {
            get
            {
                if (_Name_isParsed == false)
                {
                    // The flag is raised before the conversion runs. If Convert throws, later
                    // reads skip the conversion and return the null default rather than trying
                    // again.
                    _Name_isParsed = true;
                    // The arguments are the getter, this member's id and the field name. The other
                    // properties follow the same call and differ only in the field name and the
                    // target type.
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        private string _Help;
        private bool _Help_isParsed = false;
        public string Help
        {
            get
            {
                if (_Help_isParsed == false)
                {
                    // Same order as for Name: flag first, then conversion, so the Help text is
                    // fetched at most once per item even if the fetch fails.
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        /// <summary>
        /// For Value the cached default is 0. If the conversion throws, this member reports 0 from
        /// then on, which cannot be told apart from a stored 0.
        /// </summary>
        private int _Value;
        private bool _Value_isParsed = false;
        /// <summary>
        /// Value of the enumeration defined by User
        /// </summary>
        public int Value
        {
            get
            {
                if (_Value_isParsed == false)
                {
                    _Value_isParsed = true;
                    // The field is converted to int here; the explicit interface member further
                    // down converts that int again into T on each call.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        private string _Image;
        private bool _Image_isParsed = false;
        public string Image
        {
            get
            {
                if (_Image_isParsed == false)
                {
                    _Image_isParsed = true;
                    // Image follows the same lazy read, keyed by the field name "Image" and
                    // converted to string.
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        public string ExtraInformation
        {
            get
            {
                if (_ExtraInformation_isParsed == false)
                {
                    _ExtraInformation_isParsed = true;
                    // ExtraInformation is cached here as a string; the interface version below
                    // runs it through another conversion on every call.
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Explicit implementations convert on each call, but they read through the public lazy
        /// properties. The stored field is therefore fetched at most once, even though the
        /// conversion to T is repeated every time.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        /// <summary>
        /// Name and Help reach callers as ITextResource objects converted from the cached strings,
        /// while the public properties of the same names return the raw strings.
        /// </summary>
        TextResources.ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        TextResources.ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        /// <summary>
        /// Passes the cached string through a string-to-string conversion, so the interface value
        /// can differ from the public ExtraInformation property if that conversion changes the
        /// text.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }

    /// <summary>
    /// Enumeration Gdc_38716_32_CO_B_Polarity_FormatInfo
    /// </summary>
    public class Gdc_38716_32_CO_B_Polarity_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Second enumeration with the same structure as the first but only four members. The
        /// constructor likewise defers all item creation to the member properties.
        /// </summary>
        public Gdc_38716_32_CO_B_Polarity_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The public backing field behaves as in the first enumeration: a direct write replaces
        /// the cached item, and null forces a rebuild on the next read.
        /// </summary>
        public Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T> _Gdc_38716_36_0_Text;
        public Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T> Gdc_38716_36_0_Text
        {
            get
            {
                // Builds this member's item once with its id and hands back the stored object
                // afterwards. The same ValuesGetter goes to all four items.
                return _Gdc_38716_36_0_Text ?? (_Gdc_38716_36_0_Text = new Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38716_36_0_Text", TextResourceManager));
            }
        }
        public Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T> _Gdc_38716_36_1_Text;
        public Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T> Gdc_38716_36_1_Text
        {
            get
            {
                return _Gdc_38716_36_1_Text ?? (_Gdc_38716_36_1_Text = new Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38716_36_1_Text", TextResourceManager));
            }
        }
        public Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T> _Gdc_38716_36_2_Text;
        public Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T> Gdc_38716_36_2_Text
        {
            get
            {
                return _Gdc_38716_36_2_Text ?? (_Gdc_38716_36_2_Text = new Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38716_36_2_Text", TextResourceManager));
            }
        }
        public Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T> _Gdc_38716_36_3_Text;
        public Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T> Gdc_38716_36_3_Text
        {
            get
            {
                return _Gdc_38716_36_3_Text ?? (_Gdc_38716_36_3_Text = new Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38716_36_3_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields the four members in order 0 through 3 on each enumeration, creating any that are
        /// not yet built; repeated enumerations return identical objects.
        /// </summary>
        public IEnumerable<Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_38716_36_0_Text;
                yield return Gdc_38716_36_1_Text;
                yield return Gdc_38716_36_2_Text;
                yield return Gdc_38716_36_3_Text;
            }
        }
    }

    /// <summary>
    /// Same adapter as for the first enumeration, bound to this enumeration's item type, so its
    /// casts and member list apply only to those items.
    /// </summary>
    public class Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
        TypedArgumentConversion<T, Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>, T> fromComboMember,
        IEnumerable<Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// The setter's cast accepts only items of this enumeration; an item of another enumeration
        /// here, though it implements the same interface, throws InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>)value; }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var v in AllValues) { yield return v; } } }
    }

    /// <summary>
    /// Enum 'Gdc_38716_32_CO_B_Polarity_FormatInfo' member type.
    /// </summary>
    public class Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// These fields are set once by the constructor and never reassigned, so every lazy read
        /// uses the getter and id the item was created with.
        /// </summary>
        private ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public Gdc_38716_32_CO_B_Polarity_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        private string _Name;
        private bool _Name_isParsed = false;
        public string Name
        {
            get
            {
                if (_Name_isParsed == false)
                {
                    // Raising the flag first means a failed conversion is not retried, and Name
                    // stays null for the life of this item.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        private string _Help;
        private bool _Help_isParsed = false;
        public string Help
        {
            get
            {
                if (_Help_isParsed == false)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        private int _Value;
        private bool _Value_isParsed = false;
        /// <summary>
        /// Value of the enumeration defined by User
        /// </summary>
        public int Value
        {
            get
            {
                if (_Value_isParsed == false)
                {
                    _Value_isParsed = true;
                    // A value that fails to convert leaves 0 cached, and the interface Value below
                    // then converts that 0 into T.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        private string _Image;
        private bool _Image_isParsed = false;
        public string Image
        {
            get
            {
                if (_Image_isParsed == false)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        public string ExtraInformation
        {
            get
            {
                if (_ExtraInformation_isParsed == false)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Each call converts again from the cached fields; only the first call on each field
        /// touches the getter.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        TextResources.ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        TextResources.ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }

    /// <summary>
    /// Enumeration Gdc_42486_32_Current_Span_B_FormatInfo
    /// </summary>
    public class Gdc_42486_32_Current_Span_B_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Third enumeration, with three members; like the others, it builds nothing until a member
        /// property is read.
        /// </summary>
        public Gdc_42486_32_Current_Span_B_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public Gdc_42486_32_Current_Span_B_FormatInfo_Item<T> _Gdc_42486_36_0_Text;
        public Gdc_42486_32_Current_Span_B_FormatInfo_Item<T> Gdc_42486_36_0_Text
        {
            get
            {
                // The first read creates and stores the item with its id; later reads return the
                // same instance unless the public field is overwritten.
                return _Gdc_42486_36_0_Text ?? (_Gdc_42486_36_0_Text = new Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42486_36_0_Text", TextResourceManager));
            }
        }
        public Gdc_42486_32_Current_Span_B_FormatInfo_Item<T> _Gdc_42486_36_1_Text;
        public Gdc_42486_32_Current_Span_B_FormatInfo_Item<T> Gdc_42486_36_1_Text
        {
            get
            {
                return _Gdc_42486_36_1_Text ?? (_Gdc_42486_36_1_Text = new Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42486_36_1_Text", TextResourceManager));
            }
        }
        public Gdc_42486_32_Current_Span_B_FormatInfo_Item<T> _Gdc_42486_36_2_Text;
        public Gdc_42486_32_Current_Span_B_FormatInfo_Item<T> Gdc_42486_36_2_Text
        {
            get
            {
                return _Gdc_42486_36_2_Text ?? (_Gdc_42486_36_2_Text = new Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42486_36_2_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields exactly three members, in order 0 through 2, on each enumeration.
        /// </summary>
        public IEnumerable<Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_42486_36_0_Text;
                yield return Gdc_42486_36_1_Text;
                yield return Gdc_42486_36_2_Text;
            }
        }
    }

    /// <summary>
    /// Adapter for this enumeration's items; its explicit members cast and re-yield in the same way
    /// as the two adapters above.
    /// </summary>
    public class Gdc_42486_32_Current_Span_B_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Gdc_42486_32_Current_Span_B_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
        TypedArgumentConversion<T, Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>, T> fromComboMember,
        IEnumerable<Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// Getting widens to IStandardComboMember&lt;T&gt;; setting requires this enumeration's
        /// item type or null, otherwise the cast throws.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>)value; }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var v in AllValues) { yield return v; } } }
    }

    /// <summary>
    /// Enum 'Gdc_42486_32_Current_Span_B_FormatInfo' member type.
    /// </summary>
    public class Gdc_42486_32_Current_Span_B_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        private ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        /// <summary>
        /// Like the other item types, the constructor only keeps its references, so a bad id
        /// surfaces only when a field is first read.
        /// </summary>
        public Gdc_42486_32_Current_Span_B_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        private string _Name;
        private bool _Name_isParsed = false;
        public string Name
        {
            get
            {
                if (_Name_isParsed == false)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        private string _Help;
        private bool _Help_isParsed = false;
        public string Help
        {
            get
            {
                if (_Help_isParsed == false)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        private int _Value;
        private bool _Value_isParsed = false;
        /// <summary>
        /// Value of the enumeration defined by User
        /// </summary>
        public int Value
        {
            get
            {
                if (_Value_isParsed == false)
                {
                    // The flag goes up before the conversion, so a thrown conversion leaves Value
                    // at 0 for every later read on this item.
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        private string _Image;
        private bool _Image_isParsed = false;
        public string Image
        {
            get
            {
                if (_Image_isParsed == false)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        public string ExtraInformation
        {
            get
            {
                if (_ExtraInformation_isParsed == false)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Converts the cached int into T on each call. Name and Help below become ITextResource
        /// objects, and ExtraInformation passes through a string conversion.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
        TextResources.ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
        TextResources.ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
    }
}
