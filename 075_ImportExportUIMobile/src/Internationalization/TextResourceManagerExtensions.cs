/*
 * Extends the text resource manager with a method that creates this module's texts from the
 * manager and registers them with it.
 */
using TextResources;

namespace ImportExport.UI.Mobile.Internationalization;

public static class TextResourceManagerExtensions
{
  #region Methods

  public static ImportExportUIMobileTexts ImportExportUIMobileTexts(this ITextResourceManager @this)
  {
    return @this.RegisterTextResource(new ImportExportUIMobileTexts(@this), false);
  }

  #endregion Methods
}
