/*
 * Exposes seven consecutive device arguments, starting at Offset in the shared argument array, as
 * typed properties: the first through an enumeration container, the other six as doubles. Each
 * property builds its wrapper on first read and caches it in the matching public field.
 * ClassArguments reads them in slot order, so enumerating it creates all seven. StructureLength of
 * 7 matches slots Offset to Offset + 6, and no text resources are contributed.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    // Parameter  1557
    // Parameter  1550
    // Parameter  1552
    // Parameter  2893
    // Parameter   149
    // Parameter  1589
    // Parameter  1588

    public class InstallationParameters_ES : ContractBase
    {
        /// <summary>
        /// Cache fields behind the properties below; each stays null until its getter first runs.
        /// </summary>
        public Par_50018_TankType_FormatInfo_ItemTypedArgument<int> _MnuEp_Tank_Type_1557;
        public TypedArgument<double> _MnuEp_Tank_Height_1550;
        public TypedArgument<double> _MnuEp_Blocking_Distance_1552;
        public TypedArgument<double> _MnuEp_Dead_Band_2893;
        public TypedArgument<double> _MnuEp_Time_Constant_149;
        public TypedArgument<double> _MnuEp_Reference_Offset_1589;
        public TypedArgument<double> _MnuEp_Tank_Bottom_Offset_1588;

        /// <summary>
        /// Index of this block's first argument in Arguments; with an offset of 10 the seven
        /// properties use slots 10 to 16.
        /// </summary>
        public int Offset { get; }

        public InstallationParameters_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) :
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Raw values turn into items by taking the first entry in enumContainer.All whose Value
        /// matches under EnumFieldConverter equality, so an unknown raw value gives the default for
        /// the item type. Items turn back into raw values through ConvertFrom, and All is also
        /// passed as the list of choices.
        /// </summary>
        private Par_50018_TankType_FormatInfo_ItemTypedArgument<T> CreateMnuEp_Tank_Type_1557<T>()
        {
            Par_50018_TankType_FormatInfo<T> enumContainer = new Par_50018_TankType_FormatInfo<T>("par_50018", Environment, TextResourceManager);
            
            return new Par_50018_TankType_FormatInfo_ItemTypedArgument<T>(
                                    Arguments[Offset],
                                    TextResourceManager,
                                    new TypedArgumentConversion<T, Par_50018_TankType_FormatInfo_Item<T>>( (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                                    new TypedArgumentConversion<Par_50018_TankType_FormatInfo_Item<T>, T>((IArgument a, Par_50018_TankType_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                    enumContainer.All);
        }

        public Par_50018_TankType_FormatInfo_ItemTypedArgument<int> MnuEp_Tank_Type_1557
        {
            get { return _MnuEp_Tank_Type_1557 ?? (_MnuEp_Tank_Type_1557 = CreateMnuEp_Tank_Type_1557<int>()); }
            // Copies only the underlying int value into the cached wrapper and does not create it,
            // so the property must have been read before it is set.
            set { ((TypedArgument<int>)_MnuEp_Tank_Type_1557).Value = ((TypedArgument<int>)value).Value; }
        }

        private TypedArgument<T> CreateMnuEp_Tank_Height_1550<T>()
        {
            // Each double property reads a fixed slot after Offset, in the order ClassArguments
            // returns them, here Offset + 1.
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        public TypedArgument<double> MnuEp_Tank_Height_1550
        {
            get { return _MnuEp_Tank_Height_1550 ?? (_MnuEp_Tank_Height_1550 = CreateMnuEp_Tank_Height_1550<double>()); }
            // As with the tank type, set copies Value into the cached wrapper, so a read must come
            // first.
            set { _MnuEp_Tank_Height_1550.Value = value.Value; }
        }

        private TypedArgument<T> CreateMnuEp_Blocking_Distance_1552<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public TypedArgument<double> MnuEp_Blocking_Distance_1552
        {
            get { return _MnuEp_Blocking_Distance_1552 ?? (_MnuEp_Blocking_Distance_1552 = CreateMnuEp_Blocking_Distance_1552<double>()); }
            set { _MnuEp_Blocking_Distance_1552.Value = value.Value; }
        }

        private TypedArgument<T> CreateMnuEp_Dead_Band_2893<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public TypedArgument<double> MnuEp_Dead_Band_2893
        {
            get { return _MnuEp_Dead_Band_2893 ?? (_MnuEp_Dead_Band_2893 = CreateMnuEp_Dead_Band_2893<double>()); }
            set { _MnuEp_Dead_Band_2893.Value = value.Value; }
        }

        private TypedArgument<T> CreateMnuEp_Time_Constant_149<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }

        public TypedArgument<double> MnuEp_Time_Constant_149
        {
            get { return _MnuEp_Time_Constant_149 ?? (_MnuEp_Time_Constant_149 = CreateMnuEp_Time_Constant_149<double>()); }
            set { _MnuEp_Time_Constant_149.Value = value.Value; }
        }

        private TypedArgument<T> CreateMnuEp_Reference_Offset_1589<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }

        public TypedArgument<double> MnuEp_Reference_Offset_1589
        {
            get { return _MnuEp_Reference_Offset_1589 ?? (_MnuEp_Reference_Offset_1589 = CreateMnuEp_Reference_Offset_1589<double>()); }
            set { _MnuEp_Reference_Offset_1589.Value = value.Value; }
        }

        private TypedArgument<T> CreateMnuEp_Tank_Bottom_Offset_1588<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }

        public TypedArgument<double> MnuEp_Tank_Bottom_Offset_1588
        {
            get { return _MnuEp_Tank_Bottom_Offset_1588 ?? (_MnuEp_Tank_Bottom_Offset_1588 = CreateMnuEp_Tank_Bottom_Offset_1588<double>()); }
            set { _MnuEp_Tank_Bottom_Offset_1588.Value = value.Value; }
        }



        /// <summary>
        /// Must equal the number of slots the properties use, Offset + 0 through Offset + 6.
        /// </summary>
        public int StructureLength { get { return 7; } }

        public IEnumerable<IArgument> ClassArguments
        {
            get {
                yield return MnuEp_Tank_Type_1557;
                yield return MnuEp_Tank_Height_1550;
                yield return MnuEp_Blocking_Distance_1552;
                yield return MnuEp_Dead_Band_2893;
                yield return MnuEp_Time_Constant_149;
                yield return MnuEp_Reference_Offset_1589;
                yield return MnuEp_Tank_Bottom_Offset_1588;
        }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get {
                // An empty sequence: this block adds no text resources.
                yield break;
        }
        }
    }
}
