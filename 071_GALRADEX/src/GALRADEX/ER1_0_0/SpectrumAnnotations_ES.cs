/*
 * Presents a block of a shared IArgument array as the named, typed parameters of a spectrum
 * annotation contract, starting at an offset the caller supplies. SpectrumAnnotations_ES creates a
 * typed wrapper for each of its own slots the first time it is read, and forwards the remaining
 * contract members to a nested Struct_10576_ES built over the same array and offset. One slot is
 * an on/off selection. Its argument maps the raw value to one of two items held by a FormatInfo
 * container. Each item looks up its name, help, value and other fields through a values getter on
 * first read and keeps the result.
 */
using System;
using System.Linq;

using System.Collections.Generic;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Spectrum.Service.Contracts.GDC;

namespace GALRADEX.ER1_0_0
{        
    /// <summary>
    /// Holds the two selectable items, OFF and ON. Each item is built on the first read of its
    /// property, using the inherited ValuesGetter and an id string, and is reused after that, so
    /// every enumeration of All returns the same two instances.
    /// </summary>
    public class Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo<T> : EnumBase, ILocalizable
    {   
        public Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }  
        
        public Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T> _EItem_OFF_Text;
        public Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T> EItem_OFF_Text
        {
            get
            {
                // The id is the key the item later passes to EnumFieldConverter to read its Name,
                // Help, Value, Image and ExtraInformation. It must therefore match an entry the
                // values getter knows.
                return _EItem_OFF_Text ?? (_EItem_OFF_Text = new Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T>(ValuesGetter, "eItem_OFF_Text", TextResourceManager));
            }
        }

