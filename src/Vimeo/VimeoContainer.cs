/*
 * Class with no members in the Vimeo namespace.
 */
namespace TelneMex.Vimeo
{
    public class VimeoContainer
    {
    }
}
