namespace HMI.Core.Services;

using System;

/// <summary>
///   Class to reference a service and to take care that the service will be returned
///   with the call to <see cref="Dispose()"/>.
/// </summary>
/// <typeparam name="TService">The service type.</typeparam>
public class ServiceReference<TService>
     : IServiceReference, IDisposable
     where TService : class, IService
{
     /// <summary>
     ///   Gets the service.
     /// </summary>
     public TService Service { get; private set; }

     /// <summary>
     /// Explicit implementation lets callers holding only IServiceReference reach the service
     /// without knowing TService.
     /// </summary>
     IService IServiceReference.Service => this.Service;

     /// <summary>
     ///   Initializes a new instance of <see cref="ServiceReference{TService}"/>.
     /// </summary>
     /// <param name="service">The service to reference.</param>
     /// <param name="onDispose">An action to call when the service is disposed.</param>
     public ServiceReference(TService service, Action<TService> onDispose)
     {
          this.Service = service;
          this.onDispose = onDispose;
     }

     private readonly Action<TService> onDispose;
     private Boolean disposed;

     /// <summary>
     ///   Is called when this instance is disposed.
     /// </summary>
     /// <param name="disposing">Is <c>true</c> when called synchron, <c>false</c> when
     ///   called by the finalizer.</param>
     protected virtual void Dispose(Boolean disposing)
     {
          // The flag makes a second Dispose a no-op, so the onDispose action runs at most once and
          // the service is returned only once.
          if(!this.disposed && disposing)
          {
               this.onDispose?.Invoke(this.Service);
               // Clearing the reference keeps callers from using a service after it has been
               // handed back.
               this.Service = default;
          }

          // Set even when disposing is false, so a finalizer pass marks the instance done without
          // running onDispose.
          this.disposed = true;
     }

     /// <summary>
     ///   Calls <see cref="Dispose(Boolean)"/> with disposing set to <c>true</c>. Do not
     ///   override this method and define Dispose logic always in <see cref="Dispose(Boolean)"/>.
     /// </summary>
     public void Dispose()
          => this.Dispose(true);
}
