// Stand-in for the Microsoft.Xaml.Behaviors.Wpf package, which the package registry here does not
// serve: a plain class, made only by the preloader.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
