using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace MeasurementValuesService.Internationalization
{
    /// <summary>
    /// Localization class for C# resources MeasurementValuesService (automatically generated)
    /// </summary>
    public class MeasurementValuesServiceTexts : LocalTextTableBase
    {
        #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MeasurementValuesServiceTexts" /> class.
		/// </summary>
		/// <param name="textResourceManager">The text resource manager.</param>
		public MeasurementValuesServiceTexts(ITextResourceManager textResourceManager)
			: base(textResourceManager, typeof(MeasurementValuesServiceTexts).Assembly, "MeasurementValuesService", new[] { "Measurement Groups", "de-DE", "en-US", "es-ES", "ru-RU", "tr-TR", "zh-CN" })
        {
        }

        #endregion Constructors

		private ITextResource CreateResource(int id) => CreateResource(id.ToString());

        #region Fields

		/// <summary>
		/// Each field stays null until its property is first read and then keeps the created
		/// resource for the lifetime of this table.
		/// </summary>
		private ITextResource name;
		
		private ITextResource timestamp;
		
		private ITextResource measurement;
		
		private ITextResource value;
		
		private ITextResource unit;
		
		private ITextResource rangeMin;
		
		private ITextResource rangeMax;

		#endregion Fields        

        #region Properties

		/// <summary>
		/// Gets the text Name
		/// <para>English: Name</para>
		/// <para>German: Name</para>
		/// <para>Spanish: Nombre</para>
		/// <para>Russian: Имя</para>
		/// <para>Turkish: Isim</para>
		/// <para>Simplified Chinese: 名称</para>
		/// </summary>
		public ITextResource Name
		{
			// Each resource is created on first access and cached, so repeated reads return the
			// same instance.
			get
			{
				if(this.name == null)
				{
					// The number passed to CreateResource selects the entry in the generated text
					// table; numbers 2 to 8 follow the order of the properties, and renumbering
					// one here would show a different caption.
					this.name = CreateResource(2);
				}
				return this.name;
			}
		}
		
		/// <summary>
		/// Gets the text Timestamp
		/// <para>English: Timestamp</para>
		/// <para>German: Zeitstempel</para>
		/// <para>Spanish: Marca de fecha/hora</para>
		/// <para>Russian: Временная отметка</para>
		/// <para>Turkish: Zaman Damgası</para>
		/// <para>Simplified Chinese: 时间戳记</para>
		/// </summary>
		public ITextResource Timestamp
		{
			get
			{
				if(this.timestamp == null)
				{
					this.timestamp = CreateResource(3);
				}
				return this.timestamp;
			}
		}
		
		/// <summary>
		/// Gets the text Measurement
		/// <para>English: Measurement</para>
		/// <para>German: Messung</para>
		/// <para>Spanish: Medición</para>
		/// <para>Russian: Измерение</para>
		/// <para>Turkish: Ölçüm</para>
		/// <para>Simplified Chinese: 测量值</para>
		/// </summary>
		public ITextResource Measurement
		{
			get
			{
				if(this.measurement == null)
				{
					this.measurement = CreateResource(4);
				}
				return this.measurement;
			}
		}
		
		/// <summary>
		/// Gets the text Value
		/// <para>English: Value</para>
		/// <para>German: Wert</para>
		/// <para>Spanish: Valor</para>
		/// <para>Russian: Значение</para>
		/// <para>Turkish: Değer</para>
		/// <para>Simplified Chinese: 值</para>
		/// </summary>
		public ITextResource Value
		{
			get
			{
				if(this.value == null)
				{
					this.value = CreateResource(5);
				}
				return this.value;
			}
		}
		
		/// <summary>
		/// Gets the text Unit
		/// <para>English: Unit</para>
		/// <para>German: Einheit</para>
		/// <para>Spanish: Unidad</para>
		/// <para>Russian: Единица</para>
		/// <para>Turkish: Birim</para>
		/// <para>Simplified Chinese: 单位</para>
		/// </summary>
		public ITextResource Unit
		{
			get
			{
				if(this.unit == null)
				{
					this.unit = CreateResource(6);
				}
				return this.unit;
			}
		}
		
		/// <summary>
		/// Gets the text RangeMin
		/// <para>English: RangeMin</para>
		/// <para>German: Messbereich Min</para>
		/// <para>Spanish: Rango mín.</para>
		/// <para>Russian: Диапазон, мин.</para>
		/// <para>Turkish: Aralık Min.</para>
		/// <para>Simplified Chinese: 范围最小值</para>
		/// </summary>
		public ITextResource RangeMin
		{
			get
			{
				if(this.rangeMin == null)
				{
					// RangeMin and RangeMax keep separate numbers so both limit columns can be
					// translated independently.
					this.rangeMin = CreateResource(7);
				}
				return this.rangeMin;
			}
		}
		
		/// <summary>
		/// Gets the text RangeMax
		/// <para>English: RangeMax</para>
		/// <para>German: Messbereich Max</para>
		/// <para>Spanish: Rango máx.</para>
		/// <para>Russian: Диапазон, макс.</para>
		/// <para>Turkish: Aralık Mak.</para>
		/// <para>Simplified Chinese: 范围最大值</para>
		/// </summary>
		public ITextResource RangeMax
		{
			get
			{
				if(this.rangeMax == null)
				{
					this.rangeMax = CreateResource(8);
				}
				return this.rangeMax;
			}
		}

        #endregion Properties
    }

    /// <summary>
    /// Instantiation extension class for the C# resource <see cref="MeasurementValuesServiceTexts" />
    /// </summary>
    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Instantiates the C# resource <see cref="MeasurementValuesServiceTexts"/>
        /// </summary>
        /// <param name="this">The text resource manager.</param>
        /// <returns>Resource object</returns>
        public static MeasurementValuesServiceTexts MeasurementValuesServiceTexts(this ITextResourceManager @this)
        {
            // Each call builds a new table and registers it with the manager; the second argument
            // is passed as false.
            return @this.RegisterTextResource(new MeasurementValuesServiceTexts(@this), false);
        }
    }
}
