/*
 * Narrows the item-factory wrapper to a Revit document-level creation object and exposes it as
 * ICreationDocument.
 */
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class CreationDocumentWrapper : ItemFactoryBaseWrapper, ICreationDocument
    {
        /// <summary>
        /// Typed view over the base field. Reading uses an as-cast, so it gives null when the
        /// stored factory is not a document creator; writing replaces the base field.
        /// </summary>
        protected Autodesk.Revit.Creation.Document _create
        {
            get
            {
                return _itemFactoryBase as Autodesk.Revit.Creation.Document;
            }
            set
            {
                _itemFactoryBase = value;
            }
        }

        public CreationDocumentWrapper(Autodesk.Revit.Creation.Document create) : base(create) { }
        public Autodesk.Revit.Creation.Document WrappedValue
        {
            get
            {
                return _create;
            }
        }
    }
}
