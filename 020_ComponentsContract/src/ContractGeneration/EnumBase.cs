// Stand-in written from the generated contracts' calls: base of the generated enumeration classes,
// which read their items' fields from the environment's localized information set.
using System.Collections.Generic;
using TextResources;

namespace HMI.Core.ContractGeneration
{
    public abstract class EnumBase : ILocalizable
    {
        private readonly object sync = new object();
        private IDictionary<string, IDictionary<string, string>> values;

        protected EnumBase(string name, IEnvironment environment, ITextResourceManager textResourceManager)
        {
            Name = name;
            Environment = environment;
            TextResourceManager = textResourceManager;
            ValuesGetter = GetValues;
            textResourceManager?.RegisterTextResource(this);
        }

        public string Name { get; }

        public IEnvironment Environment { get; }

        public ITextResourceManager TextResourceManager { get; }

        public EnumFieldConverter.ValuesGetter ValuesGetter { get; }

        /// <summary>
        /// The information set is read once per language.
        /// </summary>
        private IDictionary<string, IDictionary<string, string>> GetValues()
        {
            lock (sync)
            {
                return values ?? (values = Environment?.GetInformationSetLocalized(Name));
            }
        }

        public virtual void OnLanguageChanged()
        {
            lock (sync)
            {
                values = null;
            }
        }
    }
}
