/*
 * Shows one item of a wizard at a time inside focusPage and reports how far through the items it
 * is. Pages holds the data items, PageTemplate turns the item at WizardPosition into a view, and
 * the command and flag properties are held for bindings. When Pages, PageTemplate or
 * WizardPosition changes, OnPropertyChanged calls LoadCurrentPage. LoadCurrentPage swaps in a
 * freshly built view bound to that item, then calls UpdateProgress to publish a percentage string
 * through Progress. The private loadedPos field links these steps: it records which index is on
 * screen, so rebuilds happen only when something relevant changed.
 */
using System;
using System.Linq;

namespace HMI.Controls.Mobile.Controls.Content.Views
{
    [Microsoft.Maui.Controls.Xaml.XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    public partial class WizardControl : Microsoft.Maui.Controls.Grid
    {
        /// <summary>
        /// Index of the page currently shown in focusPage. It is null until a successful load for
        /// the current Pages and PageTemplate, so the next load always builds a page.
        /// </summary>
        private int? loadedPos = null;

        public WizardControl()
        {
            // Builds the XAML-declared content, which includes the focusPage element that
            // LoadCurrentPage fills; no page can load before this has run.
            InitializeComponent();
        }

        /// <summary>
        /// Either a plain DataTemplate or a DataTemplateSelector; a selector is asked for a
        /// template per item each time a page is built.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PageTemplateProperty = 
        Microsoft.Maui.Controls.BindableProperty.Create(
        propertyName: "PageTemplate", 
        returnType: typeof(
        Microsoft.Maui.Controls.DataTemplate), 
        declaringType: typeof(
        HMI.Controls.Mobile.Controls.Content.Views.WizardControl), 
        defaultValue: 
        null, 
        defaultBindingMode: 
        Microsoft.Maui.Controls.BindingMode.OneWay
        );

        public Microsoft.Maui.Controls.DataTemplate PageTemplate{
            get{ 
            return (Microsoft.Maui.Controls.DataTemplate)GetValue(PageTemplateProperty); 
            } 
            set{ 
            SetValue(PageTemplateProperty, value); 
            } 
        }

        /// <summary>
        /// Defaults to an empty sequence, so LoadCurrentPage returns early until items are
        /// supplied. The sequence is enumerated several times per load (Any, ElementAt, Count), so
        /// it should be cheap and stable to re-enumerate.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PagesProperty = 
        Microsoft.Maui.Controls.BindableProperty.Create(
        propertyName: "Pages", 
        returnType: typeof(
        System.Collections.Generic.IEnumerable<object>), 
        declaringType: typeof(
        HMI.Controls.Mobile.Controls.Content.Views.WizardControl), 
        defaultValue: 
        System.Linq.Enumerable.Empty<object>(), 
        defaultBindingMode: 
        Microsoft.Maui.Controls.BindingMode.OneWay
        );

        public System.Collections.Generic.IEnumerable<object> Pages{
            get{ 
            return (System.Collections.Generic.IEnumerable<object>)GetValue(PagesProperty); 
            } 
            set{ 
            SetValue(PagesProperty, value); 
            } 
        }

        /// <summary>
        /// Zero-based index into Pages. The setter is private, so outside code can only read or
        /// bind to it, and every change triggers LoadCurrentPage.
        /// </summary>
        public static Microsoft.Maui.Controls.BindableProperty WizardPositionProperty = 
        Microsoft.Maui.Controls.BindableProperty.Create(
        propertyName: "WizardPosition", 
        returnType: typeof(
        int), 
        declaringType: typeof(
        HMI.Controls.Mobile.Controls.Content.Views.WizardControl), 
        defaultValue: 
        0, 
        defaultBindingMode: 
        Microsoft.Maui.Controls.BindingMode.OneWay
        );

        public int WizardPosition{
            get{ 
            return (int)GetValue(WizardPositionProperty); 
            } 
            private set{ 
            SetValue(WizardPositionProperty, value); 
            } 
        }

        /// <summary>
        /// OneWayToSource pushes the computed string, such as "40%", out to whatever is bound to
        /// it, rather than reading a value in.
        /// </summary>
        public static Microsoft.Maui.Controls.BindableProperty ProgressProperty = 
        Microsoft.Maui.Controls.BindableProperty.Create(
        propertyName: "Progress", 
        returnType: typeof(
        string), 
        declaringType: typeof(
        HMI.Controls.Mobile.Controls.Content.Views.WizardControl), 
        defaultValue: 
        "", 
        defaultBindingMode: 
        Microsoft.Maui.Controls.BindingMode.OneWayToSource
        );

        public string Progress{
            get{ 
            return (string)GetValue(ProgressProperty); 
            } 
            private set{ 
            SetValue(ProgressProperty, value); 
            } 
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty RestartWizardCommandProperty = 
        Microsoft.Maui.Controls.BindableProperty.Create(
        propertyName: "RestartWizardCommand", 
        returnType: typeof(
        System.Windows.Input.ICommand), 
        declaringType: typeof(
        HMI.Controls.Mobile.Controls.Content.Views.WizardControl), 
        defaultValue: 
        null, 
        defaultBindingMode: 
        Microsoft.Maui.Controls.BindingMode.OneWay
        );

        public System.Windows.Input.ICommand RestartWizardCommand{
            get{ 
            return (System.Windows.Input.ICommand)GetValue(RestartWizardCommandProperty); 
            } 
            set{ 
            SetValue(RestartWizardCommandProperty, value); 
            } 
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty MoveNextCommandProperty = 
        Microsoft.Maui.Controls.BindableProperty.Create(
        propertyName: "MoveNextCommand", 
        returnType: typeof(
        System.Windows.Input.ICommand), 
        declaringType: typeof(
        HMI.Controls.Mobile.Controls.Content.Views.WizardControl), 
        defaultValue: 
        null, 
        defaultBindingMode: 
        Microsoft.Maui.Controls.BindingMode.OneWay
        );

        public System.Windows.Input.ICommand MoveNextCommand{
            get{ 
            return (System.Windows.Input.ICommand)GetValue(MoveNextCommandProperty); 
            } 
            set{ 
            SetValue(MoveNextCommandProperty, value); 
            } 
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty MovePreviousCommandProperty = 
        Microsoft.Maui.Controls.BindableProperty.Create(
        propertyName: "MovePreviousCommand", 
        returnType: typeof(
        System.Windows.Input.ICommand), 
        declaringType: typeof(
        HMI.Controls.Mobile.Controls.Content.Views.WizardControl), 
        defaultValue: 
        null, 
        defaultBindingMode: 
        Microsoft.Maui.Controls.BindingMode.OneWay
        );

        public System.Windows.Input.ICommand MovePreviousCommand{
            get{ 
            return (System.Windows.Input.ICommand)GetValue(MovePreviousCommandProperty); 
            } 
            set{ 
            SetValue(MovePreviousCommandProperty, value); 
            } 
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty HandleErrorCommandProperty = 
        Microsoft.Maui.Controls.BindableProperty.Create(
        propertyName: "HandleErrorCommand", 
        returnType: typeof(
        System.Windows.Input.ICommand), 
        declaringType: typeof(
        HMI.Controls.Mobile.Controls.Content.Views.WizardControl), 
        defaultValue: 
        null, 
        defaultBindingMode: 
        Microsoft.Maui.Controls.BindingMode.OneWay
        );

        public System.Windows.Input.ICommand HandleErrorCommand{
            get{ 
            return (System.Windows.Input.ICommand)GetValue(HandleErrorCommandProperty); 
            } 
            set{ 
            SetValue(HandleErrorCommandProperty, value); 
            } 
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty ErrorButtonVisibleProperty = 
        Microsoft.Maui.Controls.BindableProperty.Create(
        propertyName: "ErrorButtonVisible", 
        returnType: typeof(
        bool), 
        declaringType: typeof(
        HMI.Controls.Mobile.Controls.Content.Views.WizardControl), 
        defaultValue: 
        null, 
        defaultBindingMode: 
        Microsoft.Maui.Controls.BindingMode.OneWay
        );

        public bool ErrorButtonVisible{
            get{ 
            return (bool)GetValue(ErrorButtonVisibleProperty); 
            } 
            set{ 
            SetValue(ErrorButtonVisibleProperty, value); 
            } 
        }

        /// <summary>
        /// Routes the three properties that affect the shown page into a reload; all other property
        /// changes only go to the base class.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = default)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(Pages))
            {
                // A new item list restarts progress at the first page: with 5 items this gives
                // "20%", and with no items "0%".
                UpdateProgress(0);
            }

            if (propertyName == nameof(WizardPosition) || propertyName == nameof(Pages) || propertyName == nameof(PageTemplate))
            {
                // A position change keeps loadedPos, so setting the same index again does nothing.
                // A new list or template clears it, so even the same index is rebuilt with the new
                // data or template.
                if (propertyName != nameof(WizardPosition))
                {
                    loadedPos = null;
                }
                LoadCurrentPage();
            }
        }

        private void LoadCurrentPage()
        {
            // Without items or a template there is nothing to build; the current content is left
            // as it is.
            if (Pages == null || !Pages.Any() || PageTemplate == null)
            {
                return;
            }
            // Rebuilds only when nothing has been loaded yet or the shown index differs from
            // WizardPosition.
            if (!loadedPos.HasValue || loadedPos != WizardPosition)
            {
                try
                {
                    // Detaches the old view first and clears its BindingContext so it no longer
                    // reacts to its old data item once it is replaced.
                    var currentPageSettings = this.focusPage.Content;
                    this.focusPage.Content = null;
                    
                    if (currentPageSettings != null)
                    {
                        currentPageSettings.BindingContext = null;
                    }

                    // An index outside Pages throws here. The catch below then leaves focusPage
                    // empty and loadedPos at its previous value, so a later change retries the
                    // load.
                    var data = Pages.ElementAt(WizardPosition);

                    global::Microsoft.Maui.Controls.DataTemplate dataTemplate;
                    // A selector chooses a template from the item itself, with this control passed
                    // as the container.
                    if (PageTemplate is global::Microsoft.Maui.Controls.DataTemplateSelector)
                    {
                        dataTemplate = (PageTemplate as global::Microsoft.Maui.Controls.DataTemplateSelector).SelectTemplate(data, this);
                    }
                    else
                    {
                        dataTemplate = PageTemplate;
                    }

                    // If the template's root is not a View, the cast yields null and the next line
                    // throws into the catch, leaving focusPage empty.
                    var pageSettings = dataTemplate.CreateContent() as Microsoft.Maui.Controls.View;
                    pageSettings.BindingContext = data;
                    this.focusPage.Content = pageSettings;
                    // Progress and loadedPos are updated only after the new view is in place, so a
                    // failure earlier in the block does not mark the index as loaded.
                    UpdateProgress(WizardPosition);
                    loadedPos = WizardPosition;
                }
                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Turns a zero-based position into a whole-number percentage of the item count and stores
        /// it as text in Progress.
        /// </summary>
        private void UpdateProgress(int currentPosition)
        {
            // Count walks the whole sequence each call; a null list counts as zero items.
            int totalPosition = Pages != null ? Pages.Count() : 0;
            // Counts the current page as done: position 2 of 5 gives (3 * 100) / 5 = 60. Integer
            // division rounds down, so position 0 of 3 gives 33. Zero items avoid a division by
            // zero and give 0.
            int progressValue = totalPosition > 0 ? (currentPosition + 1) * 100 / totalPosition : 0;
            Progress = $"{progressValue}%";
        }
    }

}
