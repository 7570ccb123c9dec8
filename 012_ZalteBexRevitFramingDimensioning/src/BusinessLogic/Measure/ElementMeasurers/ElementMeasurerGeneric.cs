using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZalteBex.Common.ValueProviders.Interfaces;
using ZalteBex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace ZalteBex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element's location line with one dimension.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc)
            : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Dimensions the element's location line between its two ends, moved by the rule's
        /// offset at right angles to it in the view's plane. The view is the one given, else the
        /// provider's, else the active one. An element with no location line gives none.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (!((element.Location as LocationCurve)?.Curve is Line line))
                return dimensions;

            view = view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView;
            var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));
            var across = view.ViewDirection.CrossProduct(line.Direction).Normalize();
            measurement.MoveTo(line.GetEndPoint(0) + across * rule.Offset);
            dimensions.Add(Dimensioner.Create(view, measurement));
            return dimensions;
        }
    }
}
