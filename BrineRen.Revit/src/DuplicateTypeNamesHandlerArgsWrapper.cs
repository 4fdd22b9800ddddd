/*
 * Wraps the arguments Revit supplies when types with duplicate names are found, exposing their
 * type ids and their document as interface objects.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using System.Linq;

namespace BrineRen.Revit
{
    public class DuplicateTypeNamesHandlerArgsWrapper : IDuplicateTypeNamesHandlerArgs
    {
        DuplicateTypeNamesHandlerArgs _args = null;

        public DuplicateTypeNamesHandlerArgsWrapper(DuplicateTypeNamesHandlerArgs e)
        {
            _args = e;
        }

        public DuplicateTypeNamesHandlerArgs WrappedValue => _args;

        public System.Collections.Generic.ICollection<IElementId> GetTypeIds()
        {
            // The ids are copied into a new list of ElementIdWrapper items.
            return _args.GetTypeIds().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        public IDocument Document
        {
            get
            {
                // Each read builds a new DocumentWrapper over the args' document, which also
                // ensures Entry.Revit is set.
                return new DocumentWrapper( _args.Document);
            }
        }
    }
}
