/*
 * Exposes localized texts for the en-US and nl-BE cultures, read from the named resource set in
 * this assembly, with each text created on first read and then cached.
 */
using TextResources;
using TextResources.ResourceManager;

namespace HMI.Runtime.DeviceModel.Internationalization
{
    public class Translations : LocalTextTableBase
    {
        public Translations(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(Translations).Assembly, "HMI.DeviceModel.Translations", new [] { "en-US", "nl-BE" })
        { }

		/// <summary>
		/// Stays null until the property below first runs, then holds that resource for later
		/// reads.
		/// </summary>
		private ITextResource _title_configuration;
		public ITextResource title_configuration
        {
			get
            {
				if (_title_configuration == null)
				{
					_title_configuration = CreateResource("title_configuration");
				}

				return _title_configuration;
			}
        } 
    }
}
