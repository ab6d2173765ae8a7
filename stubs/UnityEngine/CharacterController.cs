// Stand-in for UnityEngine.CharacterController. Nothing blocks the motion: Move translates the transform
// by the motion given. As a collider it has the bounds of Unity's default capsule (radius 0.5, height 2),
// so it sets off the triggers it walks into.
namespace UnityEngine
{
    public class CharacterController : Collider
    {
        internal override Vector3 LocalSize => new Vector3(1f, 2f, 1f);

        public void Move(Vector3 motion) => transform.position += motion;
    }
}
