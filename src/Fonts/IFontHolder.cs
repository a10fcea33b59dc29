/*
 * Resolves a font by name; the FontHolderFactory lookups return null when nothing matches.
 */
using UnityEngine;

namespace TelneMex.Fonts
{
    public interface IFontHolder
    {
        Font GetFont(string fontName);
    }
}
