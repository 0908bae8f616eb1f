// Stand-in for the control suite's shared types (Infragistics.Win, Infragistics.Win.UltraWinTabs):
// the appearance, enum and keyed-collection types that the screen's designer code sets.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public class Appearance
    {
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
    }

    public interface IKeyed
    {
        string Key { get; }
    }

    /// <summary>A list whose items are also found by key, as the suite's collections are.</summary>
    public class KeyedList<T> : List<T> where T : IKeyed
    {
        public T this[string key] => Find(item => item.Key == key);
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Wizard }
}
