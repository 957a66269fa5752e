/*
 * A view that plays Lottie files on behalf of an AnimationViewModel. Once a controller is
 * assigned, the view registers itself as that controller's player. The controller then calls Start
 * and Stop, which swap the file source and repeat count on the inner Lottie view.
 */
using HMI.Controls.Mobile.Controls.Indicators.ViewModels;

namespace HMI.Controls.Mobile.Controls.Indicators.Views;

[XamlCompilationAttribute(XamlCompilationOptions.Compile)]
public partial class AnimationView : ContentView, IAnimationPlayer
{
    public static BindableProperty AnimationControllerProperty = BindableProperty.Create(nameof(AnimationController),
    typeof(AnimationViewModel),
    typeof(AnimationView),
    null, BindingMode.OneWay, null, null);

    public static BindableProperty IsAnimationEnabledProperty = BindableProperty.Create(nameof(IsAnimationEnabled),
        typeof(bool),
        typeof(AnimationView),
        default(bool),
        BindingMode.OneWay, null, null);

    public AnimationView()
    {
        InitializeComponent();
    }

    public AnimationViewModel AnimationController
    {
        get => (AnimationViewModel)GetValue(AnimationControllerProperty);
        set => SetValue(AnimationControllerProperty, value);
    }

    public bool IsAnimationEnabled
    {
        get => (bool)GetValue(IsAnimationEnabledProperty);
        set => SetValue(IsAnimationEnabledProperty, value);
    }

    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        if (propertyName == nameof(AnimationController) && AnimationController != null)
        {
            // Without this registration the controller's Play and Stop throw, so the controller
            // must be set before any playback.
            AnimationController.SetPlayer(this);
        }

        base.OnPropertyChanged(propertyName);
    }

    // IAnimationPlayer
    public void Start(string animationFile, bool loop)
    {
        lottieView.Source = new SkiaSharp.Extended.UI.Controls.SKFileLottieImageSource() { File = animationFile };
        // -1 repeats without end for looping runs; 0 plays the file once.
        lottieView.RepeatCount = loop ? -1 : 0;
        IsAnimationEnabled = true;
    }

    public void Stop()
    {
        // Clearing the source and repeat count ends a looped run; IsAnimationEnabled keeps the
        // value Start gave it.
        lottieView.Source = null;
        lottieView.RepeatCount = 0;
    }
}
