/*
 * Class with no members in the Wistia namespace.
 */
namespace TelneMex.Wistia
{
    public class WistiaController
    {
    }
}
