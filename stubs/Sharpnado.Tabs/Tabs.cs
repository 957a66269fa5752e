// Stand-in for Sharpnado.Tabs (not served), built from plain MAUI views: a TabHostView lays its tab
// items side by side and selects the one tapped; an UnderlinedTabItem shows its label, underlined in
// the selected colour while selected; a ViewSwitcher shows only the child at its SelectedIndex. The
// two are joined by binding both SelectedIndex properties to one value.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Sharpnado.Tabs
{
    public abstract class TabItem : ContentView
    {
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
            nameof(IsSelected), typeof(bool), typeof(TabItem), false,
            propertyChanged: (bindable, oldValue, newValue) => ((TabItem)bindable).OnSelectionChanged());

        public static readonly BindableProperty IsSelectableProperty = BindableProperty.Create(
            nameof(IsSelectable), typeof(bool), typeof(TabItem), true);

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public bool IsSelectable
        {
            get => (bool)GetValue(IsSelectableProperty);
            set => SetValue(IsSelectableProperty, value);
        }

        protected virtual void OnSelectionChanged()
        {
        }
    }

    public class UnderlinedTabItem : TabItem
    {
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(
            nameof(Label), typeof(string), typeof(UnderlinedTabItem), string.Empty,
            propertyChanged: (bindable, oldValue, newValue) => ((UnderlinedTabItem)bindable).label.Text = (string)newValue);

        public static readonly BindableProperty LabelSizeProperty = BindableProperty.Create(
            nameof(LabelSize), typeof(double), typeof(UnderlinedTabItem), 14d,
            propertyChanged: (bindable, oldValue, newValue) => ((UnderlinedTabItem)bindable).label.FontSize = (double)newValue);

        public static readonly BindableProperty SelectedTabColorProperty = BindableProperty.Create(
            nameof(SelectedTabColor), typeof(Color), typeof(UnderlinedTabItem), Colors.Black,
            propertyChanged: (bindable, oldValue, newValue) => ((UnderlinedTabItem)bindable).OnSelectionChanged());

        public static readonly BindableProperty UnselectedLabelColorProperty = BindableProperty.Create(
            nameof(UnselectedLabelColor), typeof(Color), typeof(UnderlinedTabItem), Colors.Gray,
            propertyChanged: (bindable, oldValue, newValue) => ((UnderlinedTabItem)bindable).OnSelectionChanged());

        private readonly Label label;
        private readonly BoxView underline;

        public UnderlinedTabItem()
        {
            label = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, FontSize = LabelSize };
            underline = new BoxView { HeightRequest = 2, VerticalOptions = LayoutOptions.End };
            var grid = new Grid();
            grid.Children.Add(label);
            grid.Children.Add(underline);
            Content = grid;
            OnSelectionChanged();
        }

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public double LabelSize
        {
            get => (double)GetValue(LabelSizeProperty);
            set => SetValue(LabelSizeProperty, value);
        }

        public Color SelectedTabColor
        {
            get => (Color)GetValue(SelectedTabColorProperty);
            set => SetValue(SelectedTabColorProperty, value);
        }

        public Color UnselectedLabelColor
        {
            get => (Color)GetValue(UnselectedLabelColorProperty);
            set => SetValue(UnselectedLabelColorProperty, value);
        }

        protected override void OnSelectionChanged()
        {
            if (label == null)
            {
                return;
            }
            label.TextColor = IsSelected ? SelectedTabColor : UnselectedLabelColor;
            underline.Color = SelectedTabColor;
            underline.Opacity = IsSelected ? 1 : 0;
        }
    }

    [ContentProperty(nameof(Tabs))]
    public class TabHostView : ContentView
    {
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            nameof(SelectedIndex), typeof(int), typeof(TabHostView), -1, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((TabHostView)bindable).UpdateSelection());

        private readonly Grid strip = new Grid { ColumnSpacing = 0 };

        public TabHostView()
        {
            Tabs = new ObservableCollection<TabItem>();
            Tabs.CollectionChanged += OnTabsChanged;
            Content = strip;
        }

        public ObservableCollection<TabItem> Tabs { get; }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        private void OnTabsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            strip.Children.Clear();
            strip.ColumnDefinitions.Clear();
            for (int i = 0; i < Tabs.Count; i++)
            {
                var tab = Tabs[i];
                tab.GestureRecognizers.Clear();
                int index = i;
                var tap = new TapGestureRecognizer();
                tap.Tapped += (s, args) =>
                {
                    if (tab.IsSelectable)
                    {
                        SelectedIndex = index;
                    }
                };
                tab.GestureRecognizers.Add(tap);
                strip.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                Grid.SetColumn(tab, i);
                strip.Children.Add(tab);
            }
            UpdateSelection();
        }

        private void UpdateSelection()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                Tabs[i].IsSelected = i == SelectedIndex;
            }
        }
    }

    public class ViewSwitcher : Grid
    {
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            nameof(SelectedIndex), typeof(int), typeof(ViewSwitcher), -1,
            propertyChanged: (bindable, oldValue, newValue) => ((ViewSwitcher)bindable).UpdateVisibility());

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        protected override void OnChildAdded(Element child)
        {
            base.OnChildAdded(child);
            UpdateVisibility();
        }

        protected override void OnChildRemoved(Element child, int oldLogicalIndex)
        {
            base.OnChildRemoved(child, oldLogicalIndex);
            UpdateVisibility();
        }

        private void UpdateVisibility()
        {
            for (int i = 0; i < Children.Count; i++)
            {
                if (Children[i] is VisualElement view)
                {
                    view.IsVisible = i == SelectedIndex;
                }
            }
        }
    }
}
