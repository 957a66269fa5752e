/*
 * Supplies the container's services: a single ModelInfoService, built only when the context's
 * environment is an Environment instance.
 */
using System;
using System.Collections.Generic;
using HMI.Core.Services;
using HMI.Runtime.DeviceModel.Utils;

namespace HMI.Runtime.DeviceModel.Services.ModelInfo
{
    public class EntryPoint : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            // A null environment, or an environment of any other type, yields an empty sequence.
            if (Context.Environment is not Environment environment)
            {
                yield break;
            }

            yield return new ModelInfoService(Context, environment);
        }
    }
}
