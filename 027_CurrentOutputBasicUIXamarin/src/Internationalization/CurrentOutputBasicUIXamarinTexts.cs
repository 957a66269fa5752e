/*
 * Supplies the UI's localized strings as text resources. Each one is built on first read through
 * the base class's CreateResource with its key name, then cached in a backing field so later reads
 * return the same object. The constructor gives the base class this assembly, an embedded resource
 * name pattern and the language codes deu and eng. The extension method creates a table for a
 * manager and returns the result of registering it there.
 */
using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace CurrentOutputBasic.UI.Xamarin.Internationalization
{
	public class CurrentOutputBasicUIXamarinTexts : LocalTextTableBase
	{
		private ITextResource _TitleCurrentOutputBasic;
		private ITextResource _ParamWritten;
		private ITextResource _FailedWriteParam;
		private ITextResource _ChartRenderringError;
		private ITextResource _ScaleMin;
		private ITextResource _ScaleMax;
		private ITextResource _ErrorCurrent;
		private ITextResource _CurrentOutput;
		private ITextResource _FixInvalidValuesTitle;
		private ITextResource _FixOutOfRangeValuesDescription;
		
		public CurrentOutputBasicUIXamarinTexts(ITextResourceManager textResourceManager)
			:base(textResourceManager, typeof(CurrentOutputBasicUIXamarinTexts).Assembly, $"CurrentOutputBasic.{"UI"}.{"Xamarin"}.Internationalization.{{0}}.xml", new string[] { "deu", "eng" })
		{ }

		public ITextResource TitleCurrentOutputBasic
		{
			// Every getter follows the same pattern: a null field means the resource is not
			// created yet, and the assignment inside the parentheses both stores and returns the
			// new resource.
			get => _TitleCurrentOutputBasic ?? (_TitleCurrentOutputBasic = CreateResource("TitleCurrentOutputBasic"));
		}

		public ITextResource ParamWritten
		{
			get => _ParamWritten ?? (_ParamWritten = CreateResource("ParamWritten"));
		}

		public ITextResource FailedWriteParam
		{
			get => _FailedWriteParam ?? (_FailedWriteParam = CreateResource("FailedWriteParam"));
		}

		public ITextResource ChartRenderringError
		{
			get => _ChartRenderringError ?? (_ChartRenderringError = CreateResource("ChartRenderringError"));
		}

		public ITextResource ScaleMin
		{
			get => _ScaleMin ?? (_ScaleMin = CreateResource("ScaleMin"));
		}

		public ITextResource ScaleMax
		{
			get => _ScaleMax ?? (_ScaleMax = CreateResource("ScaleMax"));
		}

		public ITextResource ErrorCurrent
		{
			get => _ErrorCurrent ?? (_ErrorCurrent = CreateResource("ErrorCurrent"));
		}

		public ITextResource CurrentOutput
		{
			get => _CurrentOutput ?? (_CurrentOutput = CreateResource("CurrentOutput"));
		}

		public ITextResource FixInvalidValuesTitle
		{
			get => _FixInvalidValuesTitle ?? (_FixInvalidValuesTitle = CreateResource("FixInvalidValuesTitle"));
		}

		public ITextResource FixOutOfRangeValuesDescription
		{
			get => _FixOutOfRangeValuesDescription ?? (_FixOutOfRangeValuesDescription = CreateResource("FixOutOfRangeValuesDescription"));
		}
	}


	public static class TextResourceManagerExtensions
	{
		public static CurrentOutputBasicUIXamarinTexts CurrentOutputBasicUIXamarinTexts(this ITextResourceManager @this)
		{
			var ret = new CurrentOutputBasicUIXamarinTexts(@this);
		
			return @this.RegisterTextResource<CurrentOutputBasicUIXamarinTexts>(ret);
		}
    }
}
