// Stand-in for CommunityToolkit.Maui's app builder hook (the package is not served): the toolkit
// parts here need no handlers, so registering it only hands the builder back.
using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui
{
    public static class AppBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
    }
}
