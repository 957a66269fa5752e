namespace HMI.Core
{
    /// <summary>
    /// Implemented by typed wrappers around a plain argument.
    /// </summary>
    public interface ITypedArgument
    {
        /// <summary>
        /// Provides the wrapped <see cref="IArgument"/>.
        /// </summary>
        IArgument BaseArgument { get; }
    }
}
