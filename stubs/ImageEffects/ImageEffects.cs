// Stand-in for the Standard Assets image effects (UnityStandardAssets.ImageEffects): the game only imports
// the namespace, so it holds one internal placeholder (a namespace with no type cannot be imported).
namespace UnityStandardAssets.ImageEffects
{
    internal static class RenderStubsNamespace { }
}
