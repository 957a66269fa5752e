/*
 * Provides lazily created localized text resources for the device model, plus an extension method
 * that registers this text table with a text resource manager.
 */
using System.Reflection;

using TextResources;
using TextResources.ResourceManager;

#region ITSABLE

#pragma warning disable 1591

namespace HMI.Runtime.DeviceModel.Internationalization
{
	public class HMIRuntimeDeviceModelTexts : LocalTextTableBase
	{
		private ITextResource titleConfiguration;

		public HMIRuntimeDeviceModelTexts( ITextResourceManager textResourceManager )
			: base( textResourceManager, typeof( HMIRuntimeDeviceModelTexts ).Assembly, "HMI.Runtime.DeviceModelTexts", new string[] { "defaultLanguage", "label_general", "label_execution", "label_design", "label_runtime", "label_api" } )
		{
		}

		/// <summary>
		/// Creates the title_configuration resource on first access and caches it in the field, so
		/// later reads return the same instance.
		/// </summary>
		public ITextResource title_configuration => titleConfiguration ?? ( titleConfiguration = CreateResource( "title_configuration" ) );

	}

}

namespace HMI.Runtime.DeviceModel.Internationalization
{
	public static class TextResourceManagerExtensions
	{

		public static HMIRuntimeDeviceModelTexts HMIRuntimeDeviceModelTexts( this ITextResourceManager @this )
		{
			// Each call builds a new table and returns whatever RegisterTextResource gives back
			// for it.
			return @this.RegisterTextResource( new HMIRuntimeDeviceModelTexts( @this ), false );
		}

	}
}
#endregion ITSABLE
#pragma warning restore 1591
