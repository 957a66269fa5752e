/*
 * Supplies localized text for the calibration service. The class registers with a text resource
 * manager, naming this assembly, a common resource name and four resource sets, and creates each
 * text entry only when it is first read. The extension method builds an instance and registers it
 * with the manager.
 */
namespace GenericCalibration.Service.Internationalization
{  
  using System.Reflection;
  using TextResources;
  using TextResources.ResourceManager;
  
  
  public class Translations : LocalTextTableBase
  {
      /// <summary>
      /// Holds the cached resource; it stays null until CalibrationValue is first read.
      /// </summary>
      private ITextResource calibrationValue;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="Translations"/> class.
    /// </summary>
     public Translations(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(Translations).Assembly, "GenericCalibration.Common", new string[] {"GenericCalibration.Resources.Project", "GenericCalibration.Resources.Interfaces", "GenericCalibration.Resources.Common", "GenericCalibration.Resources.Velledex"})
    {
    }
    
    public ITextResource CalibrationValue
    {
      get
      {
        ITextResource result = this.calibrationValue;
        // The first read creates the resource and stores it in the field, so later reads return
        // that same instance.
        if ((result == null))
        {
          result = this.calibrationValue = this.CreateResource("CalibrationValue");
        }
        return result;
      }
    }
  }
  
  /// <summary>
  /// Extensions for TextResourceManager.
  /// </summary>
  public static class TextResourceManagerExtensions
  {
    public static Translations Translations(this ITextResourceManager @this)
    {
        // A new Translations is built on every call and handed to RegisterTextResource, and the
        // caller gets whatever that call returns.
        return @this.RegisterTextResource<Translations>(new Translations(@this), false);
    }
  }
}
