/*
 * Base behavior that exposes the object it is attached to and keeps its own BindingContext equal
 * to that object's. This lets bindings declared on the behavior resolve against the same view
 * model as the control.
 */
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Behaviors
{
    public class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;
            if (bindable.BindingContext != null)
            {
                // Copies an existing context at once; later changes arrive through the
                // BindingContextChanged handler subscribed below.
                BindingContext = bindable.BindingContext;
            }

            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            // Cleared on detach, so AssociatedObject is null whenever the behavior is not
            // attached.
            AssociatedObject = null;
        }

        void OnBindingContextChanged(object sender, System.EventArgs e)
        {
            OnBindingContextChanged();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
