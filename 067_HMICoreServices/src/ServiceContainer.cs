/*
 * Hosts a set of services built by a subclass and ties them to the HMI context's language and
 * data-model events. Initialize records the context, indexes the contract's class arguments by Id,
 * builds the services and registers the container with the resolved service manager; only after
 * registration succeeds does it subscribe to events. Close undoes the subscriptions and
 * unregisters. When the data model changes externally, the language is synced first, then the
 * matching known arguments are handed to each service on a background task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using LogLibrary;

namespace HMI.Core.Services
{
    public abstract class ServiceContainer : IServiceContainer
    {
        private IServiceManager serviceManager;
        private string id;
        private IContext context;
        private ILogger logger;
        private IEnumerable<IService> services;

        /// <summary>
        /// Subscribed with high priority; the same instance must be passed to both
        /// AddLanguageChangedListener and RemoveLanguageChangedListener.
        /// </summary>
        private readonly LanguageChangedListener languageChanged = new LanguageChangedListener(LanguageChangePriority.High);
        /// <summary>
        /// Contract arguments keyed by Id; ChangedArguments uses this to decide which incoming
        /// updates belong to this container.
        /// </summary>
        private readonly Dictionary<string, IArgument> arguments = new Dictionary<string, IArgument>();


        protected ServiceContainer()
        {
        }


        protected abstract IEnumerable<IService> CreateServices();

        public string Id
        {
            get => id;
            private set => id = value;
        }

        public IContext Context
        {
            get => context;
            private set => context = value;
        }

        public ILogger Logger
        {
            get => logger;
            private set => logger = value;
        }

        public IEnumerable<IService> Services
        {
            get => services;
            private set => services = value;
        }


        public (bool success, ServiceFunctionality functionality) Initialize(IContext context, string id)
        {
            Id = id;
            serviceManager = context.IoCContainer.Resolve<IServiceManager>();
            Logger = context.Logger;
            Context = context;

            IEnumerable<IArgument> contractArguments = Context.HmiContract?.ClassArguments;
            PopulateArgumentsDictionary(contractArguments);

            // ToList runs the subclass factory once, so every later enumeration sees the same
            // service instances.
            Services = CreateServices().ToList();
            if (!serviceManager.RegisterServiceContainer(this))
            {
                // Returning here skips the event subscriptions, so a failed registration leaves no
                // handlers attached.
                return (false, ServiceFunctionality.Undefined);
            }
            languageChanged.LanguageChanged += LanguageChanged;
            Context.Environment.AddLanguageChangedListener(languageChanged);
            Context.DataModelBackend.DataModelUpdatedFromExternalSource += DataModelBackend_DataModelUpdatedFromExternalSource;

            var firstService = Services?.FirstOrDefault();
            // Reports the first service's functionality, or the enum default when there are no
            // services.
            return (true, firstService?.Functionality ?? default(ServiceFunctionality));
        }

        public Task Close()
        {
            // Swapping in an empty sequence means a late data-model event finds no services to
            // notify.
            Services = Enumerable.Empty<IService>();
            languageChanged.LanguageChanged -= LanguageChanged;
            Context.Environment.RemoveLanguageChangedListener(languageChanged);

            Context.DataModelBackend.DataModelUpdatedFromExternalSource -= DataModelBackend_DataModelUpdatedFromExternalSource;

            serviceManager.UnregisterServiceContainer(this);
            return Task.CompletedTask;
        }

        private void LanguageChanged(object sender, EventArgs e)
        {
            SetLanguage(Context.Environment.Language);
        }

        private void SetLanguage(string language)
        {
            string targetLanguage = language;

            string currentLanguage = Context.TextResourceManager != null
                ? Context.TextResourceManager.CurrentLanguage
                : Context.TextTable.CurrentLanguage;

            // A null target, or one whose length differs from the current language, falls back to
            // the text table's language. For example, current "en-US" (5 characters) and target
            // "de" (2) gives the text table's value.
            if (targetLanguage == null || targetLanguage.Length != currentLanguage.Length)
            {
                Logger.Warn("ServiceContainer ignoring language change event because source and target languages do not match.", lineNumber: 100);
                targetLanguage = Context.TextTable.CurrentLanguage;
            }

            if (currentLanguage == targetLanguage)
            {
                return;
            }

            // Both text sources are updated when present, so they stay on the same language.
            if (Context.TextTable != null)
            {
                Context.TextTable.CurrentLanguage = targetLanguage;
            }
            if (Context.TextResourceManager != null)
            {
                Context.TextResourceManager.CurrentLanguage = targetLanguage;
            }
        }

        protected void PopulateArgumentsDictionary(IEnumerable<IArgument> arguments)
        {
            // Null input keeps the existing entries; otherwise the dictionary is rebuilt, entries
            // with an empty Id are skipped, and for a duplicate Id the last one wins.
            if (arguments == null) return;

            this.arguments.Clear();
            foreach (IArgument arg in arguments)
            {
                if (!string.IsNullOrEmpty(arg.Id))
                    this.arguments[arg.Id] = arg;
            }
        }

        protected virtual void DataModelBackend_DataModelUpdatedFromExternalSource(object sender, DataModelUpdatedEventArgs e)
        {
            SetLanguage(e.CurrentLanguage);

            // The sequence is lazy, so Any and each service's OnContractUpdated filter the update
            // list again.
            IEnumerable<IArgument> ownArguments = ChangedArguments(e.Arguments);

            if (!ownArguments.Any()) return;
            foreach (IService service in this.Services)
            {
                // The tasks are not awaited, so this handler returns before the services finish
                // and their order is not fixed.
                Task.Run(() => {
                    service.OnContractUpdated(ownArguments);
                });
            }
        }

        private IEnumerable<IArgument> ChangedArguments(List<IArgument> updatedArguments)
        {
            foreach (IArgument arg in updatedArguments)
            {
                if (arg.Id != null && arguments.ContainsKey(arg.Id))
                    yield return this.arguments[arg.Id];
            }
        }
    }
}
