/*
 * Holds the placement of one Revit element (its id, insertion point, optional host, facing and
 * hand direction vectors and a rotation value) as a plain mutable record with no validation or
 * behaviour of its own.
 */
using Autodesk.Revit.DB;

namespace ZalteBex.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        /// <summary>
        /// May be null when the element has no host; the nullable annotation is only a compiler
        /// hint, so neither constructor checks for null.
        /// </summary>
        private Element? _host;

        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get => _handOrientation;
            set => _handOrientation = value;
        }
        public XYZ FacingOrientation
        {
            get => _facingOrientation;
            set => _facingOrientation = value;
        }

        public double Rotation
        {
            get => _rotation;
            set => _rotation = value;
        }

        public Element? Host
        {
            get => _host;
            set => _host = value;
        }


        /// <summary>
        /// Sets only id, point and host, so facing and hand orientation stay null and rotation
        /// stays 0 until set through the properties.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }



        /// <summary>
        /// Stores each argument as given, without normalizing the vectors or checking them against
        /// the rotation.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element? host, XYZ facing, double rotation,
            XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get => _insertionPoint;
            set => _insertionPoint = value;
        }

        public ElementId Id
        {
            get => _id;
            set => _id = value;
        }
    }
}
