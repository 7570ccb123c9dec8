/*
 * Load creates and discards one instance of each listed type, which makes the runtime load the
 * assembly behind each type when Load is called.
 */
using Ac.WpfControls;

namespace ZalteBex.Wpf.Preload {

public static class Preloader {
  public static void Load() {
    new ZalteBex.Wpf.Extensions.WpfStylesPreload();
    new ZalteBex.Wpf.Styles.WpfStylesPreload();
    new ZalteBex.Wpf.Controls.Preload();
    new ZalteBex.Wpf.Common.Preload();
    // IntegerUpDown is found through the Ac.WpfControls using directive, unlike the fully
    // qualified names around it.
    new IntegerUpDown();
    new ZalteBex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
    new ZalteBex.HelpWindow.ToolTipModlessWindow.HelpItem();
    new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
  }
}
}
