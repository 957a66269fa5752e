/*
 * Menu-entry view model that supplies a localized label and an icon that switches to an "_active"
 * variant while the entry is selected. It also holds a factory that builds the page the entry
 * leads to. Selection is pushed in from outside through SelectionChanged, which sets IsSelected
 * and in turn raises a change for Image. CreateTargetPage runs the factory built once in the
 * constructor, and it logs and returns null if building fails. Derived classes swap the factory by
 * overriding CreatePageFactory.
 */
using System;
using HMI.Controls.Xamarin.Utils;
using TextResources;
using Xamarin.Forms;
using FFImageLoading.Svg.Forms;
using HMI.Runtime.Xamarin.Utils.Selection;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using System.Reflection;
using HMI.Base.Logging;
using HMI.Runtime.DeviceModel.Utils;
using System.Linq;
using System.Text.RegularExpressions;

namespace MIRETO.ViewModels.Menu
{
    public class BaseMenuItem : NotificationObject, ISelectableItem<BaseMenuItem>
    {
        protected const string MenuImagesPath = "MIRETO.Resources.Menu.";
        protected const string GenericItemIcon = MenuImagesPath + "circle.svg";
        protected const string ArrowImagePath = "MIRETO.Resources.Arrows.expand_right_button.svg";

        private readonly ITextResource text;
        protected readonly ILogger logger;

        private ImageSource selectedImgSource;
        private ImageSource baseImageSource;

        private readonly Func<BaseMenuItem, Type, NavigationInfo, Page> pageFactory;
        private readonly Type targetPage;

        private bool isSelected = false;

        public virtual bool IsValid { get; protected set; } = true;

        public BaseMenuItem(ITextResource text, ILogger logger)
        {
            this.text = text;

            // Only logger is rejected when null; text is stored as given and is first read when
            // Text is requested.
            if (logger == null)
            {
                throw new ArgumentNullException(nameof(logger));
            }

            this.logger = logger;

            // The factory is built here in the base constructor, so an override of
            // CreatePageFactory runs before any derived constructor body and cannot rely on fields
            // that body sets.
            this.pageFactory = CreatePageFactory();
        }

        public BaseMenuItem(ITextResource text, string imagePath, Type targetPage, ILogger logger)
            : this(text, logger)
        {
            // targetPage stays null for items made with the two-argument constructor, and the
            // factory then receives null as its type.
            this.targetPage = targetPage;

            InitItemIcon(imagePath);
        }

        protected virtual Func<BaseMenuItem, Type, NavigationInfo, Page> CreatePageFactory()
        {
            return (bmi, type, navInfo) =>
            {
                // The page comes from the first constructor that reflection reports for the type,
                // called with this menu item as its only argument; navInfo is not passed on.
                ICustomActivator customActivator = CustomActivator.GetActivator(type.GetConstructors().First());

                Page page = customActivator.Invoke(new[] { bmi }) as Page;

                return page;
            };
        }

        protected void InitItemIcon(string imagePath)
        {
            baseImageSource = SvgImageSource.FromResource(imagePath);

            // Builds the selected-state path by inserting "_active" before a trailing ".svg", e.g.
            // "MIRETO.Resources.Menu.circle.svg" becomes
            // "MIRETO.Resources.Menu.circle_active.svg"; a path without that ending is left
            // unchanged, so both sources load the same resource.
            string activeImagePath = Regex.Replace(imagePath, @"\.svg$", "_active.svg");

            selectedImgSource = SvgImageSource.FromResource(activeImagePath);
        }

        public virtual string Text
        {
            get
            {
                return text.Value;
            }
        }

        public ImageSource Image
        {
            get
            {
                return IsSelected ? selectedImgSource : baseImageSource;
            }
        }

        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                // Image is re-raised only on a real change, because the icon it returns depends on
                // isSelected.
                if (value != isSelected)
                {
                    SetProperty(ref isSelected, value);

                    RaisePropertyChanged(nameof(Image));
                }
            }
        }

        public Page CreateTargetPage(NavigationInfo navigationInfo = null)
        {
            try
            {
                // Exceptions from reflection or from the page constructor are caught and logged,
                // so callers receive null instead of an exception.
                return pageFactory(this, targetPage, navigationInfo);
            }
            catch (Exception ex)
            {
                logger.Error("Failed to create page: ", ex);
            }
            return null;
        }

        public bool IsAtRootLevel { get; set; }

        public virtual void SelectionChanged(BaseMenuItem selectedItem)
        {
            // The comparison is by reference, so among items given the same selectedItem only that
            // very instance ends up selected.
            IsSelected = this == selectedItem;
        }
    }
}
