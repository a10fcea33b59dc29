/*
 * Sets a sibling scroll component's sensitivity to 100 once at startup, preferring ScrollRect over
 * LoopScrollRect.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TelneMex.Utils.UI
{
    public class ScrollSensitivity : MonoBehaviour
    {
        void Start()
        {
            var scroll = GetComponent<ScrollRect>();
            if(scroll != null)
            {
                scroll.scrollSensitivity = 100f;
                // Returning here leaves any LoopScrollRect on this object unchanged.
                return;
            }

            var loopScroll = GetComponent<LoopScrollRect>();
            if(loopScroll != null) loopScroll.scrollSensitivity = 100f;
        }
    }
}
