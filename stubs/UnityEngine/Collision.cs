// Stand-in for UnityEngine.Collision, the argument of OnCollisionEnter. Physics is not simulated, so the
// engine stand-in raises no collision messages; the type lets the handlers compile.
namespace UnityEngine
{
    public class Collision { }
}
