using TextResources;

namespace OpticheckDiagnosis.Runtime
{
    /// <summary>
    /// This object represents the chosen settings of the test beds and how certain tests should be executed.
    /// </summary>
    internal class Selection : ISelection
    {
        /// <summary>
        /// Backing field, so the setter can refuse changes to selections that are not user
        /// adjustable.
        /// </summary>
        private bool isSet;

        public Selection(string id, ITextResource name, bool defaultValue, bool canBeSet)
        {
            Id = id;
            Name = name;
            isSet = defaultValue;
            CanBeSet = canBeSet;
        }

        /// <inheritdoc />
        public string Id { get; }

        /// <inheritdoc />
        public ITextResource Name { get; private set; }

        /// <inheritdoc />
        public bool CanBeSet { get; private set; }

        /// <inheritdoc />
        public bool IsSet
        {
            get { return isSet; }
            // A fixed selection ignores every assignment, whatever value is given, and always
            // keeps its default.
            set { isSet = CanBeSet ? value : isSet; }
        }
    }

    /// <summary>
    /// This object represents the chosen settings of the test beds and how certain tests should be executed.
    /// The generic parameter is used to store data that is associated with a setting.
    /// </summary>
    /// <typeparam name="T">The type of the associated data instance.</typeparam>
    internal class Selection<T> : Selection
    {
        /// <summary>
        /// Inverts the meaning of IsSet for execution, so an unticked option can switch tests on.
        /// </summary>
        private readonly bool reverseExecution;

        public Selection(T data, string id, ITextResource name, bool defaultValue, bool canBeSet,
                         bool reverseExecution) : base(id, name, defaultValue, canBeSet)
        {
            Data = data;
            this.reverseExecution = reverseExecution;
        }

        /// <summary>
        /// The data that is associated with a setting.
        /// </summary>
        public T Data { get; private set; }

        /// <summary>
        /// Determines whether or not a subset of tests should be executed for specific <see cref="IVerifier" />.
        /// </summary>
        public bool IsSelectedForExecution()
        {
            // Acts as an XOR: set and not reversed gives true, unset and reversed gives true, the
            // other two give false.
            return (IsSet && !reverseExecution) || (!IsSet && reverseExecution);
        }
    }
}
