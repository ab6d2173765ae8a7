// Stand-in for the VacuumShaders packages (TerrainToMesh, AnisotropicGlassShader, PropTools): the game only
// imports their namespaces, so each holds one internal placeholder (a namespace with no type cannot be imported).
namespace VacuumShaders
{
    internal static class RenderStubsNamespace { }
}

namespace VacuumShaders.TerrainToMesh
{
    internal static class RenderStubsNamespace { }
}

namespace VacuumShaders.AnisotropicGlassShader
{
    internal static class RenderStubsNamespace { }
}

namespace VacuumShaders.PropTools
{
    internal static class RenderStubsNamespace { }
}
