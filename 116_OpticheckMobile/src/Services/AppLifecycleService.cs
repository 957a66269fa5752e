/*
 * Handles the platform back button, including a two-press exit. At the root page, the first press
 * shows a notification and opens a 2000 ms window, and a second press inside that window shuts the
 * app down and ends the process. OnBackButtonPressed asks the busy overlay, then the main page,
 * then the navigation service, and only an Exit answer reaches ExitApp. The appStarted and
 * appExitFlag fields carry this state from one press to the next.
 */
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Services;
using OpticheckMobile.Services.Infrastructure;

namespace OpticheckMobile.Services
{
    internal class AppLifecycleService : IAppLifecycleService
    {
        private const int AppExitDelay = 2000;
        /// <summary>
        /// Set by the first exit press and cleared by RunAppExitWatcher after AppExitDelay; while
        /// it is true, the next Exit press closes the app.
        /// </summary>
        private bool appExitFlag = false;
        private readonly LocalizationService localizationService;
        private bool appStarted = false;

        public AppLifecycleService(LocalizationService localizationService)
        {
            this.localizationService = localizationService;
        }

        public void OnAppStarted()
        {
            appStarted = true;
        }

        /// <summary>
        /// Returns true when the press is left to the platform (before OnAppStarted, or once
        /// shutdown starts) and false when the press only armed the exit window.
        /// </summary>
        private async Task<bool> ExitApp(bool skipConfirmation = false)
        {
            if (!appStarted)
            {
                return true;
            }

            if (skipConfirmation || appExitFlag)
            {
                if (Application.Current.MainPage is MainPage mainPage)
                {
                    mainPage.OnExit();
                }

                await DependencyService.Resolve<MainService>().Dispose();

                Environment.Exit(0);
                return true;
            }

            DependencyService.Resolve<INotificationService>().ShowNotification(this.localizationService.Texts.notification_app_exit.Value, NotificationLevel.Info, 3000);
            appExitFlag = true;
            RunAppExitWatcher(AppExitDelay);
            return false;
        }

        public async Task<bool> OnBackButtonPressed()
        {
            // A visible busy page swallows the press, so navigation and exit stay blocked while it
            // shows.
            if (DependencyService.Resolve<IBusyPageService>().IsVisible)
            {
                return true;
            }

            if (Application.Current.MainPage is MainPage mainPage)
            {
                if (await mainPage.HandleBackPress())
                {
                    return true;
                }
            }

            var naviService = DependencyService.Resolve<INavigationService>();
            // With no navigation service, the press is treated as Exit.
            var navigationAction = naviService != null ? await naviService.OnBackButtonPressed() : BackButtonAction.Exit;
            bool rv = false;
            switch (navigationAction)
            {
                case BackButtonAction.Consumed:
                    rv = true;
                    break;

                case BackButtonAction.Exit:
                    bool wait = await ExitApp();
                    // The result is inverted: on the first press at the root ExitApp returns
                    // false, so this returns true and the app stays open.
                    rv = !wait;
                    break;

                case BackButtonAction.Pop:
                    rv = true;
                    await naviService.PopAsync();
                    break;
            }

            return rv;
        }

        private void RunAppExitWatcher(int timeout)
        {
            _ = Task.Run(async () =>
            {
                await Task.Delay(timeout);
                appExitFlag = false;
            });
        }
    }
}
