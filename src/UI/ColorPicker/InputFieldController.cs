/*
 * Unity component that stores a caret pivot value as a setting on a GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TelneMex.UI.ColorPicker
{
    public class InputFieldController : MonoBehaviour
    {
        /// <summary>
        /// Starts centered at (0.5, 0.5); Unity serializes this public field, so each instance can
        /// differ.
        /// </summary>
        public Vector2 CaretPivot = new Vector2(0.5f, 0.5f);

        #region MonoBehaviour

        private void Update()
        {
        }
        #endregion
    }
}
