/*
 * Tests the font factories on lists built from names, and the module on this machine's installed
 * fonts. Lookups are expected to ignore case and fall back to the default font, which is Arial
 * first, then Segoe UI on Windows or Helvetica Neue elsewhere, then the first font.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelneMex.Fonts;
using UnityEngine;
using Xunit;

namespace TelneMex.Tests
{
    public class FontTests
    {
        private static List<Font> Fonts(params string[] names)
        {
            return names.Select(name => new Font(name)).ToList();
        }

        [Fact]
        public void ModuleFindsThisMachinesFontsByNameElseTheDefault()
        {
            // Needs at least one installed font; with none, the NotEmpty check fails.
            var module = FontModuleFactory.Create();
            var fonts = module.FontCollection.ToList();

            Assert.NotEmpty(fonts);
            var defaultFont = fonts[module.DefaultFontIndex.Value];
            Assert.Equal(module.DefaultFontName.Value, defaultFont.name);
            Assert.Same(defaultFont, module.FontHolder.GetFont("No Such Font"));
            Assert.Same(fonts.Last(), module.FontHolder.GetFont(fonts.Last().name.ToUpperInvariant()));
        }

        [Fact]
        public void DefaultNamePrefersArialThenSegoeUiOnWindowsElseHelveticaNeueThenTheFirstFont()
        {
            var windows = OperatingSystem.IsWindows();

            // The list holds ARIAL, yet the expected name is Arial, so the match ignores case and
            // the preferred spelling is what comes back.
            Assert.Equal("Arial", DefaultFontNameFactory.Create(Fonts("Segoe UI", "ARIAL")).Value);
            Assert.Equal(windows ? "Segoe UI" : "Verdana", DefaultFontNameFactory.Create(Fonts("Verdana", "Segoe UI")).Value);
            Assert.Equal(windows ? "Verdana" : "Helvetica Neue", DefaultFontNameFactory.Create(Fonts("Verdana", "Helvetica Neue")).Value);
            // An empty list has no first font, so reading Value throws.
            Assert.Throws<InvalidOperationException>(() => DefaultFontNameFactory.Create(Fonts()).Value);
        }

        [Fact]
        public void DefaultIndexIgnoresCaseAndFollowsTheList()
        {
            var fonts = Fonts("Verdana", "arial");
            var index = DefaultFontIndexFactory.Create(fonts);

            Assert.Equal(1, index.Value);
            // Inserting Tahoma moves arial to index 2, and the same index object reports it, so
            // Value is worked out from the list on each read.
            fonts.Insert(0, new Font("Tahoma"));
            Assert.Equal(2, index.Value);
        }

        [Fact]
        public void HolderMatchesIgnoringCaseElseGivesTheDefault()
        {
            var fonts = Fonts("Verdana", "Arial");
            var holder = FontHolderFactory.Create(fonts);

            Assert.Same(fonts[0], holder.GetFont("VERDANA"));
            Assert.Same(fonts[1], holder.GetFont("Unknown"));
        }
    }
}
