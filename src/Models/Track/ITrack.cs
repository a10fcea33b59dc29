/*
 * Marker interface with no members for the track models.
 */
namespace TelneMex.Models.Track
{
    public interface ITrack
    {
    }
}
