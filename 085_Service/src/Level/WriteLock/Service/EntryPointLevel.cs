/*
 * Supplies the service container with one write-lock service built from the inherited Context.
 */
using System.Collections.Generic;
using HMI.Core.Services;


namespace Level.WriteLock.Service
{
   public class EntryPointLevel : ServiceContainer
   {
      protected override IEnumerable<IService> CreateServices()
      {
         // Created lazily; each enumeration of the sequence constructs a new instance.
         yield return new GALRADEXWriteLockService(Context);
      }
   }
}
