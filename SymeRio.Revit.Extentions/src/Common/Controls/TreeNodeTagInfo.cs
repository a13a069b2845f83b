/*
 * Holds the Revit category, family and type ids plus a preview bitmap for a tree node's tag; the
 * constructors fill the fields, and each property can be reassigned later.
 */
namespace SymeRio.Revit.Extentions.Common.Controls {
    using System.Drawing;
    using Autodesk.Revit.DB;

    /// <summary>
    /// Tree node tag info
    /// </summary>
    public class TreeNodeTagInfo {
        ElementId _categoryId;
        Bitmap _previewImage;
        ElementId _typeId;
        /// <summary>
        /// Stays null after the three-argument constructor, because only the four-argument one sets
        /// it.
        /// </summary>
        ElementId _familyId;

        /// <summary>
        /// Neither constructor sets this, so it starts false, whatever PreviewImage holds.
        /// </summary>
        public bool NoImage { get; set; }

        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image) {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image) {
            _categoryId= catId;
            _typeId    = typeId;
            _familyId  = famId;
            _previewImage = image;
        }

        public ElementId TypeId {
            get => _typeId;
            set => _typeId = value;
        }
        public ElementId FamilyId {
            get => _familyId;
            set => _familyId = value;
        }
        public Bitmap PreviewImage {
            get => _previewImage;
            set => _previewImage = value;
        }
        public ElementId CategoryId {
            get => _categoryId;
            set => _categoryId = value;
        }

    }
}
