/*
 * Exposes a Revit creation Document through the shared interface. The object is stored in the base
 * factory wrapper's field, and _create casts it back, giving null if that field holds another
 * type.
 */
using Autodesk.Revit.Creation;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class CreationDocumentWrapper : ItemFactoryBaseWrapper, BrineRen.RevitCommon.ICreationDocument
    {
        protected Document _create
        {
            get { return _itemFactoryBase as Document; }
            set { _itemFactoryBase = value; }
        }

        public CreationDocumentWrapper(Document create) : base(create) {}

        public Document WrappedValue
        {
            get
            {
                return _create;
            }
        }
    }
}
