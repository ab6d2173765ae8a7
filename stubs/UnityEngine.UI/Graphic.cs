// Stand-ins for UnityEngine.UI.Graphic and MaskableGraphic: the base of the drawn UI components.
// Nothing is drawn; the values set are held. A Graphic needs a RectTransform, as in Unity.
namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : MonoBehaviour
    {
        [SerializeField] private Color m_Color = Color.white;

        public virtual Color color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }
}
