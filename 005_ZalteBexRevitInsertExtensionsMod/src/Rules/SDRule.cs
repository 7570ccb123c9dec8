namespace ZalteBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// The smart-detail rule that a finder is made with.
    /// </summary>
    public class SDRule
    {
    }
}
