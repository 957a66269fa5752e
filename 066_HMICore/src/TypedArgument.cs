/*
 * Presents a string-based argument as a typed value of T by wrapping an IArgument and forwarding
 * almost every member to it. Typed reads such as Value, DefaultValue, Range and the range bounds
 * parse the base strings through static delegates that callers assign for each closed type.
 * Without a ConvertFromString delegate, those reads yield default(T). Writes through the string
 * Value or SetResolvedValue compare the stored string with PresetValue and raise
 * IsModifiedChanged. Label, ErrorMessage and Comment are built on first read and cached, and
 * TypedArgumentRange packages absolute bounds with per-element minimum and maximum lists.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using TextResources;
using TextResources.ResourceManager;

namespace HMI.Core
{
	/// <summary>
	/// Carries one absolute minimum and maximum plus lists of element-wise bounds, as produced by
	/// TypedArgument.ValueRange and ValueDisplayRange.
	/// </summary>
	public class TypedArgumentRange<T>
	{
		private T _min;
		private T _max;
		private List<T> _minList;
		private List<T> _maxList;

		public TypedArgumentRange(T min, T max, T[] minList, T[] maxList)
		{
			this.Min = min;
			this.Max = max;

			// A null array becomes an empty list, so callers can enumerate MinList and MaxList
			// without null checks. The List<T> constructor copies the array, so later changes to
			// the passed array do not show here.
			this.MinList = minList == null ? new List<T>() : new List<T>(minList);
			this.MaxList = maxList == null ? new List<T>() : new List<T>(maxList);
		}

		public T Min { get => _min; private set => _min = value; }

		public T Max { get => _max; private set => _max = value; }

		public List<T> MinList { get => _minList; private set => _minList = value; }

		public List<T> MaxList { get => _maxList; private set => _maxList = value; }
	}

	public class TypedArgument<T> : IArgument, ITypedArgument, IArgumentWithResourceManager
	{
		#region Events
		EventHandler<ValueModifiedEventArgs> _isModifiedChanged;
		/// <summary>
		/// Subscription uses a lock-free compare-and-swap loop instead of a lock. If another thread
		/// replaces the delegate between the read and the exchange, the loop retries with the newer
		/// delegate, so no concurrent subscription is lost.
		/// </summary>
		public event EventHandler<ValueModifiedEventArgs> IsModifiedChanged
		{
			add
			{
				EventHandler<ValueModifiedEventArgs> handler;
				EventHandler<ValueModifiedEventArgs> oldHandler = _isModifiedChanged;
				do
				{
					handler = oldHandler;
					EventHandler<ValueModifiedEventArgs> newHandler = (EventHandler<ValueModifiedEventArgs>)Delegate.Combine(handler, value);
					oldHandler = Interlocked.CompareExchange(ref _isModifiedChanged, newHandler, handler);
				}
				while ((object)handler != oldHandler);
			}
			// Removal uses the same retry loop as add, so an unsubscribe racing with a subscribe
			// cannot overwrite it.
			remove
			{
				EventHandler<ValueModifiedEventArgs> handler;
				EventHandler<ValueModifiedEventArgs> oldHandler = _isModifiedChanged;
				do
				{
					handler = oldHandler;
					EventHandler<ValueModifiedEventArgs> newHandler = (EventHandler<ValueModifiedEventArgs>)Delegate.Remove(handler, value);
					oldHandler = Interlocked.CompareExchange(ref _isModifiedChanged, newHandler, handler);
				}
				while ((object)handler != oldHandler);
			}
		}
		#endregion
		#region Fields
		readonly IArgument _baseArgument;
		readonly ITextResourceManager _textResourceManager;
		ITextResource _label;
		#endregion

		#region Conversion
		/// <summary>
		/// These are static fields of a generic class, so each closed type such as
		/// TypedArgument&lt;int&gt; has its own set, shared by every instance of that type. They
		/// must be assigned before typed reads give anything but default(T).
		/// </summary>
		public static TypedArgumentConversion<T, string> ConvertToString;
		public static TypedArgumentConversion<string, T> ConvertFromString;
		public static TypedArgumentExpandRange<T> ExpandRange;
		public static TypedArgumentInRange<T> VaueInRange;
		#endregion

		#region Construction
		public IArgument BaseArgument
		{
			get { return this._baseArgument; }
		}
		public ITextResourceManager TextResourceManager
		{
			get { return this._textResourceManager; }
		}
		public bool UseDisplayValueInsteadOfValue
        {
			get { return this.BaseArgument.UseDisplayValueInsteadOfValue; }
        }

		public TypedArgument(IArgument baseArgument, ITextResourceManager textResourceManager = null)
		{
			this._baseArgument = baseArgument;
			this._textResourceManager = textResourceManager;
		}
		#endregion

		#region ITypedArgument
		public string Id
		{
			get { return BaseArgument.Id; }
		}

		public string PersistentId
		{
			get { return BaseArgument.PersistentId; }
		}

		/// <summary>
		/// Built once and cached in _label. With a text manager, the registered resource reads
		/// BaseArgument.Label.Value on each query, so it follows later label changes while being
		/// registered only once per wrapper.
		/// </summary>
		public ITextResource Label {
			get {
				if (_label == null) {
					ITextResource label = this.TextResourceManager == null
						? (ITextResource)this.BaseArgument.Label
						: this.TextResourceManager.RegisterTextResource<DelegateTextResource>(new DelegateTextResource(() => { return BaseArgument.Label.Value; }), false);
					_label = label;
				}
				return _label;
			}
		}

        /// <summary>
        /// In display mode the display string is parsed, but a null or empty display string falls
        /// back to the stored value. For example, DisplayValue "" and Value "12" with an int
        /// converter yield 12.
        /// </summary>
        public virtual T Value {
			get {
				if (this.BaseArgument.UseDisplayValueInsteadOfValue)
				{
					string displayValue = this.BaseArgument.DisplayValue;
					return ConvertFromString == null ? default(T) : ConvertFromString(this.BaseArgument, string.IsNullOrEmpty(displayValue) ? this.BaseArgument.Value : displayValue);
				}
				else
				{
					return ConvertFromString == null ? default(T) : ConvertFromString(this.BaseArgument, this.BaseArgument.Value);
				}
			}
			// Goes through the explicit string Value setter rather than the base argument, so the
			// IsModifiedChanged check runs after every typed write.
			set {
				((IArgument)this).Value = ConvertToString(this.BaseArgument, value);
			}
		}

		public string DisplayValue
		{
			get { return this.BaseArgument.DisplayValue; }
			set { this.BaseArgument.DisplayValue = value; }
		}

		public T DefaultValue {
			get { return ConvertFromString == null ? default(T) : ConvertFromString(this.BaseArgument, this.BaseArgument.DefaultValue); }
		}

		public double RawValue {
			get { return this.BaseArgument.RawValue; }
			set { this.BaseArgument.RawValue = value; }
		}

		string IArgument.Value {
			get { return this.BaseArgument.Value; }
			set {
				// Capture IsModified before writing and pass it to OnIsModifiedValueChanged.
				bool oldValue = this.IsModified;
				this.BaseArgument.Value = value;
				this.OnIsModifiedValueChanged(oldValue);
			}
		}

		string IArgument.DeviceValue {
			get { return this.BaseArgument.DeviceValue; }
			// Writing the device value always reports the argument as not modified, whatever the
			// preset comparison would give.
			set {
				this.BaseArgument.DeviceValue = value;
				this.OnIsModifiedChanged(false);
			}
		}

		string IArgument.DefaultValue {
			get { return this.BaseArgument.DefaultValue; }
			set { this.BaseArgument.DefaultValue = value; }
		}

		public string Unit
		{
			get { return this.BaseArgument.Unit; }
			set { this.BaseArgument.Unit = value; }
		}

		public string CommunicationId
		{
			get { return this.BaseArgument.CommunicationId; }
			set { this.BaseArgument.CommunicationId = value; }
		}

		public bool IsConstant
		{
			get { return this.BaseArgument.IsConstant; }
		}

		public CommunicationFormat CommunicationFormat
		{
			get { return this.BaseArgument.CommunicationFormat; }
		}

		public ValueFormat ValueFormat
		{
			get { return this.BaseArgument.ValueFormat; }
		}

		public int ArraySize
		{
			get { return this.BaseArgument.ArraySize; }
		}

		private ITextResource _errorMessage;
		/// <summary>
		/// Same lazy, cache-once scheme as Label, with the delegate reading the base error message
		/// on each query.
		/// </summary>
		public ITextResource ErrorMessage
		{
			get
			{
				if (_errorMessage == null)
				{
					ITextResource label = this.TextResourceManager == null
						? (ITextResource)this.BaseArgument.ErrorMessage
						: this.TextResourceManager.RegisterTextResource<DelegateTextResource>(new DelegateTextResource(() => { return BaseArgument.ErrorMessage.Value; }), false);
					_errorMessage = label;
				}
				return _errorMessage;
			}
		}

		public bool IsValid
		{
			get { return this.BaseArgument.IsValid; }
			set { this.BaseArgument.IsValid = value; }
		}

		public bool IsVisible
		{
			get { return BaseArgument.IsVisible; }
			set { BaseArgument.IsVisible = value; }
		}

		public bool IsReadable
		{
			get { return BaseArgument.IsReadable; }
			set { BaseArgument.IsReadable = value; }
		}

		public bool IsWriteable
		{
			get { return BaseArgument.IsWriteable; }
			set { BaseArgument.IsWriteable = value; }
		}

		public ArgumentType ArgumentType
		{
			get { return BaseArgument.ArgumentType; }
			set { BaseArgument.ArgumentType = value; }
		}

		public bool IsModified
		{
			get { return BaseArgument.IsModified; }
		}

		public string HelpId
		{
			get { return BaseArgument.HelpId; }
			set { BaseArgument.HelpId = value; }
		}

		private ITextResource _comment;
		/// <summary>
		/// Same lazy, cache-once scheme as Label, applied to the base comment.
		/// </summary>
		public ITextResource Comment
		{
			get
			{
				if (_comment == null)
				{
					ITextResource label = this.TextResourceManager == null
						? (ITextResource)this.BaseArgument.Comment
						: this.TextResourceManager.RegisterTextResource<DelegateTextResource>(new DelegateTextResource(() => { return BaseArgument.Comment.Value; }), false);
					_comment = label;
				}
				return _comment;
			}
		}

		public DateTime TimeStamp
		{
			get { return BaseArgument.TimeStamp; }
			set { BaseArgument.TimeStamp = value; }
		}

		public bool IsLocked
		{
			get { return BaseArgument.IsLocked; }
			set { BaseArgument.IsLocked = value; }
		}

		public IEnumerable<T> Range {
			get {
				// The static delegate is copied to a local first, so the null check and the call
				// use the same delegate even if another thread reassigns the field in between.
				var convert = ExpandRange;
				return convert == null ? null : convert(this.BaseArgument, this.BaseArgument.Range);
			}
		}

		public bool InRange(T value) {
			var check = TypedArgument<T>.VaueInRange;
			bool? result = check == null ? (bool?)null : check(this.BaseArgument, this.BaseArgument.Range, value);
			return result.Value;
		}

		/// <summary>
		/// Builds a new range object and reconverts every bound on each read, so callers should
		/// keep the result rather than read the property repeatedly.
		/// </summary>
		public virtual TypedArgumentRange<T> ValueRange {
			get { return new TypedArgumentRange<T>(this._valueRangeMinAbsolute, this._valueRangeMaxAbsolute, this._valueRangeMin, this._valueRangeMax); }
		}

		/// <summary>
		/// The string counterpart of ValueRange, taking the unconverted bounds straight from the
		/// base argument.
		/// </summary>
		public virtual TypedArgumentRange<string> ValueDisplayRange {
			get { return new TypedArgumentRange<string>(((IArgument)this).RangeMinAbsolute, ((IArgument)this).RangeMaxAbsolute, ((IArgument)this).RangeMin, ((IArgument)this).RangeMax); }
		}

		/// <summary>
		/// A missing bound and a missing converter both give default(T), so a result of default(T)
		/// cannot tell them apart from a real bound of that value.
		/// </summary>
		private T _valueRangeMinAbsolute {
			get {
				return this.BaseArgument.RangeMinAbsolute == null || ConvertFromString == null ? default(T) : ConvertFromString(this.BaseArgument, this.BaseArgument.RangeMinAbsolute);
			}
		}

		private T _valueRangeMaxAbsolute {
			get {
				return this.BaseArgument.RangeMaxAbsolute == null || ConvertFromString == null ? default(T) : ConvertFromString(this.BaseArgument, this.BaseArgument.RangeMaxAbsolute);
			}
		}

		/// <summary>
		/// Converts each string bound element by element. A null array gives an empty array, and a
		/// null element gives default(T); for example, {"0", null} with an int converter gives {0,
		/// 0}.
		/// </summary>
		private T[] _valueRangeMin
		{
			get
			{
				if (this.BaseArgument.RangeMin == null) return new T[0];
				T[] result = new T[this.BaseArgument.RangeMin.Length];
				for (int i = 0; i < this.BaseArgument.RangeMin.Length; i++)
				{
					result[i] = this.BaseArgument.RangeMin[i] == null || ConvertFromString == null ? default(T) : ConvertFromString(this.BaseArgument, this.BaseArgument.RangeMin[i]);
				}
				return result;
			}
		}

		/// <summary>
		/// Mirrors _valueRangeMin for the upper bounds, with the same handling of null arrays and
		/// null elements.
		/// </summary>
		private T[] _valueRangeMax
		{
			get
			{
				if (this.BaseArgument.RangeMax == null) return new T[0];
				T[] result = new T[this.BaseArgument.RangeMax.Length];
				for (int i = 0; i < this.BaseArgument.RangeMax.Length; i++)
				{
					result[i] = this.BaseArgument.RangeMax[i] == null || ConvertFromString == null ? default(T) : ConvertFromString(this.BaseArgument, this.BaseArgument.RangeMax[i]);
				}
				return result;
			}
		}

        public ItemClassification Classification => this.BaseArgument.Classification;

		public AccessRole RequiredAccessRead => this.BaseArgument.RequiredAccessRead;

		public AccessRole RequiredAccessWrite => this.BaseArgument.RequiredAccessWrite;
        
		public string Edit => this.BaseArgument.Edit;

		public bool IsCommandType => this.BaseArgument.IsCommandType;

		public string ClientId
		{
			get => this.BaseArgument.ClientId;
			set => this.BaseArgument.ClientId = value;
		}

		public ResponseCodeInfo ResponseCodeInfo
		{
			get => this.BaseArgument.ResponseCodeInfo;
			set => this.BaseArgument.ResponseCodeInfo = value;
		}

        /// <summary>
        /// Follows the same order as the explicit Value setter: write to the base argument, then
        /// re-evaluate the modified state. The base result is returned unchanged.
        /// </summary>
        public bool SetResolvedValue(string val) {
			bool oldValue = this.IsModified;
			bool result = this.BaseArgument.SetResolvedValue(val);
			this.OnIsModifiedValueChanged(oldValue);
			return result;
        }

		#endregion

		#region IArgument
		public string ToString()
		{
			return this.BaseArgument.ToString();
		}
		#endregion
		#region Value changes
		/// <summary>
		/// Does nothing when there is no preset value. Otherwise it raises the event whether or not
		/// the state actually changed. The comparison is culture-sensitive; for example, preset "5"
		/// and new value "5" raise the event with false.
		/// </summary>
		void OnIsModifiedValueChanged(bool oldValue)
        {
			string newValue = ((IArgument)this).Value;
			string presetValue = ((IArgument)this).PresetValue;
			if (presetValue == null) return;
			bool isModified = !newValue.Equals(presetValue, StringComparison.CurrentCulture);
			// The notice reports the new comparison result, so it clears when the value matches
			// the preset again.
			this.OnIsModifiedChanged(isModified);
        }

        /// <summary>
        /// The delegate is copied to a local, so an unsubscribe on another thread between the null
        /// check and the call cannot cause a call on null. The method is protected so derived types
        /// can raise the notice directly.
        /// </summary>
        protected void OnIsModifiedChanged(bool isModified)
        {
			EventHandler<ValueModifiedEventArgs> handler = _isModifiedChanged;
			if (handler == null) return;
			handler(this, new ValueModifiedEventArgs(isModified));
		}
		#endregion

		#region Changed Arguments
		public string GetDisplayFormatedText(string inputText)
		{
			return this.BaseArgument.GetDisplayFormatedText(inputText);
		}

		public string GetRawValueText(string inputText)
		{
			return this.BaseArgument.GetRawValueText(inputText);
		}

		public bool CheckRange(string inputText)
		{
			return this.BaseArgument.CheckRange(inputText);
		}

		public int MaxTextLength
		{
			get { return BaseArgument.MaxTextLength; }
		}

		public DataSource DataSource
		{
			get { return BaseArgument.DataSource; }
		}
		string IArgument.Range
		{
			get { return this.BaseArgument.Range; }
		}

		string IArgument.RangeMinAbsolute
		{
			get { return this.BaseArgument.RangeMinAbsolute; }
		}

		string IArgument.RangeMaxAbsolute
		{
			get { return this.BaseArgument.RangeMaxAbsolute; }
		}

		string[] IArgument.RangeMin
		{
			get { return this.BaseArgument.RangeMin; }
		}

		string[] IArgument.RangeMax
		{
			get { return this.BaseArgument.RangeMax; }
		}

		public string PresetValue
		{
			get { return this.BaseArgument.PresetValue; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Resets through the base argument only, so no IsModifiedChanged notice is raised here.
		/// </summary>
		public void ResetValue()
		{
			this.BaseArgument.ResetValue();
		}
		#endregion
	}
}
