/*
 * Title, description and comment text that export settings can carry as video metadata.
 */
namespace TelneMex.ExportVideo
{
    public interface IMetadataModel
    {
        string Title { get; }
        string Description { get; }
        string Comment { get; }
    }
}
