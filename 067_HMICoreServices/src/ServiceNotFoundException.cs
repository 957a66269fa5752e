namespace HMI.Core.Services;

using System;

/// <summary>
///   Exception class for service requests for services not installed.
/// </summary>
public class ServiceNotFoundException
     : ServiceManagerException
{

     /// <summary>
     ///   Initializes a new instance of the <see cref="ServiceNotFoundException"/> type.
     /// </summary>
     /// <param name="message">The message to describe the exception. The content of this message
     ///   will be logged.</param>
     public ServiceNotFoundException(String message)
          : base(message)
     {
     }

}
