/*
 * Builds element collectors through a fresh RevitFactory on every call, from either a document
 * alone or a document plus an element id, which is passed on as given.
 */
using System;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    
    public class FilteredElementCollectorFactory : IFilteredElementCollectorFactory
    {
        /// <summary>
        /// This obsolete route reaches the same single-argument RevitFactory call as the IDocument
        /// overload below.
        /// </summary>
        [Obsolete("Use RevitFactory.NewFilteredElementCollector")]
        public IFilteredElementCollector New(DocumentWrapper doc)
        {
            return new RevitFactory().NewFilteredElementCollector(doc);
        }

        public IFilteredElementCollector New(IDocument doc, IElementId elementId)
        {
            return new RevitFactory().NewFilteredElementCollector(doc, elementId);
        }

        public IFilteredElementCollector New(IDocument doc)
        {
            return new RevitFactory().NewFilteredElementCollector(doc);
        }
    }
}
