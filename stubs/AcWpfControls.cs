// Stand-in for the Ac.WpfControls library, which no package registry serves: a plain class,
// made only by the preloader.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
