/*
 * Plain settable implementation of a combo member that holds a display name, help text, value,
 * image and extra information, with no logic or validation.
 */
using TextResources;

using HMI.Core;
using HMI.Core.ContractGeneration;




namespace Components.Contract
{
    public class StandardComboMember<T> : IStandardComboMember<T>
    {
        #region Implementation of IStandardComboMember<T>

        public ITextResource Name
        {
            get; set;
        }

        public ITextResource Help
        {
            get;
            set;
        }

        public T Value
        {
            get; set;
        }

        public string Image
        {
            get; set;
        }

        public string ExtraInformation
        {
            get; set;
        }

        #endregion
    }

}
