namespace HMI.Core.Services;

using System;

/// <summary>
///   Use this attribute to annotate a service interface and show which observers have to
///   be registered if a service is available.
/// </summary>
[AttributeUsage(AttributeTargets.Interface)]
public sealed class ServiceObserverAttribute
     : Attribute
{
     /// <summary>
     ///   Initializes a new instance of the <see cref="ServiceObserverAttribute"/>.
     /// </summary>
     public ServiceObserverAttribute(params Type[] observers)
     {
          // The params array is stored as passed, so an attribute written without arguments yields
          // an empty array, never null.
          this.Observers = observers;
     }

     /// <summary>
     ///   Gets or sets all observer <see cref="Type"/>s for this service.
     /// </summary>
     public Type[] Observers
     {
          get;
          set;
     }
}