        public Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T> _EItem_ON_Text;
        public Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T> EItem_ON_Text
        {
            get
            {
                return _EItem_ON_Text ?? (_EItem_ON_Text = new Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T>(ValuesGetter, "eItem_ON_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields OFF before ON. The lookup in CreatePar_50020_TankBottomManagementEnable_Clone_0
        /// takes the first item whose value matches, so this order decides which item is chosen if
        /// both carry the same value.
        /// </summary>
        public IEnumerable<Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_OFF_Text;
                yield return EItem_ON_Text;
            }
        }
    }
    
    /// <summary>
    /// Adapts the concrete combo argument to the interface typed on IStandardComboMember&lt;T&gt;.
    /// Callers can then read and set the enable parameter without knowing the concrete item class.
    /// </summary>
    public class Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
	{
		public Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T>> allValues) 
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
		
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
		{ 
			get	{ return ValueAsCombo; }
			// The cast accepts only
			// Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T>. Any other
			// IStandardComboMember<T> implementation throws InvalidCastException, while null
			// passes through the cast unchanged.
			set	{ ValueAsCombo = (Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T>)value; }
		}
		
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the base sequence one element at a time on each enumeration, exposing
                // the same item instances under the interface type.
                foreach (var v in base.AllValues)
                    yield return v;
            }
        }
	}
    
    /// <summary>
    /// One entry of the enable list. It reads each of its fields from the data getter by id once
    /// and caches it. Its explicit interface members convert those cached raw values into T,
    /// ITextResource or string again on every access.
    /// </summary>
    public class Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        #region Constructors...
        public Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        #endregion

        #region Private Fields...

        /// <summary>
        /// dataGetter and id together select this item's stored data; every lazy property passes
        /// both to EnumFieldConverter together with a field name.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        #endregion

        #region Properties ...
        private string _Name;
        private bool _Name_isParsed;
        public string Name
        {
            get
            {
                // A separate flag is used instead of a null check, so a null result is also cached
                // and not looked up again. The flag is set before Convert runs, so if Convert
                // throws, later reads return null without trying again.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

        private string _Help;
        private bool _Help_isParsed;
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }

        private int _Value;
        private bool _Value_isParsed;
        public int Value
        {
            get
            {
                // Same read-once pattern as Name. If the conversion throws, this and every later
                // read return 0 instead of retrying.
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

        private string _Image;
        private bool _Image_isParsed;
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        #endregion
        
        /// <summary>
        /// Converted from the cached int Value on each call. The enable argument's fromComboMember
        /// conversion reads the public int Value directly and does not go through this member.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }

		ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
		
		ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }

		string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom(Image); } }

		string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }          
    
    
    /// <summary>
    /// Implements the spectrum annotation contract over a shared argument array. Its own seven
    /// parameters occupy Offset + 27 through Offset + 33. The other contract members come from
    /// Struct_10576, which reads the same array from the same Offset.
    /// </summary>
    public class SpectrumAnnotations_ES: ContractBase, ISpectrumAnnotationsContract
    {
        #region Constructors...
        public SpectrumAnnotations_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base (arguments, environment, textResourceManager)
        {
        	// Offset is set only here, so every wrapper created later stays bound to slots
        	// computed from this one value.
        	Offset = offset;
        }
        #endregion

        public int Offset { get; }
        
        #region Properties holding structure instances
        public Struct_10576_ES _Struct_10576;
        public Struct_10576_ES Struct_10576
        {
            get
            {
                // Passes the unshifted Offset, so the nested structure indexes Arguments from the
                // same base as this class.
                return _Struct_10576 ?? (_Struct_10576 = new Struct_10576_ES(Arguments, Environment, TextResourceManager, Offset));
            }
        }

        #endregion
        

        #region Properties ...
        public TypedArgument<double> _Par_50000_TankHeight_mm_Clone_0;
        /// <summary>
        /// Wraps slot Offset + 27; with Offset 100, for example, this is Arguments[127]. The slot
        /// is read only on first access of the property, so an index past the end of Arguments
        /// fails then, not in the constructor.
        /// </summary>
        private TypedArgument<T> CreatePar_50000_TankHeight_mm_Clone_0<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 27], TextResourceManager);
        }
        public TypedArgument<double> Par_50000_TankHeight_mm_Clone_0
        {
            get
            {
                // The factory runs only while the backing field is null. Because the field is
                // public, setting it to null makes the next read build a fresh wrapper over the
                // same slot.
                return _Par_50000_TankHeight_mm_Clone_0 ?? (_Par_50000_TankHeight_mm_Clone_0 = CreatePar_50000_TankHeight_mm_Clone_0<double>());
            }
            set
            {
                // The setter copies only the inner Value into the cached instance; it never
                // replaces the cached argument. It reads through the getter, so the instance is
                // created on the first assignment if no read came before it.
                Par_50000_TankHeight_mm_Clone_0.Value = value.Value;
            }
        }

        public TypedArgument<double> _Par_50035_DeadBand_mm_Clone_0;
        private TypedArgument<T> CreatePar_50035_DeadBand_mm_Clone_0<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 28], TextResourceManager);
        }
        public TypedArgument<double> Par_50035_DeadBand_mm_Clone_0
        {
            get
            {
                return _Par_50035_DeadBand_mm_Clone_0 ?? (_Par_50035_DeadBand_mm_Clone_0 = CreatePar_50035_DeadBand_mm_Clone_0<double>());
            }
            set
            {
                Par_50035_DeadBand_mm_Clone_0.Value = value.Value;
            }
        }

        public TypedArgument<double> _Par_50002_BlockingDistance_mm_Clone_0;
        private TypedArgument<T> CreatePar_50002_BlockingDistance_mm_Clone_0<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 29], TextResourceManager);
        }
        public TypedArgument<double> Par_50002_BlockingDistance_mm_Clone_0
        {
            get
            {
                return _Par_50002_BlockingDistance_mm_Clone_0 ?? (_Par_50002_BlockingDistance_mm_Clone_0 = CreatePar_50002_BlockingDistance_mm_Clone_0<double>());
            }
            set
            {
                Par_50002_BlockingDistance_mm_Clone_0.Value = value.Value;
            }
        }

        public TypedArgument<double> _Par_50213_TBM_LimitUp_mm_Clone_0;
        private TypedArgument<T> CreatePar_50213_TBM_LimitUp_mm_Clone_0<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 30], TextResourceManager);
        }
        public TypedArgument<double> Par_50213_TBM_LimitUp_mm_Clone_0
        {
            get
            {
                return _Par_50213_TBM_LimitUp_mm_Clone_0 ?? (_Par_50213_TBM_LimitUp_mm_Clone_0 = CreatePar_50213_TBM_LimitUp_mm_Clone_0<double>());
            }
            set
            {
                Par_50213_TBM_LimitUp_mm_Clone_0.Value = value.Value;
            }
        }

        public TypedArgument<double> _Par_50215_TBM_LimitLow_mm_Clone_0;
        private TypedArgument<T> CreatePar_50215_TBM_LimitLow_mm_Clone_0<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 31], TextResourceManager);
        }
        public TypedArgument<double> Par_50215_TBM_LimitLow_mm_Clone_0
        {
            get
            {
                return _Par_50215_TBM_LimitLow_mm_Clone_0 ?? (_Par_50215_TBM_LimitLow_mm_Clone_0 = CreatePar_50215_TBM_LimitLow_mm_Clone_0<double>());
            }
            set
            {
                Par_50215_TBM_LimitLow_mm_Clone_0.Value = value.Value;
            }
        }

        public TypedArgument<double> _Par_50029_MinimumPeakRequired_Clone_0;
        private TypedArgument<T> CreatePar_50029_MinimumPeakRequired_Clone_0<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 32], TextResourceManager);
        }
        public TypedArgument<double> Par_50029_MinimumPeakRequired_Clone_0
        {
            get
            {
                return _Par_50029_MinimumPeakRequired_Clone_0 ?? (_Par_50029_MinimumPeakRequired_Clone_0 = CreatePar_50029_MinimumPeakRequired_Clone_0<double>());
            }
            set
            {
                Par_50029_MinimumPeakRequired_Clone_0.Value = value.Value;
            }
        }

        public Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_ItemTypedArgument<int> _Par_50020_TankBottomManagementEnable_Clone_0;
        private Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_ItemTypedArgument<T> CreatePar_50020_TankBottomManagementEnable_Clone_0<T>()
        {
            // A new container is built on each call to this factory, but the getter calls the
            // factory only once. Both conversion lambdas and the allValues sequence therefore
            // share one container and its two cached items.
            var enumContainer = new Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo<T>("par_50020_Clone_0", Environment, TextResourceManager);
            
            // toComboMember scans All in order and returns the first item whose Value equals v
            // under EnumFieldConverter<T>.Equality, or null when no item matches. fromComboMember
            // turns the chosen item's int Value back into T. Offset + 33 is the highest slot this
            // class reads itself.
            return new Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 33], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        public Par_50020_TankBottomManagementEnable_Clone_0_FormatInfo_ItemTypedArgument<int> Par_50020_TankBottomManagementEnable_Clone_0
        {
            get
            {
                return _Par_50020_TankBottomManagementEnable_Clone_0 ?? (_Par_50020_TankBottomManagementEnable_Clone_0 = CreatePar_50020_TankBottomManagementEnable_Clone_0<int>());
            }
            set
            {
                // Copies value.Value into the cached combo argument, as the other setters do.
                // Assigning null throws NullReferenceException when value.Value is read.
                Par_50020_TankBottomManagementEnable_Clone_0.Value = value.Value;
            }
        }

        #endregion

        /// <summary>
        /// Equals the highest slot this class reads itself, Offset + 33, plus one.
        /// </summary>
        public int StructureLength => 34;

        /// <summary>
        /// Yields the nested structure's arguments first, then this class's seven parameters in
        /// slot order, 27 to 33. Enumerating creates any wrapper that is not yet cached.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                foreach (var a in Struct_10576.ClassArguments)
                    yield return a;
                yield return Par_50000_TankHeight_mm_Clone_0;
                yield return Par_50035_DeadBand_mm_Clone_0;
                yield return Par_50002_BlockingDistance_mm_Clone_0;
                yield return Par_50213_TBM_LimitUp_mm_Clone_0;
                yield return Par_50215_TBM_LimitLow_mm_Clone_0;
                yield return Par_50029_MinimumPeakRequired_Clone_0;
                yield return Par_50020_TankBottomManagementEnable_Clone_0;
            }
        }

        /// <summary>
        /// Always empty: the iterator ends without yielding anything.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get { yield break;}
        }

        #region ISpectrumAnnotationsContract Members

        /// <summary>
        /// The contract members below only forward to cached wrappers. A parameter read through a
        /// contract name is the same instance as the one read through the underlying property.
        /// </summary>
        public TypedArgument<double> ZeroOffset 
        { 
            get 
            {
            	return Struct_10576.Par_10602_AD_OfstIndex2Distance; 
            } 
        }

        public TypedArgument<double> BlockingDistance 
        { 
            get 
            {
            	return Par_50002_BlockingDistance_mm_Clone_0; 
            } 
        }

        public TypedArgument<int> PlausibilityWindowStart 
        { 
            get 
            {
            	return Struct_10576.Par_10579_AD_PlsbleRngeIndxStrt; 
            } 
        }

        public TypedArgument<int> PlausibilityWindowEnd 
        { 
            get 
            {
            	return Struct_10576.Par_10580_AD_PlsbleRngeIndxStop; 
            } 
        }

        public TypedArgument<double> Threshold 
        { 
            get 
            {
            	return Par_50029_MinimumPeakRequired_Clone_0; 
            } 
        }

        public TypedArgument<double> TankHeight 
        { 
            get 
            {
            	return Par_50000_TankHeight_mm_Clone_0; 
            } 
        }

        public TypedArgument<double> DeadBand 
        { 
            get 
            {
            	return Par_50035_DeadBand_mm_Clone_0; 
            } 
        }

        public TypedArgument<double> CorrectedPeakIndex 
        { 
            get 
            {
            	return Struct_10576.Par_10589_AD_CorrectedPeakIndex; 
            } 
        }

        public TypedArgument<int> MaxPeakIndex 
        { 
            get 
            {
            	return Struct_10576.Par_10586_AD_MaximumPeakIndex; 
            } 
        }

        public TypedArgument<long> MaxPeakAmplitude 
        { 
            get 
            {
            	return Struct_10576.Par_10587_AD_MaximumPeakAmpltude; 
            } 
        }
        
        /// <summary>
        /// Returns the same instance as CorrectedPeakIndex. In the same way, MaxPeekIndex and
        /// MaxPeekAmplitude return the same instances as MaxPeakIndex and MaxPeakAmplitude.
        /// </summary>
        public TypedArgument<double> CorrectdPeekIndex 
        { 
            get 
            {
            	return Struct_10576.Par_10589_AD_CorrectedPeakIndex; 
            } 
        }

        public TypedArgument<int> MaxPeekIndex 
        { 
            get 
            {
            	return Struct_10576.Par_10586_AD_MaximumPeakIndex; 
            } 
        }

        public TypedArgument<long> MaxPeekAmplitude 
        { 
            get 
            {
            	return Struct_10576.Par_10587_AD_MaximumPeakAmpltude; 
            } 
        }

        public TypedArgument<double> LimitUp 
        { 
            get 
            {
            	return Par_50213_TBM_LimitUp_mm_Clone_0; 
            } 
        }

        public TypedArgument<double> LimitLow 
        { 
            get 
            {
            	return Par_50215_TBM_LimitLow_mm_Clone_0; 
            } 
        }

        public TypedArgument<int> StartSearchIndex 
        { 
            get 
            {
            	return Struct_10576.Par_10577_AD_SearchRngeIndxStrt; 
            } 
        }

        public TypedArgument<int> EndSearchIndex 
        { 
            get 
            {
            	return Struct_10576.Par_10578_AD_SearchRngeIndxStop; 
            } 
        }


        public TypedArgument<double> FactIndex2Distance 
        { 
            get 
            {
            	return Struct_10576.Par_10600_AD_FactIndex2Distance; 
            } 
        }

        public TypedArgument<int> IsTBMEnabled 
        { 
            get 
            {
            	return Par_50020_TankBottomManagementEnable_Clone_0; 
            } 
        }

        /// <summary>
        /// Lists only this class's own seven parameters and nothing from Struct_10576. The order
        /// differs from ClassArguments: Threshold, the minimum-peak slot at Offset + 32, comes here
        /// before LimitUp and LimitLow.
        /// </summary>
        public IEnumerable<IArgument> GetReadableArguments()
        {
            yield return TankHeight;
            yield return DeadBand;
            yield return BlockingDistance;
            yield return Threshold;
            yield return LimitUp;
            yield return LimitLow;
            yield return IsTBMEnabled;
        }
        #endregion
    }
}
