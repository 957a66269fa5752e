/*
 * Supplies the configuration tab with its titles and a command that passes validation clearing on
 * to MainViewModel.ConfigData. LevelViewModel wraps a test level together with its localized name
 * and description, which are read from the text resources each time they are accessed, and a
 * selection flag that raises change notifications.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Services;
using CommunityToolkit.Maui.Views;
using OpticheckDiagnosis.TestFramework;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using TextResources;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class ConfigurationTabViewModel : OpticheckPageViewModel
    {
        public ConfigurationTabViewModel(MainViewModel vm) : base(vm)
        {
        }

    

        /// <summary>
        /// Each read creates a new command that only passes the call on to the shared configuration
        /// data.
        /// </summary>
        public ICommand ClearValidationCommand => new Microsoft.Maui.Controls.Command(() =>
        {
            MainViewModel.ConfigData.ClearValidationCommand.Execute(null);
        });

        /// <summary>
        /// The title carries the subtitle on a second line, and TabSubtitle exposes the subtitle on
        /// its own.
        /// </summary>
        public override string TabTitle => this.MainViewModel.Texts.Tab2Title.Value + "\n" + this.MainViewModel.Texts.Tab2SubTitle.Value;
        public override string TabSubtitle => this.MainViewModel.Texts.Tab2SubTitle.Value;
    }

    public class LevelViewModel : HMI.Controls.Mobile.Utils.NotificationObject
    {
        private readonly ITextResource name;
        private readonly ITextResource description;

        public LevelViewModel(TestLevel testLevel, ITextResource name, ITextResource description)
        {
            this.Level = testLevel;
            this.name = name;
            this.description = description;
        }

        public TestLevel Level { get; }

        public string Name => name.Value;

        public string Description => description.Value;

        private bool isSelected;

        public bool IsSelected
        {
            get => isSelected;
            set => SetProperty(ref isSelected, value);
        }
    }
}
