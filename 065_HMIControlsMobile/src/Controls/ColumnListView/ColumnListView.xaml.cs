/*
 * Lays the items of a bound sequence into a grid with a set number of columns, adding as many rows
 * as the items need. A change to the column count, the item source, the tap command or visibility
 * triggers a rebuild. The rebuild first redefines the grid's columns and rows, then fills the
 * cells, so the row count stored by the first step is state the second step relies on. Each cell
 * holds a view built from the item template, bound to its item, with a tap recognizer that runs
 * the tap command with that item and plays a short shrink animation. Nothing is rebuilt while the
 * control is hidden.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.ColumnListView
{
    public partial class ColumnListView : ContentView
    {
        /// <summary>
        /// Set by CreateListViewColumns and read by AddItemsToGrid, so the columns and rows must be
        /// created before items are added.
        /// </summary>
        private int RowCount;

        public ColumnListView()
        {
            InitializeComponent();

            // Removing the handler before adding it keeps it attached only once.
            PropertyChanged -= ColumnListViewPropertyChanged;
            PropertyChanged += ColumnListViewPropertyChanged;
        }

        #region Public Properties

        public static readonly BindableProperty ColumnCountProperty = BindableProperty.Create(
            nameof(ColumnCount), typeof(int),
            typeof(ColumnListView), 1);

        public int ColumnCount
        {
            get => (int)GetValue(ColumnCountProperty);
            set => SetValue(ColumnCountProperty, value);
        }

        public static readonly BindableProperty ItemHeightProperty = BindableProperty.Create(
            nameof(ItemHeight), typeof(double),
            typeof(ColumnListView), 50.0);

        public double ItemHeight
        {
            get => (double)GetValue(ItemHeightProperty);
            set => SetValue(ItemHeightProperty, value);
        }

        public static BindableProperty ColumnListViewItemsSourceProperty = BindableProperty.Create(
            nameof(ColumnListViewItemsSource), typeof(System.Collections.Generic.IEnumerable<object>),
            typeof(ColumnListView), default(System.Collections.Generic.IEnumerable<object>));

        public System.Collections.Generic.IEnumerable<object> ColumnListViewItemsSource
        {
            get => (System.Collections.Generic.IEnumerable<object>)GetValue(ColumnListViewItemsSourceProperty);
            set => SetValue(ColumnListViewItemsSourceProperty, value);
        }

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate),
            typeof(ItemsView<Cell>));


        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter),
                typeof(object), typeof(ColumnListView));

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public static readonly BindableProperty ItemTappedCommandProperty =
            BindableProperty.Create(nameof(ItemTappedCommand), typeof(ICommand),
                typeof(ColumnListView), default(ICommand), propertyChanged: ItemTappedCommandChanged);

        private static void ItemTappedCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ColumnListView)bindable).ItemTappedCommand = (ICommand)newValue;
        }

        public ICommand ItemTappedCommand
        {
            get => (ICommand)GetValue(ItemTappedCommandProperty);
            set => SetValue(ItemTappedCommandProperty, value);
        }

        public static readonly BindableProperty CellWidthProperty = BindableProperty.Create(
            nameof(CellWidth), typeof(GridLength), typeof(ColumnListView),
            new GridLength(1, GridUnitType.Star));

        public GridLength CellWidth
        {
            get => (GridLength)GetValue(CellWidthProperty);
            set => SetValue(CellWidthProperty, value);
        }

        public static readonly BindableProperty CellHeightProperty = BindableProperty.Create(
            nameof(CellHeight), typeof(GridLength), typeof(ColumnListView),
            GridLength.Auto);

        public GridLength CellHeight
        {
            get => (GridLength)GetValue(CellHeightProperty);
            set => SetValue(CellHeightProperty, value);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Only these four properties cause a rebuild; changing ItemTemplate, CellWidth or
        /// CellHeight alone leaves the current grid as it is.
        /// </summary>
        private void ColumnListViewPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ColumnCountProperty.PropertyName
                || e.PropertyName == ColumnListViewItemsSourceProperty.PropertyName
                || e.PropertyName == ItemTappedCommandProperty.PropertyName
                || e.PropertyName == IsVisibleProperty.PropertyName)
            {
                ForceReload();
            }
        }

        private void ForceReload()
        {
            // A hidden control skips the work, and because IsVisible is one of the watched
            // properties, making it visible again runs the rebuild.
            if (IsVisible)
            {
                CreateListViewColumns();
                AddItemsToGrid();
            }
        }

        /// <summary>
        /// Walks the source once and places items row by row, left to right; with 5 items and 2
        /// columns they go to (column, row) (0,0), (1,0), (0,1), (1,1), (0,2).
        /// </summary>
        private void AddItemsToGrid()
        {
            var gridItemsQueue = ColumnListViewItemsSource?.GetEnumerator();
            if (gridItemsQueue == null)
            {
                return;
            }

            // Moves to the first item; an empty sequence makes the row loop stop at once.
            var isCollectionEmpty = !gridItemsQueue.MoveNext();
            for (int r = 0; r < RowCount; ++r)
            {
                if (isCollectionEmpty)
                {
                    break;
                }

                for (int c = 0; c < ColumnCount; ++c)
                {
                    if (!isCollectionEmpty && gridItemsQueue.Current != null)
                    {
                        var item = CreateNewItem(gridItemsQueue.Current);
                        // A template that does not produce a View gives null, which leaves that
                        // cell empty while the enumerator still moves on to the next item.
                        if (item != null)
                        {
                            grid_listview.Add(item, c, r);
                        }
                        isCollectionEmpty = !gridItemsQueue.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the existing children first, so an early return below leaves the grid with no
        /// items.
        /// </summary>
        private void CreateListViewColumns()
        {
            grid_listview.Children.Clear();
            if (ColumnCount <= 0)
            {
                return;
            }

            if (ColumnListViewItemsSource == null)
            {
                return;
            }

            var columnDefinitions = new ColumnDefinitionCollection();
            for (int i = 0; i < ColumnCount; ++i)
            {
                columnDefinitions.Add(new ColumnDefinition { Width = CellWidth });
            }

            grid_listview.ColumnDefinitions = columnDefinitions;
            var rowDefinitions = new RowDefinitionCollection();

            // Enumerates the source once here to count it, and AddItemsToGrid enumerates it again.
            var itemsCount = ColumnListViewItemsSource.Count();
            // Rounds the row count up; 7 items in 3 columns gives 7 / 3 = 2, and the remainder of
            // 1 adds a third row.
            var rowsCount = itemsCount / ColumnCount;
            if (itemsCount % ColumnCount != 0)
            {
                rowsCount++;
            }
            RowCount = rowsCount;

            for (int i = 0; i < rowsCount; ++i)
            {
                rowDefinitions.Add(new RowDefinition { Height = CellHeight });
            }
            grid_listview.RowDefinitions = rowDefinitions;
        }

        /// <summary>
        /// Builds one cell view from ItemTemplate, with the item as its binding context.
        /// </summary>
        private View CreateNewItem(object context)
        {
            var element = ItemTemplate?.CreateContent() as View;
            if (element == null)
            {
                return null;
            }
            element.BindingContext = context;
            // The command parameter is the item itself, not the control's CommandParameter
            // property.
            var pgr = new TapGestureRecognizer
            {
                Command = ItemTappedCommand,
                CommandParameter = context,
                NumberOfTapsRequired = 1
            };

            // Scales the view to 95% over 10 ms, waits 10 ms, then scales it back, as tap
            // feedback.
            pgr.Tapped += async (s, e) =>
            {
                await element.ScaleTo(0.95, 10, Easing.Linear);
                await Task.Delay(10);
                await element.ScaleTo(1, 10, Easing.Linear);
            };
            element?.GestureRecognizers.Remove(pgr);
            element?.GestureRecognizers.Add(pgr);
            return element;
        }

        #endregion
    }
}
