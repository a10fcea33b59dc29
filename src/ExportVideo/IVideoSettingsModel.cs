/*
 * Marker with no members for the video export settings passed to a factory's Create.
 */
namespace TelneMex.ExportVideo
{
    public interface IVideoSettingsModel
    {
    }
}
