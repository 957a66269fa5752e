/*
 * A text resource that looks up one key in an ITextTable, passing its default text along, and
 * caches the result until the next language change.
 */
namespace TextResources.ResourceManager
{
	public class TextTableTextResource : TextResourceBase
	{
		private readonly ITextTable textTable;
		private readonly string key;
		private readonly string defaultText;

		public TextTableTextResource(ITextTable textTable, string key, string defaultText = "")
		{
			this.textTable = textTable;
			this.key = key;
			this.defaultText = defaultText;
		}
		protected override string GetResourceValue()
		{
			return this.textTable.GetText(key, defaultText);
		}
	}
}
