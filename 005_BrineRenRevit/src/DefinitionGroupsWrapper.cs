/*
 * Adapts Revit's DefinitionGroups collection to the shared IDefinitionGroups interface. Size and
 * emptiness are read live, and lookups and creation wrap each Revit group in a new
 * DefinitionGroupWrapper. Enumeration yields wrappers over a copied list. Disposing this wrapper
 * disposes the Revit collection it holds, so dispose it only when no other code still uses that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class DefinitionGroupsWrapper : IDefinitionGroups
    {
        private bool _disposed = false;

        private Autodesk.Revit.DB.DefinitionGroups _definitionGroups;
        public DefinitionGroupsWrapper(Autodesk.Revit.DB.DefinitionGroups definitionGroups)
        {
            _definitionGroups = definitionGroups;
        }
        public bool IsEmpty
        {
            get
            {
                return _definitionGroups.IsEmpty;
            }
        }

        public int Size
        {
            get
            {
                return _definitionGroups.Size;
            }
        }

        /// <summary>
        /// Throws NullReferenceException when the argument is not a DefinitionGroupWrapper, because
        /// the as-cast gives null.
        /// </summary>
        public bool Contains(BrineRen.RevitCommon.IDefinitionGroup definitionGroup)
        {
            return _definitionGroups.Contains((definitionGroup as DefinitionGroupWrapper).WrappedValue);
        }

        public BrineRen.RevitCommon.IDefinitionGroup Create(String name)
        {
            return new DefinitionGroupWrapper(_definitionGroups.Create(name));
        }

        public BrineRen.RevitCommon.IDefinitionGroup get_Item(String groupName)
        {
            return new DefinitionGroupWrapper(_definitionGroups[groupName]);
        }
        /// <summary>
        /// Copies every group into a list before enumeration starts, so the caller walks a
        /// snapshot: groups created during the loop are not seen and no Revit iterator stays open.
        /// </summary>
        public IEnumerator<IDefinitionGroup> GetEnumerator()
        {
            List<IDefinitionGroup> groups = new List<IDefinitionGroup>();
            foreach (Autodesk.Revit.DB.DefinitionGroup group in _definitionGroups)
            {
                groups.Add((BrineRen.RevitCommon.IDefinitionGroup)new DefinitionGroupWrapper(group));
            }
            return groups.GetEnumerator();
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

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes a second Dispose a no-op, so the Revit collection is disposed at most
            // once.
            if (_disposed)
            {
                return;
            }
            _definitionGroups.Dispose();
            _disposed = true;
        }

        public Autodesk.Revit.DB.DefinitionGroups WrappedValue
        {
            get
            {
                return _definitionGroups;
            }
        }
    }
}
