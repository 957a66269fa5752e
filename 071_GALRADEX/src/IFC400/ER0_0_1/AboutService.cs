/*
 * Supplies about-screen data for a mobile HMI contract: a fixed application name and web address,
 * a logo read from an embedded resource, and one typed argument holding an enumerated value. The
 * argument is taken from the shared argument array at Offset. It is built on first access and then
 * cached in the public field. ClassArguments and StructureLength together describe the single slot
 * this contract uses in that array, so adding an argument means updating both and using a further
 * offset.
 */
namespace IFC400.ER0_0_1
{
    using global::AboutService.Contract.Arguments;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using TextResources;
    using TextResources.ResourceManager;

    public class AboutService : ContractBase, IAboutServiceMobileContract
    {
        /// <summary>
        /// Cache for BaseDTMType; it stays null until the property is first read.
        /// </summary>
        public BaseDTMType_FormatInfo_ItemTypedArgument<int> _BaseDTMType;

        /// <summary>
        /// Context entry point; it passes offset 0, so the argument comes from index 0 of the
        /// context's array.
        /// </summary>
        public AboutService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }
               
        /// <summary>
        /// Each read calls GetCompanyLogo and so opens a new stream instead of returning a shared
        /// one.
        /// </summary>
        public Stream CompanyLogo
        {
            get
            {
                return this.GetCompanyLogo();
            }
        }

        /// <summary>
        /// URL to the company website -> the full URL needed to simply hand it over to OpenUrlAsync (or similar) as parameter. Format: http://www.domain.com/
        /// </summary>
        public string CompanyUrl
        {
            get
            {
                return "http://www.jaldeto.com";
            }
        }

        public Stream GetCompanyLogo()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            
            // The resource name is the assembly name plus ".Resources.jaldeto_logo.png";
            // GetManifestResourceStream returns null if no resource has that exact name, and the
            // caller owns and must dispose the stream.
            return assembly.GetManifestResourceStream($"{assembly.GetName().Name}.Resources.jaldeto_logo.png");
        }

        public int Offset
        {
            get;
        }

        public ITextResource ApplicationName
        {
            get;
        } = new DelegateTextResource(new DelegateTextResourceGetter<string>(() => "OPTICHECK Flow Mobile"));

        public AboutService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Builds an enum container named "BaseDTMType" and wraps Arguments[Offset] with two
        /// conversions. A raw value maps to the first container item whose Value compares equal, or
        /// to the default when no item matches. An item maps back to a raw value through its Value.
        /// The container's full item list is passed as the available choices.
        /// </summary>
        private BaseDTMType_FormatInfo_ItemTypedArgument<T> CreateBaseDTMType<T>()
        {
            var enumContainer = new BaseDTMType_FormatInfo<T>("BaseDTMType", base.Environment, base.TextResourceManager);
            return new BaseDTMType_FormatInfo_ItemTypedArgument<T>(
                base.Arguments[Offset],
                base.TextResourceManager,
                new TypedArgumentConversion<T, BaseDTMType_FormatInfo_Item<T>>((argument, value) => enumContainer.All.FirstOrDefault(item => EnumFieldConverter<T>.Equality<int>(value, item.Value))),
                new TypedArgumentConversion<BaseDTMType_FormatInfo_Item<T>, T>((argument, item) => EnumFieldConverter<T>.ConvertFrom<int>(item.Value)),
                enumContainer.All);
        }

        public BaseDTMType_FormatInfo_ItemTypedArgument<int> BaseDTMType
        {
            get
            {
                return _BaseDTMType ?? (_BaseDTMType = this.CreateBaseDTMType<int>());
            }
            // Reading through the BaseDTMType getter creates the argument if needed. Only the
            // given argument's Value is copied, and the cached instance is kept.
            set
            {
                ((TypedArgument<int>)this.BaseDTMType).Value = ((TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Matches the one argument yielded by ClassArguments.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 1;
            }
        }

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return BaseDTMType;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        public static string ContractId = "AboutService.EntryPoint";
    }
}
