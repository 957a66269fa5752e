// Stand-in for CommunityToolkit.Maui.Markup's fluent extensions (the package is not served): each call sets
// one binding, resource or attached layout value on the element and hands the element back for the next call.
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace CommunityToolkit.Maui.Markup
{
    public static class ElementExtensions
    {
        /// <summary>
        /// Binds targetProperty to path on the binding context (or on source, when given).
        /// </summary>
        public static TBindable Bind<TBindable>(this TBindable bindable, BindableProperty targetProperty, string path = ".", BindingMode mode = BindingMode.Default,
            IValueConverter converter = null, object converterParameter = null, string stringFormat = null, object source = null,
            object targetNullValue = null, object fallbackValue = null) where TBindable : BindableObject
        {
            bindable.SetBinding(targetProperty, new Binding(path, mode, converter, converterParameter, stringFormat, source)
            {
                TargetNullValue = targetNullValue,
                FallbackValue = fallbackValue
            });
            return bindable;
        }

        /// <summary>
        /// Sets property from the resource named key, following later changes of that resource.
        /// </summary>
        public static TElement DynamicResource<TElement>(this TElement element, BindableProperty property, string key) where TElement : Element
        {
            element.SetDynamicResource(property, key);
            return element;
        }

        /// <summary>
        /// Runs action on the element, for settings that have no fluent call of their own.
        /// </summary>
        public static TBindable Invoke<TBindable>(this TBindable bindable, Action<TBindable> action) where TBindable : BindableObject
        {
            action?.Invoke(bindable);
            return bindable;
        }

        /// <summary>
        /// Places the element in the given column of its grid.
        /// </summary>
        public static TBindable Column<TBindable>(this TBindable bindable, int column) where TBindable : BindableObject
        {
            bindable.SetValue(Grid.ColumnProperty, column);
            return bindable;
        }
    }

    public static class AbsoluteLayoutExtensions
    {
        /// <summary>
        /// Sets the element's bounds in its absolute layout; how they are read depends on its LayoutFlags.
        /// </summary>
        public static TView LayoutBounds<TView>(this TView view, double x, double y, double width, double height) where TView : BindableObject
        {
            AbsoluteLayout.SetLayoutBounds(view, new Rect(x, y, width, height));
            return view;
        }

        /// <summary>
        /// Sets which of the element's bounds in its absolute layout are proportional.
        /// </summary>
        public static TView LayoutFlags<TView>(this TView view, AbsoluteLayoutFlags flags) where TView : BindableObject
        {
            AbsoluteLayout.SetLayoutFlags(view, flags);
            return view;
        }
    }
}
