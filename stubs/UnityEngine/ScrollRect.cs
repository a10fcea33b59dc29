// Stand-in for the Unity engine's UI ScrollRect.
namespace UnityEngine.UI
{
    public class ScrollRect : MonoBehaviour
    {
        public float scrollSensitivity = 1f;
    }
}
