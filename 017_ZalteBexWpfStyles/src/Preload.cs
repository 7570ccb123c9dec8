// Plain classes that the preloader makes, so that this assembly is loaded before any XAML that
// names it is parsed.
namespace ZalteBex.Wpf.Styles
{
    public class WpfStylesPreload { }
}

namespace ZalteBex.Wpf.Extensions
{
    public class WpfStylesPreload { }
}

namespace ZalteBex.Wpf.Controls
{
    public class Preload { }
}

namespace ZalteBex.Wpf.Common
{
    public class Preload { }
}

namespace ZalteBex.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior { }
}

namespace ZalteBex.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem { }
}
