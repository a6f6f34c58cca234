// Stand-in for the BelteNex.BimFramingExtension library, which no package registry serves: a
// plain class that CdtJob lists.
namespace BelteNex.BimFramingExtension.Core
{
    public class LayeredHostM
    {
    }
}
