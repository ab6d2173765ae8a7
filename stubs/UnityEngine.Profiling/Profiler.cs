// Stand-in for UnityEngine.Profiling.Profiler. The game only imports the namespace; this type makes the
// namespace exist for those imports.
namespace UnityEngine.Profiling
{
    public static class Profiler { }
}
