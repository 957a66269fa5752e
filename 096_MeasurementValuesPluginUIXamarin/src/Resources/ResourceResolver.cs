/*
 * Resolves named SVG images embedded in the assembly and named colors from the running
 * application's resources, such as the trend palette colors.
 */
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.Resources
{
    internal static class ResourceResolver
    {
        public static SvgImageSource Svg(string name)
        {
            // The resource name is this class's namespace, then the given name, then ".svg".
            return SvgImageSource.FromResource($"{typeof(ResourceResolver).Namespace}.{name}.svg");
        }

        public static Color Color(string name)
        {
            // The cast throws if the named resource is not a Color.
            return (Color)Application.Current.Resources[name];
        }
    }
}
