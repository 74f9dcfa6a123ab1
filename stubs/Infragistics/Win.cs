// Stand-in for the shared types of the commercial control library: the appearance bag and the
// defaultable boolean that the designer code sets, and the tab style of the dock manager.
namespace Infragistics.Win
{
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
