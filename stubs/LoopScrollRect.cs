// Stand-in for the LoopScrollRect package for Unity, which no registry here serves.
namespace UnityEngine.UI
{
    public class LoopScrollRect : MonoBehaviour
    {
        public float scrollSensitivity = 1f;
    }
}
