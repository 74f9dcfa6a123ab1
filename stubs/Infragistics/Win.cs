// Stand-in for the shared types of the commercial control library: the appearance bag and the
// defaultable boolean that the designer code sets, and the tab style of the dock manager.
using System.Collections.ObjectModel;

namespace Infragistics.Win
{
    // The library's collections that the designer code fills with AddRange.
    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }
    }

    public class Appearance
    {
        public object Image { get; set; }
    }

    public enum DefaultableBoolean { True, False }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Flat }
}
