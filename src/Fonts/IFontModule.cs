/*
 * Exposes the available fonts, a font lookup by name, and which font is the default.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TelneMex.Fonts
{
    public interface IFontModule
    {
        IEnumerable<Font> FontCollection { get; }

        IFontHolder FontHolder { get; }

        IReadOnlyValue<string> DefaultFontName { get; }
        IReadOnlyValue<int> DefaultFontIndex { get; }
    }
}
