/*
 * Supplies localized text for the calibration service. Text comes from the embedded
 * Translations.txt table, which has columns for four languages. Each text property builds its
 * resource from a key on first read and caches it in a private field, so later reads return the
 * same object. Callers normally reach the table through the Translations() extension on a text
 * resource manager.
 */
#region Using Directives
using System.Reflection;
using TextResources;
using TextResources.ResourceManager;
#endregion

namespace DensityCalibrationService.Internationalization
{
  public class Translations : LocalTextTableBase
  {
    private ITextResource _serviceName;
    private ITextResource _lastCalibration;
    private ITextResource _firstPoint;
    private ITextResource _secondPoint;

    /// <summary>
    /// The base class is given this assembly and the table's resource path; the array lists the
    /// language columns the table provides.
    /// </summary>
    public Translations( ITextResourceManager textResourceManager )
      : base( textResourceManager, typeof( Translations ).Assembly, "DensityCalibrationService/Internationalization/Translations.txt", new string[] { "DE",  "EN", "NO", "RU" } )
    {}

    #region Dynamic resource definition

    public ITextResource ServiceName 
    {
      // The ?? makes this lazy. The resource is created only on the first read, and later reads
      // reuse the cached field.
      get { return _serviceName ?? (_serviceName = CreateResource( "DensityCalibrationService.ServiceName" )); }
    }

    public ITextResource LastCalibration
    {
      get { return _lastCalibration ?? (_lastCalibration = CreateResource( "DensityCalibrationService.LastCalibration" )); }
    }

    public ITextResource FirstPoint
    {
      get { return _firstPoint  ?? (_firstPoint = CreateResource("DensityCalibrationService.FirstPoint" )); }
    }

    public ITextResource SecondPoint
    {
      get { return _secondPoint ?? (_secondPoint= CreateResource("DensityCalibrationService.SecondPoint" )); }
    }

    #endregion

  }

  public static class TextResourceManagerExtensions
  {
    /// <summary>
    /// Creates a new Translations on every call and hands it to RegisterTextResource, returning
    /// whatever instance that registration yields.
    /// </summary>
    public static Translations Translations( this ITextResourceManager @this )
    {
      return @this.RegisterTextResource<Translations>( new Translations( @this ), false );
    }
  }
}
