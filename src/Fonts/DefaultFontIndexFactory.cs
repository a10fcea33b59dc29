using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace TelneMex.Fonts
{
    public static class DefaultFontIndexFactory
    {
        public static IReadOnlyValue<int> Create(IEnumerable<Font> list)
        {
            return new FontIndexAdapter(
                DefaultFontNameFactory.Create(list),
                list);
        }
        /// <summary>
        /// Reports where the default font name sits in the list, or -1 when no font carries that
        /// name.
        /// </summary>
        private class FontIndexAdapter: IReadOnlyValue<int>
        {
            private readonly IReadOnlyValue<string> _behaviour;
            private readonly IEnumerable<Font> _list;
            
            public FontIndexAdapter(IReadOnlyValue<string> behaviour, IEnumerable<Font> list)
            {
                _behaviour = behaviour;
                _list = list;
            }
            
            public int Value
            {
                get
                {
                    // Rebuilt from the list on every read, so the index follows later changes to
                    // the collection; like name lookup, this match ignores case.
                    return _list.ToList().FindIndex(x => string.Equals(x.name, _behaviour.Value, System.StringComparison.OrdinalIgnoreCase));
                }
            }
        }
    }
}
