// Stand-in for Revit's Autodesk.Revit.Creation.Document: makes the elements that the suite asks for.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            new Dimension(_document) { View = view, Curve = line, References = references, DimensionType = dimensionType };
    }
}
