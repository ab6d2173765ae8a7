// Stand-in for the Time of Day package's camera components: TOD_Camera (keeps the sky dome around the
// camera) and the TOD_Rays light-shaft image effect. Nothing is drawn; both hold their sky.
using UnityEngine;

public class TOD_Camera : MonoBehaviour
{
    public TOD_Sky sky;
}

public class TOD_Rays : MonoBehaviour
{
    public TOD_Sky sky;
}
