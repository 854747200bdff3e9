// Stand-in for the commercial control suite's shared types (Infragistics.Win): only what the
// screen's designer code sets, kept as plain values.
using System;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public class Appearance
    {
        public object Image { get; set; }
        public string ForceApplyResources { get; set; }
    }

    public enum DefaultableBoolean { Default, True, False }

    public enum AutoCompleteMode { Default, Append }

    public enum UIElementBorderStyle { Default, None, Rounded1 }

    /// <summary>A list whose items are also found by their key.</summary>
    public class KeyedList<T> : List<T>
    {
        private readonly Func<T, string> keyOf;

        public KeyedList(Func<T, string> keyOf)
        {
            this.keyOf = keyOf;
        }

        public T this[string key]
        {
            get { return Find(item => keyOf(item) == key); }
        }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}
