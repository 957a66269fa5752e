/*
 * Starts an animation from a file, optionally looping, and stops it.
 */
namespace HMI.Controls.Mobile.Controls.Indicators.ViewModels;

public interface IAnimationPlayer
{
    void Start(string animationFile, bool loop);
    void Stop();
}
