// Stand-in for UnityEngine.ScriptableObject: a data asset that holds the values set on it.
namespace UnityEngine
{
    public class ScriptableObject : Object { }
}
