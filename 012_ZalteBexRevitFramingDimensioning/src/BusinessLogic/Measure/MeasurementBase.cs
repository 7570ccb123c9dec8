/*
 * Holds the data for one Revit dimension: the line it sits on, the references it measures, its
 * direction and category, and a way to shift that line to a new point.
 */
namespace ZalteBex.Revit.FramingDimensioning.BusinessLogic.Measure;

using Autodesk.Revit.DB;

using ZalteBex.Geometry.Extensions;
using ZalteBex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

public class MeasurementBase
{
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
    public bool FlipDimension { get; set; }
    public virtual Line MeasureLine { get; set; }
    public virtual ReferenceArray References { get; set; }
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
    public virtual XYZ Direction { get; set; }
    public MeasurementCategory MeasurementCategoryType { get; set; }
    public string Tag { get; set; }

    public MeasurementBase()
    {
        // Initialize sets virtual properties, so a derived class's overrides run here, before that
        // class's own constructor body.
        Initialize();
    }

    private void Initialize()
    {
        // The collections start empty and Direction starts at zero, while MeasureLine is left
        // unset.
        References = new ReferenceArray();
        DuplicateReferences = [];
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // The extension returns a Line, which is stored back in place of the old one.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    public bool IsSlopedStrFraming()
    {
        // Only the Sloped category counts; any other value returns false.
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
