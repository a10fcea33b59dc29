// Stand-in for the native Windows library that names and maximizes the player's window, which can't be had here.
namespace UASoftware.Native
{
    public interface IWindow
    {
        string Title { get; set; }

        void Maximize();
    }

    public static class PerformanceManager
    {
        /// <summary>
        /// There is nothing to tune here, so this does nothing.
        /// </summary>
        public static void Initialize()
        {
        }
    }
}

namespace UASoftware.Native.WinApi
{
    /// <summary>
    /// Every instance stands for the player's one window, so its state is kept in static fields.
    /// </summary>
    public class UnityWindow : IWindow
    {
        private static string _title;
        private static bool _isMaximized;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public bool IsMaximized => _isMaximized;

        public void Maximize()
        {
            _isMaximized = true;
        }
    }
}
