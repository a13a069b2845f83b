// Stand-in for Revit's API, namespace Autodesk.Revit.DB: Revit is the host program and is not rebuilt.
// Only the members that this project's built code calls, plus constructors that tests need.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        private readonly long _value;

        public ElementId(long value)
        {
            _value = value;
        }

        public override string ToString() => _value.ToString();
    }

    public class Element
    {
        public Element(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(ElementId id) : base(id)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(ElementId id) : base(id)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(ElementId id) : base(id)
        {
        }
    }

    public class XYZ
    {
    }

    public class Document
    {
    }

    public class Rectangle
    {
        public Rectangle(int left, int top, int right, int bottom)
        {
            _left = left;
            _top = top;
            _right = right;
            _bottom = bottom;
        }

        private readonly int _left, _top, _right, _bottom;
    }
}
