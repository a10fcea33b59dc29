/*
 * Builds a chain that picks a default font name from a given font list: Arial if the list has it;
 * otherwise, on Win32NT, Segoe UI or else the list's first font; on other platforms, Helvetica
 * Neue or else the first font. Each link implements IReadOnlyValue<string> and yields null to hand
 * the choice to the next link. FirstOrSecond joins two links with ??, so nothing is evaluated
 * until Value is read, and the list is enumerated again on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace TelneMex.Fonts {

    public static class DefaultFontNameFactory {

        #region Const

        private const string ARIAL_FONT = "Arial";
        private const string SEGOE_FONT = "Segoe UI";
        private const string HELVETICA_FONT = "Helvetica Neue";

        #endregion

        #region Public Static Method(s)

        /// <summary>
        /// On Win32NT the Segoe branch ends in FirstFont and never yields null, so the Helvetica
        /// branch is reached only on other platforms. If the list is empty and no earlier link
        /// matches, the final FirstFont throws from First().
        /// </summary>
        public static IReadOnlyValue<string> Create(
            IEnumerable<Font> list) {

            var arialBehaviour = new StringOrNullIfAny(ARIAL_FONT, list);
            var segoe = new ValueOrNullIfWin {
                Behaviour = new FirstOrSecond(
                    new StringOrNullIfAny(SEGOE_FONT, list),
                    new FirstFont { FontList = list })
            };
            var helvetica = new StringOrNullIfAny(HELVETICA_FONT, list);

            return new FirstOrSecond(
                    arialBehaviour,
                        new FirstOrSecond(
                            segoe,
                                new FirstOrSecond(
                                    helvetica,
                                    new FirstFont { FontList = list })));
        }

        #endregion

        #region Private Nested Class(es)

        private class FirstFont : IReadOnlyValue<string> {

            #region Property(ies)

            public IEnumerable<Font> FontList { get; set; }

            #endregion

            #region IReadOnlyValue

            /// <summary>
            /// Used only as the last link of a chain, because it never returns null;
            /// Enumerable.First throws on an empty list.
            /// </summary>
            public string Value => FontList.First().name;

            #endregion
        }

        private class StringOrNullIfAny : IReadOnlyValue<string> {

            #region Private Property(ies)

            private readonly string _value;
            private readonly IEnumerable<Font> _fontList;

            #endregion

            #region Ctor

            public StringOrNullIfAny(
                string value, IEnumerable<Font> fontList = null) {

                _value = value;
                _fontList = fontList;
            }

            #endregion

            #region IReadOnlyValue

            /// <summary>
            /// Matching ignores case but returns the constant, so a font named "arial" yields
            /// "Arial"; returning null lets FirstOrSecond move on to its second value.
            /// </summary>
            public string Value =>
                _fontList.Any(
                    item => string.Compare(item.name, _value, StringComparison.OrdinalIgnoreCase) == 0)
                        ? _value
                        : null;

            #endregion
        }

        private class FirstOrSecond : IReadOnlyValue<string> {

            #region Private Property(ies)

            private readonly IReadOnlyValue<string> _firstBehaviour;
            private readonly IReadOnlyValue<string> _secondBehaviour;

            #endregion

            #region Ctor

            public FirstOrSecond(
                IReadOnlyValue<string> firstBehaviour,
                IReadOnlyValue<string> secondBehaviour) {

                _firstBehaviour = firstBehaviour;
                _secondBehaviour = secondBehaviour;
            }

            #endregion

            #region IReadOnlyValue<T>

            /// <summary>
            /// The second value is read only when the first is null, so later links and their list
            /// scans are skipped.
            /// </summary>
            public string Value 
                => _firstBehaviour.Value ?? _secondBehaviour.Value;

            #endregion
        }

        private class ValueOrNullIfWin : IReadOnlyValue<string> {

            #region Property(ies)

            public IReadOnlyValue<string> Behaviour { get; set; }

            #endregion

            #region IReadOnlyValue<string>

            /// <summary>
            /// On any platform other than Win32NT, the wrapped behaviour is not read, and null
            /// passes the choice to the next link.
            /// </summary>
            public string Value => Environment.OSVersion.Platform == PlatformID.Win32NT ? Behaviour.Value : null;

            #endregion
        }

        #endregion
    }
}
