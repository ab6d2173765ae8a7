// Stand-in for the namespaces of the Rewired package that the game's files import without using a
// type from them. One placeholder type each makes the namespace exist for a using directive.
namespace Rewired.Components
{
    internal static class NamespaceMarker { }
}

namespace Rewired.Data
{
    internal static class NamespaceMarker { }
}

namespace Rewired.Integration.UnityUI
{
    internal static class NamespaceMarker { }
}

namespace Rewired.Utils
{
    internal static class NamespaceMarker { }
}

namespace Rewired.Utils.Interfaces
{
    internal static class NamespaceMarker { }
}

namespace Rewired.Platforms.Android
{
    internal static class NamespaceMarker { }
}
