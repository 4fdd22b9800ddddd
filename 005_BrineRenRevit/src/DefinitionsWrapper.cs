/*
 * Adapts a Revit Definitions collection to the shared IDefinitions interface, in the same way as
 * DefinitionGroupsWrapper. Counts are read live, and Create and get_Item wrap the Revit definition
 * in a new DefinitionWrapper. Enumeration walks a copied list, and Dispose releases the Revit
 * collection once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class DefinitionsWrapper : IDefinitions
    {
        private bool _disposed=false;

        private Autodesk.Revit.DB.Definitions _definitions;
        public DefinitionsWrapper(Autodesk.Revit.DB.Definitions definitions)
        {
            _definitions = definitions;
        }
        public bool IsEmpty
        {
            get 
            {
                return _definitions.IsEmpty;
            }
        }

        public int Size
        {
            get
            {
                return _definitions.Size;
            }
        }

        public bool Contains(BrineRen.RevitCommon.IDefinition definition)
        {
            // Unwraps through DefinitionWrapper.WrappedValue, which is non-null only for external
            // definitions; any argument that is not a DefinitionWrapper throws
            // NullReferenceException.
            return _definitions.Contains((definition as DefinitionWrapper).WrappedValue);
        }

        public BrineRen.RevitCommon.IDefinition Create(BrineRen.RevitCommon.IExternalDefinitionCreationOptions option)
        {            
            // The option must be an ExternalDefinitionCreationOptionsWrapper; otherwise the
            // as-cast gives null and WrappedValue throws.
            Autodesk.Revit.DB.ExternalDefinitionCreationOptions edco = (option as ExternalDefinitionCreationOptionsWrapper).WrappedValue;
            return new DefinitionWrapper(_definitions.Create(edco));
        }

        public BrineRen.RevitCommon.IDefinition get_Item(String name)
        {
            return new DefinitionWrapper(_definitions[name]);
        }
        public IEnumerator<IDefinition> GetEnumerator()
        {
            // The list is filled before iteration, so definitions created while a caller loops
            // over it are not included.
            List<IDefinition> defs = new List<IDefinition>();

            foreach (Autodesk.Revit.DB.Definition def in _definitions)
            {
                defs.Add((BrineRen.RevitCommon.IDefinition)new DefinitionWrapper(def));
            }
            return defs.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // standard Dispose Patter implementation
        protected virtual void Dispose(bool disposing)
        {
            // A repeat Dispose returns here, so the Revit collection's Dispose runs at most once.
            if (_disposed)
            {
                return;
            }
            _definitions.Dispose();
            _disposed = true;
        }

        public Autodesk.Revit.DB.Definitions WrappedValue
        {
            get
            {
                return _definitions;
            }
        }
    }
}
