namespace DeviceModel.ModelPlugins
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using global::DeviceModel.GenericDeviceModel;
    using global::DeviceModel.GenericDeviceModel.Interfaces;
    using global::DeviceModel.LocalizationModel;
    using global::DeviceModel.ModelPlugins.Interfaces;

    using ProtoBuf;

    /// <summary>
    /// A user interface plugin
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class UIPlugin : DeviceModelItem, IPlugin
    {
        /// <summary>
        /// Name of the assembly
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        protected string assemblyName;

        /// <summary>
        /// Full name of the class to include the namespaces
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        protected string fullName;

        /// <summary>
        /// List of arguments which should be passed to the method.
        /// </summary>
        [DataMember]
        protected IEnumerable<IBasicModelItem> argumentList;

        /// <summary>
        /// Helper property used for protobuf serialization
        /// </summary>
        [ProtoMember(3, AsReference = true, OverwriteList = true)]
        private IEnumerable<BasicModelItem> Argument
        {
            // Same protobuf bridge as in Service: null means field 3 is omitted, and every
            // argument must be a BasicModelItem.
            get
            {
                if (this.argumentList == null)
                {
                    return null;
                }

                return this.argumentList.Cast<BasicModelItem>();
            }

            set
            {
                // Copied into a concrete List because the field is typed only as an IEnumerable.
                this.argumentList = value.Cast<IBasicModelItem>().ToList();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UIPlugin" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="classification">The classification.</param>
        /// <param name="textProvider">The text provider.</param>
        /// <param name="valid">if set to <c>true</c> [valid].</param>
        /// <param name="image">The image.</param>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="fullName">Fullname of the service</param>
        /// <param name="argumentList">List of arguments which should be passed</param>
        public UIPlugin(
            string id,
            ItemClassification classification,
            TextProvider textProvider,
            bool valid,
            string image,
            string assemblyName,
            string fullName,
            IEnumerable<IBasicModelItem> argumentList)
            : base(id, classification, textProvider, valid, image)
        {
            this.AssemblyName = assemblyName;
            this.FullName = fullName;
            // Stored as given without a copy, so a null here is returned as an empty sequence by
            // the ArgumentList getter.
            this.ArgumentList = argumentList;
        }

        /// <summary>
        /// Default ctor to be able to use DataContractSerializer (DeSerialization)
        /// </summary>
        public UIPlugin()
        {
            // A UIPlugin read from data with no arguments starts with an empty, non-null list.
            this.ArgumentList = new IBasicModelItem[0];
        }

        /// <summary>
        /// Name of the assembly
        /// </summary>
        /// <value>
        /// The name of the assembly.
        /// </value>
        public string AssemblyName
        {
            get
            {
                return this.assemblyName;
            }

            set
            {
                this.assemblyName = value;
            }
        }

        /// <summary>
        /// Full name of the class to include the namespaces
        /// </summary>
        /// <value>
        /// The full name.
        /// </value>
        public string FullName
        {
            get
            {
                return this.fullName;
            }

            set
            {
                this.fullName = value;
            }
        }

        /// <summary>
        /// List of arguments which should be passed to the method.
        /// </summary>
        /// <value>
        /// The argument list.
        /// </value>
        public IEnumerable<IBasicModelItem> ArgumentList
        {
            get
            {
                if (this.argumentList == null)
                {
                    // Never returns null, so callers can enumerate the result without checking.
                    return Enumerable.Empty<IBasicModelItem>();
                }

                return this.argumentList;
            }

            set
            {
                this.argumentList = value;
            }
        }
    }
}
