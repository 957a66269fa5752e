using System.Collections.Generic;
using HMI.Base.Communication;
using TextResources;

namespace HMI.Core
{
  /// <summary>
  /// A <see cref="TypedArgument{T}" /> that adds predefined value support through generic a enumeration.
  /// </summary>
  /// <typeparam name="T">Untyped type, e.g. string, int, double.</typeparam>
  /// <typeparam name="TComboMember">Typed or custom type, e.g. Enum.</typeparam>
  public class ComboTypedArgument<T, TComboMember> : TypedArgument<T>, IComboTypedArgument<T, TComboMember>
    where TComboMember : class
  {
    #region Fields

    /// <summary>
    /// Maps a native value to a combo member. It may return null for values that have no member;
    /// FilteredValues skips those.
    /// </summary>
    private readonly TypedArgumentConversion<T, TComboMember> _toComboMember;
    private readonly TypedArgumentConversion<TComboMember, T> _fromComboMember;
    /// <summary>
    /// Used as-is whenever the argument has neither an absolute minimum nor an absolute maximum.
    /// </summary>
    private IEnumerable<TComboMember> _allValues;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ComboTypedArgument{T, TComboMember}" /> class.
    /// </summary>
    /// <param name="argument">The argument.</param>
    /// <param name="textResourceManager">The text resource manager.</param>
    /// <param name="toComboMember">To combo member conversion.</param>
    /// <param name="fromComboMember">From combo member conversion.</param>
    /// <param name="allValues">All values.</param>
    public ComboTypedArgument(
      IArgument argument,
      ITextResourceManager textResourceManager,
      TypedArgumentConversion<T, TComboMember> toComboMember,
      TypedArgumentConversion<TComboMember, T> fromComboMember,
      IEnumerable<TComboMember> allValues)
      : base(argument, textResourceManager)
    {
      _toComboMember = toComboMember;
      _fromComboMember = fromComboMember;
      _allValues = allValues;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets or sets the value to get or set in untyped type.
    /// </summary>
    /// <value>The value.</value>
    public override T Value
    {
      // Reads and writes go through the string value of the underlying argument, so no typed value
      // is cached here.
      get => ConvertFromString(this.BaseArgument, this.BaseArgument.Value);
      set => this.BaseArgument.Value = ConvertToString(this.BaseArgument, value);
    }

    /// <summary>
    /// Gets or sets the value to get or set in typed or custom type.
    /// </summary>
    /// <value>The value as enum.</value>
    public TComboMember ValueAsCombo
    {
      // Each read converts the current Value again, so it reflects changes made through the base
      // argument.
      get => this._toComboMember(this.BaseArgument, this.Value);
      // The member is first converted back to the native type, then stored through the Value
      // setter.
      set => this.Value = this._fromComboMember(this.BaseArgument, value);
    }

    /// <summary>
    /// Gets the values from the backing enum type.
    /// </summary>
    /// <value>All possible values.</value>
    public IEnumerable<TComboMember> AllValues =>
      this.BaseArgument.RangeMaxAbsolute == null && this.BaseArgument.RangeMinAbsolute == null ? this._allValues : this.FilteredValues;

    /// <summary>
    /// Gets the filtered values.
    /// </summary>
    /// <value>The filtered values.</value>
    protected IEnumerable<TComboMember> FilteredValues
    {
      // This is a lazy iterator. Range and the conversion run again on every enumeration, and only
      // when a caller enumerates.
      get
      {
        foreach (var nativeValue in this.Range)
        {
          var typeSafeValue = this._toComboMember(this.BaseArgument, nativeValue);
          // Range values the conversion cannot map are dropped, so the result can be shorter than
          // Range, or empty.
          if (typeSafeValue == null) continue;
          yield return typeSafeValue;
        }
      }
    }

    /// <summary>
    /// Gets the value range from the backing enum type.
    /// </summary>
    /// <value>The value range.</value>
    public override TypedArgumentRange<T> ValueRange => null;

    /// <summary>
    /// Gets the value display range.
    /// </summary>
    /// <value>The value display range.</value>
    public override TypedArgumentRange<string> ValueDisplayRange => null;

    #endregion
  }
}
