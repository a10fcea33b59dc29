/*
 * Checks that ScrollSensitivity's Start sets scrollSensitivity to 100 on the object's ScrollRect,
 * and on its LoopScrollRect only when there is no ScrollRect.
 */
using TelneMex.Utils.UI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace TelneMex.Tests
{
    public class ScrollSensitivityTests
    {
        [Fact]
        public void StartSetsTheScrollRectElseTheLoopScrollRect()
        {
            var both = new GameObject();
            var scrollRect = both.AddComponent<ScrollRect>();
            var loopBeside = both.AddComponent<LoopScrollRect>();
            both.AddComponent<ScrollSensitivity>();
            var alone = new GameObject();
            var loopAlone = alone.AddComponent<LoopScrollRect>();
            alone.AddComponent<ScrollSensitivity>();

            both.SendMessage("Start");
            alone.SendMessage("Start");

            Assert.Equal(100f, scrollRect.scrollSensitivity);
            // A LoopScrollRect beside a ScrollRect keeps its default of 1, so only one of the two
            // is set.
            Assert.Equal(1f, loopBeside.scrollSensitivity);
            Assert.Equal(100f, loopAlone.scrollSensitivity);
        }
    }
}
