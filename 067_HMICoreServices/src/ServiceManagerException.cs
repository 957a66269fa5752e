namespace HMI.Core.Services;

using System;
using System.Diagnostics.CodeAnalysis;

/// <summary>
///   This exeception is thrown when an error occurred that is directly reated to the
///   service manager.
/// </summary>
public class ServiceManagerException
     : Exception
{
     /// <summary>
     ///   Initializes a new instance of the <see cref="ServiceManagerException"/> type.
     /// </summary>
     public ServiceManagerException()
     {
     }

     /// <summary>
     ///   Initializes a new instance of the <see cref="ServiceManagerException"/> type.
     /// </summary>
     /// <param name="message">The message to describe the exception. The content of this message
     ///   will be logged.</param>
     public ServiceManagerException(String message)
          : base(message)
     {
     }
}
