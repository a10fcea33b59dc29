/*
 * Builds a font lookup that first tries the requested name and, if no font in the list matches,
 * falls back to the font named by the default-name value. Both stages share one
 * SimpleFontHolderWrapper, so they match names by the same rules. The list is enumerated again on
 * every call, so later changes to it are seen.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace TelneMex.Fonts
{
    public static class FontHolderFactory
    {
        public static IFontHolder Create(IEnumerable<Font> listOfFonts)
        {
            var mainFontHolderBehaviour = new SimpleFontHolderWrapper()
            {
                FontList = listOfFonts
            };

            return new FontHolderChain()
            {
                First = mainFontHolderBehaviour,
                Next = new SwitchFontHolderDecorator()
                {
                    Behaviour = mainFontHolderBehaviour,
                    FontNameValue = DefaultFontNameFactory.Create(listOfFonts)
                }
            };
        }
        
        private class SimpleFontHolderWrapper : IFontHolder
        {
            public IEnumerable<Font> FontList { get; set; }

            public Font GetFont(string fontName)
            {
                // Case is ignored. If several fonts share a name, the first in list order wins. No
                // match gives null, which lets FontHolderChain fall back.
                return FontList.FirstOrDefault(item => string.Compare(item.name, fontName, System.StringComparison.OrdinalIgnoreCase) == 0);
            }
        }

        private class SwitchFontHolderDecorator : IFontHolder
        {
            public IFontHolder Behaviour { get; set; }
            public IReadOnlyValue<string> FontNameValue { get; set; }

            public Font GetFont(string fontName)
            {
                // The requested name is ignored; only the current default font name is looked up.
                return Behaviour.GetFont(FontNameValue.Value);
            }
        }

        private class FontHolderChain : IFontHolder
        {
            public IFontHolder First { get; set; }
            public IFontHolder Next { get; set; }
            public Font GetFont(string fontName)
            {
                return First.GetFont(fontName) ?? Next.GetFont(fontName);
            }
        }
    }
}
