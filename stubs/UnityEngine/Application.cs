// Stand-in for the Unity engine's Application and Vector2.
using System;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// Set by the host; the engine reads it from the player settings.
        /// </summary>
        public static string productName { get; set; }

        /// <summary>
        /// Set by the host; the engine reads it from the player settings.
        /// </summary>
        public static string version { get; set; }

        public static string persistentDataPath =>
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
