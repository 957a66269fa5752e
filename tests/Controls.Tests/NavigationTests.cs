using DeviceModel.ModelPlugins;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Services;

namespace Controls.Tests
{
    public class NavigationTests : AppHarness
    {
        // As PluginPageViewModel.StartPlugin: the factory creates, initializes and starts the plug-in.
        private Task<TestPlugin> Start(NavigationInfo info = null) => Resolve<PluginFactory>().StartPluginAsync<TestPlugin>(
            new UIPlugin { AssemblyName = "Controls.Tests", FullName = typeof(TestPlugin).FullName }, info);

        /// <summary>
        /// The clearHistory flag goes straight to NavigateToAsync; the rewind test shows that with
        /// true, the new view becomes the only entry in the history.
        /// </summary>
        private static Task Push(TestPlugin plugin, string name, bool clearHistory = false) =>
            plugin.NavigateToAsync(new PageView(new PageViewModel(plugin, name)), clearHistory);

        private static string Current(IMobilePlugin plugin) => ((PageView)plugin.CurrentView).Name;

        [Fact]
        public async Task StartedPlugin_ShowsItsFirstView_AndBackReturnsToIt()
        {
            var info = new NavigationInfo { Data = "x" };
            var plugin = await Start(info);

            Assert.Same(info, plugin.NavigationInfo);
            Assert.IsType<PageViewModel>(((PageView)plugin.CurrentView).BindingContext);
            Assert.False(await plugin.NavigateBackAsync());

            await Push(plugin, "B");
            Assert.True(await plugin.OnBackPressedAsync(false));

            Assert.Equal("A", Current(plugin));
            Assert.Equal(new[] { "A+", "A-", "B+", "B-", "A+" }, plugin.Log);
        }

        // A full rewind drops all views but the first (only the visible one is told) and reports
        // false; clearHistory leaves the destination alone.
        [Fact]
        public async Task FullRewind_GoesToTheFirstView_ClearHistory_LeavesOnlyTheDestination()
        {
            var plugin = await Start();
            await Push(plugin, "B");
            await Push(plugin, "C");
            plugin.Log.Clear();

            Assert.False(await plugin.OnBackPressedAsync(true));
            Assert.Equal("A", Current(plugin));
            Assert.Equal(new[] { "C-", "A+" }, plugin.Log);

            await Push(plugin, "B");
            await Push(plugin, "D", clearHistory: true);
            Assert.False(await plugin.NavigateBackAsync());
            Assert.Equal("D", Current(plugin));
        }

        // With staged changes back asks first: Cancel (Discard) stays with the data kept, Write (Yes)
        // commits the data and goes back.
        [Fact]
        public async Task Back_WithUnwrittenData_CancelStays_WriteCommitsAndLeaves()
        {
            var plugin = await Start();
            await Push(plugin, "B");
            bool written = false;
            _ = plugin.TransactionStage.AddDefaultTransaction("p", () => { written = true; return Task.CompletedTask; });
            Assert.True(plugin.HasUnwrittenData);

            var back = plugin.OnBackPressedAsync(false);
            Tap(PopupResult.Discard);
            Assert.True(await back);
            Assert.Equal("B", Current(plugin));
            Assert.True(plugin.HasUnwrittenData);

            back = plugin.OnBackPressedAsync(false);
            Tap(PopupResult.Yes);
            Assert.True(await back);
            Assert.True(written);
            Assert.Equal("A", Current(plugin));
        }
    }
}
