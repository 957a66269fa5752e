using System.Reflection;
using TextResources.ResourceManager;
using TextResources;

namespace Level.ConversionTable.Internationalization
{
	/// <summary>Localized texts of the conversion table component.</summary>
	public class LevelConversionTableTexts : LocalTextTableBase 
	{

		/// <summary>Message that the first row has an invalid value.</summary>
		public ITextResource ConversionTable_InvalidFirstRow 
		{
			get {
				// The resource is created on first read and cached, so later reads return the same
				// instance. The key string must match the resource entry name exactly.
				if(this.invalidFirstRow == null) {
					this.invalidFirstRow = this.CreateResource("ConversionTable_InvalidFirstRow");
				}
				return this.invalidFirstRow;
			}
		}


		/// <summary>Message that the values of the table do not increase monotonically.</summary>
		public ITextResource ConversionTable_IncreasingTableValidator 
		{
			get {
				if(this.increasingTableValidator == null) {
					this.increasingTableValidator = this.CreateResource("ConversionTable_IncreasingTableValidator");
				}
				return this.increasingTableValidator;
			}
		}


		/// <summary>Message that the table has more than the maximum value of rows.</summary>
		public ITextResource ConversionTable_MaxRowCountValidator 
		{
			get {
				if(this.maxRowCountValidator == null) {
					this.maxRowCountValidator = this.CreateResource("ConversionTable_MaxRowCountValidator");
				}
				return this.maxRowCountValidator;
			}
		}


		/// <summary>Message that the table has less than the minimum value of rows.</summary>
		public ITextResource ConversionTable_MinRowCountValidator 
		{
			get {
				if(this.minRowCountValidator == null) {
					this.minRowCountValidator = this.CreateResource("ConversionTable_MinRowCountValidator");
				}
				return this.minRowCountValidator;
			}
		}


		/// <summary>Message that the column has values that are negative numbers or zero.</summary>
		public ITextResource ConversionTable_PositiveNumberValidators 
		{
			get {
				if(this.positiveNumberValidators == null) {
					this.positiveNumberValidators = this.CreateResource("ConversionTable_PositiveNumberValidators");
				}
				return this.positiveNumberValidators;
			}
		}


		/// <summary>Message that the table has empty rows.</summary>
		public ITextResource ConversionTable_EmptyRowsValidator 
		{
			get {
				if(this.emptyRowsValidator == null) {
					this.emptyRowsValidator = this.CreateResource("ConversionTable_EmptyRowsValidator");
				}
				return this.emptyRowsValidator;
			}
		}


		/// <summary>
		/// The base name is a literal rather than derived from the type, so renaming or moving this
		/// class leaves it pointing at the old resource name unless it is edited here too.
		/// </summary>
		public LevelConversionTableTexts(ITextResourceManager textResourceManager)
			:base(textResourceManager, typeof(LevelConversionTableTexts).GetTypeInfo().Assembly, "Level.ConversionTable.Internationalization.LevelConversionTableTexts", "eng")
		{
		}


		/// <summary>
		/// Each cache field stays null until its property is first read.
		/// </summary>
		private ITextResource invalidFirstRow;

		private ITextResource increasingTableValidator;

		private ITextResource maxRowCountValidator;

		private ITextResource minRowCountValidator;

		private ITextResource positiveNumberValidators;

		private ITextResource emptyRowsValidator;

	}


	/// <summary>
	/// Extensions for registering the texts of the conversion table component.
	/// </summary>
	public static class TextResourceManagerExtensions
	{
		/// <summary>Returns the texts of the component Level.ConversionTable.</summary>
		public static LevelConversionTableTexts LevelConversionTableTexts( this ITextResourceManager @this )
		{
			// Each call builds a new texts object over this manager; the caller gets whatever
			// RegisterTextResource returns for it.
			return @this.RegisterTextResource<LevelConversionTableTexts>( new LevelConversionTableTexts(@this), false );
		}
	}

}
