/*
 * Exposes a fixed set of localized text entries, such as service names, a device name and
 * access-role labels, as typed properties on top of LocalTextTableBase. The constructor hands the
 * base class the text resource manager, this assembly, a resource base name and a four-entry
 * string array. Each property creates its ITextResource on first read by calling CreateResource
 * with a fixed key, and keeps it in a backing field for later reads. The extension method at the
 * end is the entry point: it builds a Translations for a given manager and returns whatever
 * RegisterTextResource yields for it.
 */
namespace DeviceIdentificationService.Internationalization
{
    using TextResources;
    using TextResources.ResourceManager;

    public class Translations : LocalTextTableBase
    {
        /// <summary>
        /// Backing fields start out null and are filled lazily by the matching property; once a
        /// field is set, every later read returns that same instance.
        /// </summary>
        private ITextResource standardInfoServiceName_;
        private ITextResource bleInfoServiceName_;
        private ITextResource deviceName_;
        private ITextResource accessRole_;
        private ITextResource expert_;
        private ITextResource operator_;
        private ITextResource service_;
        private ITextResource user_;
        private ITextResource viewer_;
        private ITextResource production_;
        private ITextResource factory_;
        private ITextResource noAccess_;

        /// <summary>
        /// The resource base name and the four names are passed through unchanged; how they are
        /// used is decided by LocalTextTableBase.
        /// </summary>
        public Translations( ITextResourceManager textResourceManager )
            : base( textResourceManager, typeof( Translations ).Assembly, "DeviceIdentificationService.BlueDisp.DeviceIdentificationService.internationalization.Translations", new string[] { "GND", "Value", "Unit", "FrontPanelUnit" } )
        {
        }

        public ITextResource StandardInfoServiceName
        {
            get
            {
                // A null field fails the is-test, so the first read creates the resource. The key
                // string must match an entry in the resource table named in the constructor, and
                // the same pattern repeats in every property below.
                if(!(this.standardInfoServiceName_ is ITextResource))
                {
                    this.standardInfoServiceName_ = this.CreateResource( "StandardInfoServiceName" );
                }

                return (this.standardInfoServiceName_ as ITextResource);
            }
        }

        public ITextResource BleInfoServiceName
        {
            get
            {
                if( !( this.bleInfoServiceName_ is ITextResource ) )
                {
                    this.bleInfoServiceName_ = this.CreateResource( "BleInfoServiceName" );
                }

                return ( this.bleInfoServiceName_ as ITextResource );
            }
        }

		public ITextResource DeviceName
		{
			get
			{
				if(!(this.deviceName_ is ITextResource))
				{
					this.deviceName_ = this.CreateResource("DeviceName");
				}

				return(this.deviceName_ as ITextResource);
			}
		}

		public ITextResource AccessRole
		{
			get
			{
				if(!(this.accessRole_ is ITextResource))
				{
					this.accessRole_ = this.CreateResource("AccessRole");
				}

				return(this.accessRole_ as ITextResource);
			}
		}

		public ITextResource Expert
		{
			get
			{
				if(!(this.expert_ is ITextResource))
				{
					this.expert_ = this.CreateResource("Expert");
				}

				return(this.expert_ as ITextResource);
			}
		}

		public ITextResource Operator
		{
			get
			{
				if(!(this.operator_ is ITextResource))
				{
					this.operator_ = this.CreateResource("Operator");
				}

				return(this.operator_ as ITextResource);
			}
		}

		public ITextResource Service
		{
			get
			{
				if(!(this.service_ is ITextResource))
				{
					this.service_ = this.CreateResource("Service");
				}

				return(this.service_ as ITextResource);
			}
		}

		public ITextResource User
		{
			get
			{
				if(!(this.user_ is ITextResource))
				{
					this.user_ = this.CreateResource("User");
				}

				return(this.user_ as ITextResource);
			}
		}

		public ITextResource Viewer
		{
			get
			{
				if(!(this.viewer_ is ITextResource))
				{
					this.viewer_ = this.CreateResource("Viewer");
				}

				return(this.viewer_ as ITextResource);
			}
		}

		public ITextResource Production
		{
			get
			{
				if(!(this.production_ is ITextResource))
				{
					this.production_ = this.CreateResource("Production");
				}

				return(this.production_ as ITextResource);
			}
		}

		public ITextResource Factory
		{
			get
			{
				if(!(this.factory_ is ITextResource))
				{
					this.factory_ = this.CreateResource("Factory");
				}

				return(this.factory_ as ITextResource);
			}
		}

		public ITextResource NoAccess
		{
			get
			{
				if(!(this.noAccess_ is ITextResource))
				{
					this.noAccess_ = this.CreateResource("NoAccess");
				}

				return(this.noAccess_ as ITextResource);
			}
		}
	}

	public static class TextResourceManagerExtensions
	{
		/// <summary>
		/// Each call constructs a new table, but the caller receives the instance that
		/// RegisterTextResource returns, with false as its second argument, so use the returned
		/// value rather than assume it is the one just built.
		/// </summary>
		public static Translations Translations( this ITextResourceManager @this)
		{
			return(@this.RegisterTextResource<Translations>(new Translations(@this), false));
		}
	}
}
