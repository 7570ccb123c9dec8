// Stand-in for Microsoft.Xaml.Behaviors, which is not served here: the type that the suite names.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction { }
}
