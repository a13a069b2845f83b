/*
 * Holds a snapshot of one Revit element's placement (its id, insertion point, host element, facing
 * and hand orientation vectors, and rotation) as plain get/set fields with no checks or derived
 * values.
 */
using Autodesk.Revit.DB;

namespace SymeRio.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        ElementId _id;

        XYZ _insertionPoint;

        Element _host;

        XYZ _facingOrientation;

        XYZ _handOrientation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }


        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        /// <summary>
        /// Stored exactly as passed in, with no unit conversion, normalization or link to the
        /// orientation vectors.
        /// </summary>
        double _rotation;

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Only the id, point and host are set here, so FacingOrientation and HandOrientation stay
        /// null and Rotation stays 0 until assigned through their setters.
        /// </summary>
        public SelectedElementsInfo(ElementId id , XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Argument order differs from the property order: facing comes fourth, rotation fifth and
        /// hand orientation last, so positional calls must follow this order.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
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
            get
            {
                return _insertionPoint;
            }

            set
            {
                _insertionPoint = value;
            }
        }

        /// <summary>
        /// The setter can replace the id after construction.
        /// </summary>
        public ElementId Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }
    }
}
