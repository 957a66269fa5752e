/*
 * Text resource whose text is the Value of the argument given to its constructor.
 */
using TextResources.ResourceManager;

namespace HMI.Core.ResourceManager
{
    public class ArgumentTextResource : TextResourceBase
    {
        private readonly IArgument m_Argument;

        public ArgumentTextResource(IArgument argument)
        {
            this.m_Argument = argument;
        }

        public IArgument Argument
        {
            get
            {
                return this.m_Argument;
            }
        }

        #region Overrides of TextResourceBase

        /// <summary>
        /// Reads Argument.Value on each call, with no copy stored here. A null argument fails here,
        /// not in the constructor.
        /// </summary>
        protected override string GetResourceValue()
        {
            return this.Argument.Value;
        }

        #endregion
    }
}
