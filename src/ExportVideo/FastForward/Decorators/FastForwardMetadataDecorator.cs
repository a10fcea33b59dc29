/*
 * Builds process start info through a wrapped factory, then appends title, description and comment
 * metadata options when the settings also carry metadata.
 */
using System.Diagnostics;

using TelneMex.Core.Patterns;
using TelneMex.Core.Patterns.Decorators;
using TelneMex.Utils;

namespace TelneMex.ExportVideo.FastForward.Decorators
{
    public class FastForwardMetadataDecorator : FactoryDecorator<ProcessStartInfo,IVideoSettingsModel>
	{
        /// <summary>
        /// Leading space separates each option from existing arguments; key "metadata title" with
        /// value X gives -metadata title="X".
        /// </summary>
        private const string _FORMAT = " -{0}=\"{1}\"";
        public FastForwardMetadataDecorator(IFactory<ProcessStartInfo,IVideoSettingsModel> factory) : base(factory){}
	 
        public override ProcessStartInfo Create(IVideoSettingsModel args)
        {
            // The inner factory runs first, so metadata always follows its arguments.
            var startInfo = Factory.Create(args);
            //Add the metadata
            var data = args as IMetadataModel;
            // Settings without IMetadataModel return unchanged.
            if(data != null)
            {
                // Null or empty fields are skipped, emitting no empty option.
                if(!string.IsNullOrEmpty(data.Title))
                {
                    startInfo.Arguments += string.Format(_FORMAT,"metadata title", data.Title.ToLiteral());
                }
                if(!string.IsNullOrEmpty(data.Description))
                {
                    startInfo.Arguments += string.Format(_FORMAT, "metadata description", data.Description.ToLiteral());
                }
                if(!string.IsNullOrEmpty(data.Comment))
                {
                    startInfo.Arguments += string.Format(_FORMAT,"metadata comment", data.Comment.ToLiteral());
                }   
            }
            return startInfo;
        }
    }
}
