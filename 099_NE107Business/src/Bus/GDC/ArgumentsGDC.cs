using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using HMI.Core.Utils;
using NE107.Business.Bus.GDC.States;
using NE107.Business.Configuration;
using NE107.Business.Mapping;
using NE107.Contract;
using NE107.Lib.Payload;
using Communication.Extensions;
using NE107.Lib.Bus.HART;
using NE107.Lib.Bus.PB;

namespace NE107.Business.Bus.GDC
{
    /// <summary>
    /// HART arguments for NE107.
    /// </summary>
    public class ArgumentsGDC : NE107Args
    {
        /// <summary>
        /// Gets or sets the status mapping argument.
        /// </summary>
        public IArgument Mapping { get; set; }

        /// <summary>
        /// Gets or sets the group status argument.
        /// </summary>
        public IArgument GroupStatus { get; set; }

        /// <summary>
        /// Gets or sets the detailed group argument array.
        /// </summary>
        public IArgument[] DetailedGroupStatus { get; set; }

        /// <summary>
        /// Sets the arguments to their default values and includes arguments in request.
        /// </summary>
        public override void SetMappingToDefault()
        {
            // Only the mapping is reset; the group status and detailed status arguments keep their
            // values.
            this.Mapping.Value = this.Mapping.DefaultValue;
        }
    }
}
