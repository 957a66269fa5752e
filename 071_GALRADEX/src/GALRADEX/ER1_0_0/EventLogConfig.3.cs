using System;
using System.Collections.Generic;

using HMIContracts.Internationalization;

using EventLog.UI.Contract;
using EventLog.Service.Contract;
using EventLog.Service.Contract.Common;
using Common;

namespace GALRADEX.ER1_0_0
{
    internal partial class EventLogConfig
    {
        /// <summary>
        /// Throws KeyNotFoundException when no resolver is registered for T, and
        /// InvalidCastException when the stored object is not an EventResolver&lt;T&gt;.
        /// </summary>
        public T GetEvent<T>(int key) where T : IEventLogItem
        {
            return ((EventResolver<T>)eventResolvers[typeof(T)]).GetEventItem(key);
        }
    }

    internal class EventTypeContract : IEventTypeContract
    {
        private readonly EventIconContract iconContract = new EventIconContract();

        public EventTypeContract(int id, TextResources.ITextResource name, string icon)
        {
            Id = id;
            Name = name;

            // Icons are always looked up as embedded resources in HMIContracts.dll, so the path
            // must name a resource in that assembly.
            iconContract.IconPath = icon;
            iconContract.AssemblyName = "HMIContracts.dll";
            iconContract.IsEventIconEmbeddedResource = true;
        }

        public int Id { get; }

        public TextResources.ITextResource Name { get; }

        public IEventTypeImageContract ImageContract => iconContract;
    }

    internal class EventIconContract : IEventTypeImageContract
    {
        public string IconPath { get; set; }
        public string AssemblyName { get; set; }
        public bool IsEventIconEmbeddedResource { get; set; }
    }
}
