/*
 * Creates a font module in which one FontManager instance serves as both the font collection and
 * the name lookup, and the default font's name and index are derived from that collection.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TelneMex.Fonts
{
    public static class FontModuleFactory
    {
        public static IFontModule Create()
        {
            return new FontModule();
        }

        private class FontModule : IFontModule
        {
            public FontModule()
            {
                var mainBehaviour = new FontManager();
                FontCollection = mainBehaviour;
                FontHolder = mainBehaviour;
                // FontCollection must be assigned before these calls. Reassigning it later does
                // not change the default name or index, which keep the first collection.
                DefaultFontName = DefaultFontNameFactory.Create(FontCollection);
                DefaultFontIndex = DefaultFontIndexFactory.Create(FontCollection);
            }

            public IEnumerable<Font> FontCollection { get; set; }
            public IFontHolder FontHolder { get; set; }
            public IReadOnlyValue<string> DefaultFontName { get; set; }
            public IReadOnlyValue<int> DefaultFontIndex { get; set; }
        }
    }
}
