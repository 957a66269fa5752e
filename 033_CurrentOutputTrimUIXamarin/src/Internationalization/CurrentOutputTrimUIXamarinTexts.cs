/*
 * Provides the localized strings shown by the current-output trim wizard screens. Each property
 * creates its text resource on first read, from a key equal to the property's own name, and caches
 * it in the matching field so later reads return that same object. The base class receives this
 * assembly, a resource name pattern with a {0} slot, and the language codes deu and eng. View
 * models obtain the table through the extension method at the end, which builds an instance and
 * hands it to the text resource manager.
 */
using System.Reflection;
using HMI.Core;
using TextResources;
using TextResources.ResourceManager;

namespace CurrentOutputTrim.UI.Xamarin.Internationalization
{
	public class CurrentOutputTrimUIXamarinTexts : LocalTextTableBase
	{
		/// <summary>
		/// Each field stays null until its property is first read, and nothing else writes it.
		/// </summary>
		ITextResource _TrimControllerDisconnect;
		ITextResource _TrimControllerConnect;
		ITextResource _TrimFinnished;
		ITextResource _TrimDescription;
		ITextResource _TrimWarning;
		ITextResource _ValidRange;
		ITextResource _SetCurrentOutputLow;
		ITextResource _SetCurrentOutputHigh;
		ITextResource _PositivePopupButton;
		ITextResource _DismissPopupButton;
		ITextResource _ResetConfigurationTitle;
		ITextResource _ResetConfigurationQuestion;
		ITextResource _UnwrittenData;

		/// <summary>
		/// The pattern is a format string whose {0} slot takes a language-specific part, and deu
		/// and eng are the codes passed alongside it.
		/// </summary>
		public CurrentOutputTrimUIXamarinTexts(ITextResourceManager textResourceManager)
			: base(
				textResourceManager,
				typeof(CurrentOutputTrimUIXamarinTexts).Assembly,
				"CurrentOutputTrim.UI.Xamarin.Internationalization.{0}.xml",
				new[] { "deu", "eng" })
		{
		}

		/// <summary>
		/// The key is a separate string literal, so renaming a property leaves its key unchanged;
		/// the ?? assignment calls CreateResource only on the first read.
		/// </summary>
		public ITextResource TrimControllerDisconnect { get { return _TrimControllerDisconnect ?? (_TrimControllerDisconnect = CreateResource("TrimControllerDisconnect")); } }
		public ITextResource TrimControllerConnect { get { return _TrimControllerConnect ?? (_TrimControllerConnect = CreateResource("TrimControllerConnect")); } }
		public ITextResource TrimFinnished { get { return _TrimFinnished ?? (_TrimFinnished = CreateResource("TrimFinnished")); } }
		public ITextResource TrimDescription { get { return _TrimDescription ?? (_TrimDescription = CreateResource("TrimDescription")); } }
		public ITextResource TrimWarning { get { return _TrimWarning ?? (_TrimWarning = CreateResource("TrimWarning")); } }
		public ITextResource ValidRange { get { return _ValidRange ?? (_ValidRange = CreateResource("ValidRange")); } }
		public ITextResource SetCurrentOutputLow { get { return _SetCurrentOutputLow ?? (_SetCurrentOutputLow = CreateResource("SetCurrentOutputLow")); } }
		public ITextResource SetCurrentOutputHigh { get { return _SetCurrentOutputHigh ?? (_SetCurrentOutputHigh = CreateResource("SetCurrentOutputHigh")); } }
		public ITextResource PositivePopupButton { get { return _PositivePopupButton ?? (_PositivePopupButton = CreateResource("PositivePopupButton")); } }
		public ITextResource DismissPopupButton { get { return _DismissPopupButton ?? (_DismissPopupButton = CreateResource("DismissPopupButton")); } }
		public ITextResource ResetConfigurationTitle { get { return _ResetConfigurationTitle ?? (_ResetConfigurationTitle = CreateResource("ResetConfigurationTitle")); } }
		public ITextResource ResetConfigurationQuestion { get { return _ResetConfigurationQuestion ?? (_ResetConfigurationQuestion = CreateResource("ResetConfigurationQuestion")); } }
		public ITextResource UnwrittenData { get { return _UnwrittenData ?? (_UnwrittenData = CreateResource("UnwrittenData")); } }
	}


	public static class TextResourceManagerExtensions
	{
		public static CurrentOutputTrimUIXamarinTexts CurrentOutputTrimUIXamarinTexts(this ITextResourceManager @this)
		{
			// Each call constructs a new table before passing it to RegisterTextResource with
			// false, and callers get back whatever that method returns.
			return @this.RegisterTextResource<CurrentOutputTrimUIXamarinTexts>(new CurrentOutputTrimUIXamarinTexts(@this), false);
		}
	}
}
