/*
 * Declares a button class that adds nothing to the WPF Button it derives from.
 */
using System.Windows.Controls;

namespace ZalteBex.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButton : Button
    {
    }
}
