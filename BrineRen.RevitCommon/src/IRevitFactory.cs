/*
 * Declares the root factory through which callers reach the host without referencing host types.
 * Read-only properties return shared helpers for static host features such as schemas, units,
 * transforms and task dialogs, while the New methods build fresh wrapped objects: ids, filters,
 * collectors, transactions, schema builders and option objects.
 */
using System;
using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitFactory; only the members callers use.
    /// </summary>
    public interface IRevitFactory
    {
        ITypeProvider TypeProvider { get; }
        object Wrap(object value);
        IStaticSchema Schema { get; }
        IEntity NewEntity(ISchema schema);
        ISchemaBuilder NewSchemaBuilder(Guid schemaId);
        ITransaction NewTransaction(IDocument document, string name);
        /// <summary>
        /// An int, so callers can branch on the host release with plain numeric comparisons.
        /// </summary>
        int RevitYear { get; }
        IStaticDockablePaneId DockablePaneId { get; }
        IStaticElementTransformUtils ElementTransformUtils { get; }
        IModelPathUtils ModelPathUtils { get; }
        ICopyPasteOptions NewCopyPasteOptions();
        IDockablePane NewDockablePane(BuiltInDockablePanes pane);
        IElementId NewElementId(long eid);
        IElementMulticategoryFilter NewElementMulticategoryFilter(List<BuiltInCategory> cs);
        IElementMulticlassFilter NewElementMulticlassFilter(IList<Type> types);
        IFailuresPreprocessor NewFailuresProcessor();
        IFamilyLoadOptions NewFamilyLoadOptions();
        IFilteredElementCollector NewFilteredElementCollector(IDocument doc);
        IFilteredElementCollector NewFilteredElementCollector(IDocument doc, IElementId elementId);
        IFilteredWorksetCollector NewFilteredWorksetCollector(IDocument doc);
        /// <summary>
        /// Takes exactly two filters, so combining three or more needs nested calls whose results
        /// are passed back in.
        /// </summary>
        ILogicalOrFilter NewLogicalOrFilter(IElementFilter f1, IElementFilter f2);
        IStaticRevisionSettings RevisionSettings { get; }
        IStaticTaskDialog TaskDialog { get; }
        IStaticTransform Transform { get; }
        IStaticTransmissionData TransmissionData { get; }
        IStaticUnits Units { get; }
    }
}
