using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using NE107.Lib.Config;
using System;

namespace NE107.Service.Contract
{
#pragma warning disable CS1572  //  XML comment has a param	tag, but there is no parameter by that name
	/// <summary>
	/// Common contract every fieldbus-specific NE107 service extends; it also declares critical
	/// dependencies, so implementations must supply them.
	/// </summary>
	public interface INE107ServiceContract : IServiceHmiContract, ICriticalDependencies
	{
		/// <summary>
		/// config container for Council instance
		/// </summary>
		INE107StatusConfig Config { get; }

        /// <summary>
        /// UpdateStatusInterval for test purposes
        /// </summary>
        TimeSpan UpdateStatusInterval { get; }

        /// <summary>
        /// Combo argument whose integer members select the communication flag value.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> CommunicationFlag { get; }


        /// <summary>
        /// Indicates whether the service supports multiple mapping. 
        /// </summary>
        /// <remarks>By default is false, because single user environment.</remarks>
        bool AllowMultipleMapping { get; }

		/// <summary>
		/// Indicates whether the service is maskable for status events. 
		/// </summary>
		/// <remarks>By default is false!</remarks>
		bool IsEventMaskable { get; }

		/// <summary>
		/// Indicates whether the service supports change mapping. 
		/// </summary>
		/// <remarks>By default is false!</remarks>
		bool HasChangeMappingFunctionality { get; }

	    /// <summary>
		/// Indicates the minimum role required for change mapping. 
		/// </summary>
		AccessRole ChangeMappingMinimumRole { get; }

	    /// <summary>
		/// Indicates the minimum role required for clear events. 
		/// </summary>
		AccessRole ClearEventsMinimumRole { get; }

		/// <summary>
		/// Indicates whether the service supports clearing events on the device itself. 
		/// </summary>
		/// <remarks>By default is false!</remarks>
		bool HasClearEventsFunctionality { get; }
	}
#pragma warning restore CS1572   //  XML comment has a param	tag, but there is no parameter by that name
}
