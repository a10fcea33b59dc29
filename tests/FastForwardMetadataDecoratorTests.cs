/*
 * Checks that FastForwardMetadataDecorator appends escaped -metadata options to the wrapped
 * factory's ffmpeg arguments only when the settings also implement IMetadataModel. The inner
 * factory returns the same command every time, so any text added to it comes from the decorator.
 */
using System.Diagnostics;
using TelneMex.Core.Patterns;
using TelneMex.ExportVideo;
using TelneMex.ExportVideo.FastForward.Decorators;
using Xunit;

namespace TelneMex.Tests
{
    public class FastForwardMetadataDecoratorTests
    {
        private class FfmpegFactory : IFactory<ProcessStartInfo, IVideoSettingsModel>
        {
            public ProcessStartInfo Create(IVideoSettingsModel args)
            {
                return new ProcessStartInfo("ffmpeg", "-i in.mp4 out.mp4");
            }
        }

        private class Settings : IVideoSettingsModel
        {
        }

        private class MetadataSettings : IVideoSettingsModel, IMetadataModel
        {
            public string Title { get; set; }
            public string Description { get; set; }
            public string Comment { get; set; }
        }

        [Fact]
        public void AddsEscapedMetadataOptionsOnlyForMetadataSettings()
        {
            var decorator = new FastForwardMetadataDecorator(new FfmpegFactory());
            var settings = new MetadataSettings
            {
                Title = "The \"Show\"",
                Description = "",
                Comment = "C:\\clips\nday 2"
            };

            // The title's quotes become \", and the comment's backslash and newline become \\ and
            // \n, the escaping ToLiteral produces; the empty Description adds no option.
            Assert.Equal(
                @"-i in.mp4 out.mp4 -metadata title=""The \""Show\"""" -metadata comment=""C:\\clips\nday 2""",
                decorator.Create(settings).Arguments);
            // Settings without metadata leave the inner arguments unchanged.
            Assert.Equal("-i in.mp4 out.mp4", decorator.Create(new Settings()).Arguments);
        }
    }
}
