/*
 * Immutable lookup key for a unit: unit code, classification code and kind of quantity id; the
 * shorter constructors default the classification to 0 and the kind to empty.
 */
namespace JALDETO.UnitLibrary
{
  public sealed class UnitCodeInfoParameter
  {
    private readonly int unitCode;
    private readonly int unitClassificationCode;
    private readonly string kindOfQuantityId;


    public UnitCodeInfoParameter(int unitCode, int unitClassificationCode) :
     this(unitCode, unitClassificationCode, string.Empty)
    { }

    public UnitCodeInfoParameter(int unitCode, int unitClassificationCode, string kindOfQuantityId)
    {
      this.unitCode = unitCode;
      this.unitClassificationCode = unitClassificationCode;
      this.kindOfQuantityId = kindOfQuantityId;
    }

    public UnitCodeInfoParameter(int unitCode, string kindOfQuantityId)
     : this(unitCode, 0, kindOfQuantityId) { }

    /// <summary>
    /// For example, new UnitCodeInfoParameter(5) chains through the two-int constructor to (5, 0,
    /// string.Empty).
    /// </summary>
    public UnitCodeInfoParameter(int unitCode)
     : this(unitCode, 0) { }


    public int UnitCode => this.unitCode;
    public int UnitClassificationCode => this.unitClassificationCode;
    public string KindOfQuantityId => this.kindOfQuantityId;
  }
}
