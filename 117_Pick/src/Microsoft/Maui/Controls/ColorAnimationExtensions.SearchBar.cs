using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using CommunityToolkit.Maui.Core.Extensions;

using Microsoft.Maui.Graphics;

using System.CodeDom.Compiler;

namespace Microsoft.Maui.Controls;

[GeneratedCode("CommunityToolkit.Maui.SourceGenerators.Generators.TextColorToGenerator", "1.0.0.0")]
[ExcludeFromCodeCoverage]
static class ColorAnimationExtensions_SearchBar
{
	public static Task<bool> TextColorTo(this SearchBar element, Color color, uint rate = 16, uint length = 250, Easing? easing = null, CancellationToken token = default)
	{
		ArgumentNullException.ThrowIfNull(element);
		ArgumentNullException.ThrowIfNull(color);
		if (element is not SearchBar view)
		{
			throw new ArgumentException("Element must implement ITextStyle", nameof(element));
		}
		if (view.TextColor is null)
		{
			view.TextColor = Colors.Transparent;
		}
		var animationCompletionSource = new TaskCompletionSource<bool>();
		try
		{
			var animation = new Animation();
			animation.Add(0,1, RedAnimation(element, color.Red));
			animation.Add(0,1, GreenAnimation(element, color.Green));
			animation.Add(0,1, BlueAnimation(element, color.Blue));
			animation.Add(0,1, AlphaAnimation(element, color.Alpha));
			animation.Commit(element, "TextColorTo", rate, length, easing, (_,_) => animationCompletionSource.SetResult(true));
		}
		catch (ArgumentException e)
		{
			Trace.WriteLine($"{e.GetType().Name} thrown in {typeof(ColorAnimationExtensions_SearchBar).FullName}: {e.Message}");
			animationCompletionSource.SetResult(false);
		}
		return animationCompletionSource.Task.WaitAsync(token);
	}

	internal static Animation RedAnimation(SearchBar element, float targetRed)
		=> new((v) => element.TextColor = element.TextColor.WithRed(v), element.TextColor.Red, targetRed);

	internal static Animation GreenAnimation(SearchBar element, float targetGreen)
		=> new((v) => element.TextColor = element.TextColor.WithGreen(v), element.TextColor.Green, targetGreen);

	internal static Animation BlueAnimation(SearchBar element, float targetBlue)
		=> new((v) => element.TextColor = element.TextColor.WithBlue(v), element.TextColor.Blue, targetBlue);

	internal static Animation AlphaAnimation(SearchBar element, float targetAlpha)
		=> new((v) => element.TextColor = element.TextColor.WithAlpha((float)v), element.TextColor.Alpha, targetAlpha);
}
