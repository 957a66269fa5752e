/*
 * Describes a product type by id, label and description, and reports whether that type needs a
 * value.
 */
namespace DensityCalibrationService.Model
{
  #region Using Directives

  using DensityCalibrationService.Contract.ServiceModel;

  using TextResources;

  #endregion

  internal class ProductType : IProductType
  {
    private const int _valueTypeId = 3;

    #region IProductType Members


    public int Id { get; set; }
  
    public ITextResource Label { get; set; }
  
    public ITextResource Description { get; set; }
    #endregion

    public bool NeedsValue
    {
      // True only for Id 3; for example, Id 2 gives false.
      get { return Id == _valueTypeId; }
    }
  }
}
