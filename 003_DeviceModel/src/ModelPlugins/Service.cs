namespace DeviceModel.ModelPlugins
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using global::DeviceModel.GenericDeviceModel;
    using global::DeviceModel.GenericDeviceModel.Interfaces;
    using global::DeviceModel.ModelPlugins.Interfaces;

    using ProtoBuf;

    /// <summary>
    /// A service
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class Service : BasicModelItem, IPlugin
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
            // Returning null when there is no list lets protobuf-net skip field 3 entirely,
            // instead of writing an empty list.
            get
            {
                if (this.argumentList == null)
                {
                    return null;
                }

                // Every argument has to be a BasicModelItem, or this lazy cast throws while
                // serializing.
                return this.argumentList.Cast<BasicModelItem>();
            }

            set
            {
                // Assumes protobuf-net never passes null. The list is copied into a concrete List
                // because the argument field is declared only as an IEnumerable.
                this.argumentList = value.Cast<IBasicModelItem>().ToList();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Service"/> class.
        /// </summary>
        /// <param name="id">The Identifier.</param>
        public Service(string id)
            : base(id)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Service"/> class.
        /// </summary>
        /// <param name="id">The Identifier.</param>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="fullName">Fullname of the service</param>
        public Service(string id, string assemblyName, string fullName)
            : base(id)
        {
            this.AssemblyName = assemblyName;
            this.FullName = fullName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Service"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="fullName">Fullname of the service</param>
        /// <param name="argumentList">List of arguments which should be passed</param>
        public Service(string id, string assemblyName, string fullName, IEnumerable<IBasicModelItem> argumentList)
            : this(id, assemblyName, fullName)
        {
            // The argument sequence is stored as given, without a copy, so later changes to the
            // caller's collection show up in this service.
            this.ArgumentList = argumentList;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Service" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="assemblyName">Name of the assembly.</param>
        /// <param name="fullName">Fullname of the service</param>
        /// <param name="argumentList">List of arguments which should be passed</param>
        public Service(string id, string assemblyName, string fullName, params IBasicModelItem[] argumentList)
            : this(id, assemblyName, fullName)
        {
            this.ArgumentList = argumentList;
        }

        /// <summary>
        /// Default ctor to be able to use DataContractSerializer (DeSerialization)
        /// </summary>
        protected Service()
        {
            // Starts from an empty argument list, so a deserialized service with no arguments in
            // the data still has an empty, non-null list.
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
                    // Callers always get a sequence to enumerate, even after null has been
                    // assigned.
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
