using System;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Maui.Graphics;
namespace Microsoft.Maui.Controls
{
    /// <summary>
    /// Provides animation extensions for the <see cref="Microsoft.Maui.Controls.Element"/> class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("CommunityToolkit.Maui.SourceGenerators.Generators.TextColorToGenerator", "1.0.0.0")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    internal static class ColorAnimationExtensions_TimePicker
    {
        /// <summary>
        /// Animates the TextColor
        /// </summary>
        /// <param name="element">The element being animated</param>
        /// <param name="color">The value of the value being animated.</param>
        /// <param name="rate">The refresh rate of the animation in milliseconds.</param>
        /// <param name="length">The length of the animation in milliseconds.</param>
        /// <param name="easing">Easing function to be applied for the animation.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>
        /// Returns a task with true if the animation has finished without cancellation.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown when the <paramref name="element"/> or <paramref name="color"/> is <see langword="null"/>.
        /// </exception>
        public static Task<bool> TextColorTo(this TimePicker element, Color color, uint rate = 16, uint length = 250, Easing? easing = null, System.Threading.CancellationToken token = default) 
        {
            global::System.ArgumentNullException.ThrowIfNull(element);
            global::System.ArgumentNullException.ThrowIfNull(color);
            // Only a null element or color raises ArgumentNullException; an element that does not
            // implement ITextStyle raises ArgumentException here, before any animation is created.
            if(element is not ITextStyle)
            {
                throw new ArgumentException("Element must implement ITextStyle", nameof(element));
            }
            if(element.TextColor is null)
            {
                // Each channel animation reads its start value from the current TextColor, so a
                // null colour is replaced first; a missing colour therefore fades in from fully
                // transparent black.
                element.TextColor = Microsoft.Maui.Graphics.Colors.Transparent;
            }
            
            var animationCompletionSource = new TaskCompletionSource<bool>();
            try 
            {
                var parent = new Animation();
                parent.Add(0, 1, GetTextColorAnimationRed(element, color.Red));
                parent.Add(0, 1, GetTextColorAnimationGreen(element, color.Green));
                parent.Add(0, 1, GetTextColorAnimationBlue(element, color.Blue));
                parent.Add(0, 1, GetTextColorAnimationAlpha(element, color.Alpha));
                // Committing under the fixed name TextColorTo means a newer call on the same
                // element replaces a running colour animation instead of fighting it. The finished
                // callback always reports true, even when the animation is aborted.
                parent.Commit(element, nameof(TextColorTo), rate, length, easing, (d, b) => animationCompletionSource.SetResult(true));
            } 
            catch (ArgumentException e)
            {
                global::System.Diagnostics.Trace.WriteLine($"{e.GetType().Name} thrown in {typeof(ColorAnimationExtensions_TimePicker).FullName}: {e.Message}");
                // Failures while building or committing are logged and end the task with false
                // instead of throwing to the caller.
                animationCompletionSource.SetResult(false);
            }
            // Cancelling the token only abandons the wait with a cancelled task; the animation
            // keeps running on the element.
            return animationCompletionSource.Task.WaitAsync(token);
        }
        
        internal static Animation GetTextColorAnimationRed(TimePicker element, float targetRed)
        {
            // The start value is captured now, while each step rewrites the whole colour from its
            // latest value, so the four channel animations can run side by side without
            // overwriting each other. With defaults 16 and 250, about 15 frames move red from 0.2
            // to 1.0 in steps near 0.05.
            return new Animation(v => element.TextColor = element.TextColor.WithRed(v), element.TextColor.Red, targetRed);
        }
        
        internal static Animation GetTextColorAnimationGreen(TimePicker element, float targetGreen)
        {
            return new Animation(v => element.TextColor = element.TextColor.WithGreen(v), element.TextColor.Green, targetGreen);
        }
        
        internal static Animation GetTextColorAnimationBlue(TimePicker element, float targetBlue)
        {
            return new Animation(v => element.TextColor = element.TextColor.WithBlue(v), element.TextColor.Blue, targetBlue);
        }
        
        internal static Animation GetTextColorAnimationAlpha(TimePicker element, float targetAlpha)
        {
            return new Animation(v => element.TextColor = element.TextColor.WithAlpha((float)v), element.TextColor.Alpha, targetAlpha);
        }
    }
}
