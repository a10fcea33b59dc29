/*
 * Holds one shared instance, made once at type initialization, and no other members.
 */
namespace TelneMex.Utils.WindowManager
{
    public class WindowManager
    {
        public static WindowManager Singleton { get; } = new WindowManager();
    }
}
