using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TelneMex.Fonts;
using UnityEngine;

namespace TelneMex
{
    /// <summary>
    /// The fonts installed on this machine, read once, and a holder that finds one by name.
    /// </summary>
    public class FontManager : IEnumerable<Font>, IFontHolder
    {
        private const int FONT_SIZE = 14;

        private static FontManager _singleton;

        private readonly List<Font> _fonts;
        private readonly IFontHolder _fontHolder;

        public FontManager()
        {
            _fonts = Font.GetOSInstalledFontNames()
                .Select(name => Font.CreateDynamicFontFromOSFont(name, FONT_SIZE))
                .ToList();
            _fontHolder = FontHolderFactory.Create(_fonts);
        }

        public static FontManager Singleton => _singleton ??= new FontManager();

        /// <summary>
        /// Matches ignoring case, else gives the default font.
        /// </summary>
        public Font GetFont(string fontName)
        {
            return _fontHolder.GetFont(fontName);
        }

        public IEnumerator<Font> GetEnumerator()
        {
            return _fonts.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
