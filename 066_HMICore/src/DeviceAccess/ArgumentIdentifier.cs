namespace HMI.Core.DeviceAccess
{
    /// <summary>
    ///   Identifier for argument.
    /// </summary>
    /// <example>
    ///   Using the ArgumentIdentifier with an existing Argument:
    ///   <code>
    /// IArgument arg;
    /// ArgumentIdentifier argId = new ArgumentIdentifier(arg);
    /// </code>
    ///   <para />
    ///   Using the ArgumentIdentifier for an undefined Argument within the system:
    ///   <code>
    /// ArgumentIdentifier argId = new ArgumentIdentifier("{PropSet}:/P_NameOfArg1");
    /// </code>
    /// </example>
    public class ArgumentIdentifier
    {
        /// <summary>
        /// Null when the identifier was built from a communication id only; CommunicationID and
        /// ArgumentID branch on this.
        /// </summary>
        private readonly IArgument m_Arg;
        private string m_Name;
        private string m_CommunicationId = string.Empty;
        private CommunicationFormat m_CommunicationFormat;
        private DataValue m_Data;
        private string m_Label;

        #region Constructors

        /// <summary>
        ///   Constructor of class <see cref = "ArgumentIdentifier" />.
        /// </summary>
        public ArgumentIdentifier(IArgument arg)
        {
            this.m_Arg = arg;
            this.Name = arg.Label.Value;
            this.CommunicationFormat = arg.CommunicationFormat;
            // Array size and value format come from the argument, and the scaling factor is 1.
            this.Data = new DataValue(arg.Value, arg.ValueFormat, arg.ArraySize);
        }


        /// <summary>
        ///   Constructor of class <see cref = "ArgumentIdentifier" />.
        /// </summary>
        public ArgumentIdentifier(string commId, object value = null)
        {
            this.m_Arg = null;
            m_CommunicationId = commId;

            Name = string.Empty;
            this.CommunicationFormat = CommunicationFormat.Unknown;
            Data = new DataValue(value);
        }

        #endregion
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name {
            get
            {
                return m_Name;
            }
            private set
            {
                m_Name = value;
            }
        }
        
        /// <summary>
        /// Gets the communication ID as specified in the database.
        /// </summary>
        /// <value>The communication ID.</value>
        public string CommunicationID
        {
          get
          {
              // The communication id is read live from the argument each time, unlike Name and
              // Data.
              return this.m_Arg != null ? m_Arg.CommunicationId : this.m_CommunicationId;          
          }
        }
        
        /// <summary>
        /// Gets the argument ID.
        /// </summary>
        /// <value>The argument ID.</value>
        public string ArgumentID
        {
          get
          {
                IArgument arg = m_Arg;
                if (arg == null)
                {
                    // Null means there is no argument behind this identifier, not an empty id.
                    return null;
                }
                return arg.Id;
          }
        }

        /// <summary>
        /// Gets the communication format.
        /// </summary>
        /// <value>The communication format.</value>
        public CommunicationFormat CommunicationFormat
        {
            get
            {
                return this.m_CommunicationFormat;
            }
            private set
            {
                this.m_CommunicationFormat = value;
            }
        }
        /// <summary>
        /// The data value of the argument.
        /// </summary>   
        public DataValue Data
        {
            get { return m_Data; }
            private set { m_Data = value; }
        }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>The label.</value>
        public string Label
        {
            get { return m_Label; }
            set { m_Label = value; }
        }
    }
}
