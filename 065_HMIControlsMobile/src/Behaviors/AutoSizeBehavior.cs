/*
 * Sizes a ListView to fit its rows whenever its ItemsSource changes. It counts the items and
 * builds a throwaway copy of the ItemTemplate for the first item to read one row height. It then
 * sets both the minimum and the requested height to rows times that height. The behavior keeps the
 * attached list in a field from attach until detach, and the property handler uses that field.
 */
namespace HMI.Controls.Mobile.Behaviors
{
    using System.ComponentModel;
    using Microsoft.Maui.Controls;

    public class AutoSizeBehavior : Behavior<ListView>
    {
        /// <summary>
        /// Set in OnAttachedTo and cleared in OnDetachingFrom, so this behavior instance serves one
        /// ListView at a time.
        /// </summary>
        private ListView? itemsView;

        protected override void OnAttachedTo(ListView bindable)
        {
            bindable.PropertyChanged += OnPropertyChanged;
            itemsView = bindable;
        }

        protected override void OnDetachingFrom(ListView bindable)
        {
            bindable.PropertyChanged -= OnPropertyChanged;
            itemsView = null;
        }

        private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only a change of ItemsSource triggers resizing; a null source leaves the current
            // height untouched.
            if (e.PropertyName == ItemsView<Cell>.ItemsSourceProperty.PropertyName)
            {
                if (itemsView!.ItemsSource != null)
                {
                    var numRows = 0;
                    double maxHeight = -1;
                    foreach (var rowData in itemsView!.ItemsSource)
                    {
                        numRows++;
                        // Only the first item is measured, and its height is used for every row;
                        // e.g. 5 items with a first-row HeightRequest of 40 give 5 × 40 = 200, and
                        // an empty source gives zero.
                        if (maxHeight == -1)
                        {
                            var rowHeight = MeasureRowHeight(rowData);
                            maxHeight = Math.Max(rowHeight, maxHeight);
                        }
                    }

                    // Batching groups the two height writes into one layout update.
                    itemsView.BatchBegin();
                    itemsView!.MinimumHeightRequest = numRows * maxHeight;
                    itemsView!.HeightRequest = numRows * maxHeight;
                    itemsView.BatchCommit();
                }
            }
        }
        /// <summary>
        /// Assumes the ItemTemplate creates a ViewCell; the height is the bound view's
        /// HeightRequest, not a measured layout size.
        /// </summary>
        private double MeasureRowHeight(object item)
        {
            var viewTemplate = itemsView!.ItemTemplate;
            var mockView = (ViewCell)viewTemplate!.CreateContent();
            mockView.BindingContext = item;

            return mockView.View.HeightRequest;
        }
    }
}
