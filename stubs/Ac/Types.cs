// Stand-ins for types of the Ac.* libraries that the suite names and does not call into.
namespace Ac.WpfControls
{
    public class IntegerUpDown { }
}

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo { }
}
