/*
 * A full-screen, transparent Grid that blocks input during long-running asynchronous calls. Four
 * one-way bindable properties hold its state, and the markup loaded by InitializeComponent can
 * bind to them.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.BusyIndicators;

/// <summary>
/// Vollbildtransparentes overlay für den blockierenden Aufruf von langandauernden asynchronen (longrunning thread) Aufrufen.
/// </summary>
public partial class BusyOverlay: Grid
{
	#region IsActive

	public static readonly BindableProperty IsActiveProperty = BindableProperty.Create(nameof(IsActive), typeof(bool), typeof(BusyOverlay), default(bool), BindingMode.OneWay);
	
	public bool IsActive
	{
		get => (bool)GetValue(IsActiveProperty);
		set => SetValue(IsActiveProperty, value);
	}

	#endregion

	#region IndicatorColor

	/// <summary>
	/// The default is read once, when the type's static fields are first initialized. It comes from
	/// the application resource "loadingIndicatorColor" if that exists, otherwise hex 464b4d.
	/// Application.Current must be set by then, and the resource must be a Color or the cast
	/// throws.
	/// </summary>
	public static readonly BindableProperty IndicatorColorProperty = BindableProperty.Create(nameof(IndicatorColor), typeof(Color), typeof(BusyOverlay), 
		Application.Current.Resources.TryGetValue("loadingIndicatorColor", out var value) ? (Color)value : Color.FromArgb("464b4d"),
		 BindingMode.OneWay);
	
	public Color IndicatorColor
	{
		get => (Color)GetValue(IndicatorColorProperty);
		set => SetValue(IndicatorColorProperty, value);
	}

	#endregion

	#region HasInfoText
	/// <summary>
	/// Independent of InfoText: setting text does not set this flag.
	/// </summary>
	public static readonly BindableProperty HasInfoTextProperty = BindableProperty.Create(nameof(HasInfoText), typeof(bool), typeof(BusyOverlay), default(bool), BindingMode.OneWay);
	
	public bool HasInfoText
	{
		get => (bool)GetValue(HasInfoTextProperty);
		set => SetValue(HasInfoTextProperty, value);
	}

	#endregion

	#region InfoText
	public static readonly BindableProperty InfoTextProperty = BindableProperty.Create(nameof(InfoText), typeof(string), typeof(BusyOverlay), string.Empty, BindingMode.OneWay);
	
	public string InfoText
	{
		get => (string)GetValue(InfoTextProperty);
		set => SetValue(InfoTextProperty, value);
	}

	#endregion

	/// <summary>
	/// InitializeComponent builds the markup-defined children.
	/// </summary>
	public BusyOverlay()
    {
        InitializeComponent();
    }
}
