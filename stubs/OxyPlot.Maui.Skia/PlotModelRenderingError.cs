// Stand-in for the rendering-error members the app's plot model carries (not in the served OxyPlot.Core):
// the text and colour that the plot view shows in place of a plot that failed to render.
using System.Runtime.CompilerServices;

namespace OxyPlot
{
    public static class PlotModelRenderingError
    {
        static readonly ConditionalWeakTable<PlotModel, Setting> Settings = new ConditionalWeakTable<PlotModel, Setting>();

        sealed class Setting
        {
            public string Message;
            public OxyColor Color = OxyColors.Red;
        }

        extension(PlotModel model)
        {
            /// <summary>
            /// The text shown instead of the plot when rendering failed; null leaves OxyPlot's own message.
            /// </summary>
            public string RenderingErrorMessage
            {
                get => Settings.GetOrCreateValue(model).Message;
                set => Settings.GetOrCreateValue(model).Message = value;
            }

            public OxyColor RenderingErrorColor
            {
                get => Settings.GetOrCreateValue(model).Color;
                set => Settings.GetOrCreateValue(model).Color = value;
            }
        }
    }
}
