// Stand-in written from the generated contracts' calls: binds one HMI element user to the conversion
// between a combo item and the value of type T (item to value, or value to item).
using System;

namespace HMI.Core.ContractGeneration
{
    public class BinderCommand<TItem, T>
    {
        private readonly Func<object, TItem, T> toValue;
        private readonly Func<object, T, TItem> toItem;

        public BinderCommand(HmiElementUserReference user, Func<object, TItem, T> toValue)
        {
            User = user;
            this.toValue = toValue;
        }

        public BinderCommand(HmiElementUserReference user, Func<object, T, TItem> toItem)
        {
            User = user;
            this.toItem = toItem;
        }

        public HmiElementUserReference User { get; }

        public T ToValue(object sender, TItem item)
        {
            return toValue(sender, item);
        }

        public TItem ToItem(object sender, T value)
        {
            return toItem(sender, value);
        }
    }
}
