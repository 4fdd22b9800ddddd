/*
 * Adapts a Revit Element to the IElement interface so callers work with RevitCommon types instead
 * of the Revit API. Members read or write the single Element held in _element. Results come back
 * inside new wrappers such as ElementIdWrapper, ParameterWrapper and ConnectorSetWrapper.
 * Arguments passed in as RevitCommon interfaces are cast back to their concrete wrapper to recover
 * the Revit object. The connector, parameter-string and connected-element members add type checks
 * and exception handling on top of plain delegation, and the phase accessors consult HasPhases
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ElementWrapper : IElement
    {
        /// <summary>
        /// The wrapped element can be null after the object or parameterless constructor, which
        /// IsNull reports. Nearly every other member dereferences it without a check.
        /// </summary>
        protected Element _element;

        public ElementWrapper(Element element)
        {
            _element = element;
        }

        /// <summary>
        /// The as-cast leaves _element null instead of throwing when the argument is not an
        /// Element, so callers should test IsNull.
        /// </summary>
        public ElementWrapper(object element)
        {
            _element = element as Element;
        }

        public ElementWrapper()
        {
        }

        public bool IsNull
        {
            get { return _element == null; }
        }

        public string UniqueId
        {
            get { return _element.UniqueId; }
        }

        public IElementId Id
        {
            get { return new ElementIdWrapper(_element.Id); }
        }

        public string Name
        {
            get { return _element.Name; }
            set { _element.Name = value; }
        }

        public Element WrappedValue
        {
            get { return _element; }
        }

        public IDocument Document
        {
            get { return new DocumentWrapper(_element.Document); }
        }

        public ICategory Category
        {
            get { return new CategoryWrapper(_element.Category); }
        }

        /// <summary>
        /// Unlike get_Parameter below, this wraps Revit's result even when it is null, so the
        /// caller gets a wrapper rather than null.
        /// </summary>
        public IParameter GetFamilyNameBuiltInParameter()
        {
            return new ParameterWrapper(
                _element.get_Parameter(Autodesk.Revit.DB.BuiltInParameter.ELEM_FAMILY_NAME_PARAM));
        }

        /// <summary>
        /// Builds a new list on every access and keeps only entries that are Revit Parameter
        /// objects. Nothing is cached.
        /// </summary>
        public IEnumerable<IParameter> Parameters
        {
            get
            {
                var retValue =
                    new List<IParameter>();

                foreach (var p in _element.Parameters)
                {
                    var pc = p as Parameter;
                    if (pc != null)
                    {
                        retValue.Add(new ParameterWrapper(pc));
                    }
                }
                return retValue;
            }
        }

        /// <summary>
        /// Any view that is not a ViewWrapper, including null, reaches Revit as a null view. That
        /// requests the element's model bounding box instead of a view-specific one.
        /// </summary>
        public IBoundingBoxXYZ GetBoundingBox(IView inView)
        {
            View view = null;

            var element = inView as ViewWrapper;
            if (element != null)
            {
                view = element.WrappedValue;
            }

            return new BoundingBoxXYZWrapper(_element.get_BoundingBox(view));
        }

        /// <summary>
        /// Reads the element's parameter named exactly "View Name" and returns the Id of the first
        /// View in the document whose Name equals it. It throws when the name is null or no view
        /// matches.
        /// </summary>
        public IElementId GetReferencedViewId()
        {
            var doc = _element.Document;

            var viewName = Parameters.SingleOrDefault(x => x.Definition.Name == "View Name").AsString();

            if (viewName != null)
            {
                var viewFilter = new ElementMulticlassFilter(new List<Type>{ typeof(View) });
                var col = new FilteredElementCollector(doc);
                col.WherePasses(viewFilter);

                var notationView = col.FirstOrDefault(x => x.Name == viewName);

                if (notationView != null)
                {
                    return new ElementIdWrapper(notationView.Id);
                }
            }

            throw new Exception("referenceId is not a valid reference view.");
        }

        public IEntity GetEntity(ISchema schema)
        {
            // The schema must be a SchemaWrapper; any other ISchema implementation fails the cast
            // with InvalidCastException.
            return new EntityWrapper(_element.GetEntity(((SchemaWrapper)schema).WrappedValue));
        }

        public void SetEntity(IEntity entity)
        {
            _element.SetEntity(((EntityWrapper)entity).WrappedValue);
        }

        public IElementId GetTypeId()
        {
            return new ElementIdWrapper(_element.GetTypeId());
        }

        /// <summary>
        /// The argument must be an ElementIdWrapper. The Id that Revit returns from the type change
        /// is wrapped and handed back.
        /// </summary>
        public IElementId ChangeTypeId(IElementId elementId)
        {
            return new ElementIdWrapper(_element.ChangeTypeId(((ElementIdWrapper)elementId).WrappedValue));
        }

        /// <summary>
        /// Returns null instead of throwing when the element is not a ModelLine; AsGroup follows
        /// the same rule for Group.
        /// </summary>
        public IModelLine AsModelLine()
        {
            var ml = _element as ModelLine;
            if (ml == null)
            {
                return null;
            }

            return new ModelLineWrapper(ml);
        }

        public IGroup AsGroup()
        {
            var g = _element as Group;
            if (g == null)
            {
                return null;
            }

            return new GroupWrapper(g);
        }

        public IGeometryObject GetGeometryObjectFromReference(IReference reference)
        {
            var r = (reference as ReferenceWrapper).WrappedValue;
            return new GeometryObjectWrapper(_element.GetGeometryObjectFromReference(r));
        }

        /// <summary>
        /// Picks the connector source by runtime type. A FamilyInstance goes through its MEPModel,
        /// which may be null or lack a ConnectorManager, while Wire and MEPCurve expose a
        /// ConnectorManager directly. Any other element yields null.
        /// </summary>
        public IConnectorSet ConnectorSet
        {
            get
            {
                IConnectorSet returnValue = null;
                if (_element is FamilyInstance)
                {
                    var mep = ((FamilyInstance)_element).MEPModel;
                    if (mep?.ConnectorManager != null)
                    {
                        returnValue = new ConnectorSetWrapper(mep.ConnectorManager.Connectors);
                    }
                }
                else if (_element is Wire)
                {
                    returnValue = new ConnectorSetWrapper(((Wire)_element).ConnectorManager.Connectors);
                }
                else if (_element is MEPCurve)
                {
                    returnValue = new ConnectorSetWrapper(((MEPCurve)_element).ConnectorManager.Connectors);
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Converts the RevitCommon enum to Revit's by numeric value, so the two enums must keep
        /// matching values. Returns null, not an empty wrapper, when the element has no such
        /// parameter.
        /// </summary>
        public IParameter get_Parameter(RevitCommon.BuiltInParameter builtInParameter)
        {
            var builtInParameter1 = (Autodesk.Revit.DB.BuiltInParameter)builtInParameter;
            var p = _element.get_Parameter(builtInParameter1);
            if (p == null)
            {
                return null;
            }

            return new ParameterWrapper(p);
        }

        public IParameter get_Parameter(string name)
        {
            var p = _element.get_Parameter(name);
            if (p == null)
            {
                return null;
            }

            return new ParameterWrapper(p);
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for any element that is not a
        /// FamilyInstance.
        /// </summary>
        public string FamilyInstanceName => ((FamilyInstance)_element).Symbol.Family.Name;


        /// <summary>
        /// Returns "" for elements that are not family instances. For a family instance it reads
        /// the named parameter on the instance. If that throws, for example because the instance
        /// lacks the parameter, it retries on the element's type, and if that also throws the
        /// result stays "". A null from AsString is returned as is.
        /// </summary>
        public string getParameterStringValueFromElementFamilyInstance(string parameterName)
        {
            var result = "";
            try
            {
                if (_element is FamilyInstance)
                {
                    result = _element.get_Parameter(parameterName).AsString();
                }
            }
            catch
            {
                try
                {
                    result = _element.Document.GetElement(_element.GetTypeId()).get_Parameter(parameterName).AsString();
                }
                catch
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Walks each connector of this element and each connector it references, collecting every
        /// distinct owner other than this element. Duplicates are dropped by Id.IntegerValue, so a
        /// pipe whose two ends both touch fitting 501 lists 501 once. A null ConnectorSet or any
        /// other exception returns whatever was gathered so far, possibly an empty list.
        /// </summary>
        public List<IElement> ConnectedElements
        {
            get
            {
                var internalConnected = new List<IElement>();
                try
                {
                    List<BrineRen.RevitCommon.IConnector> internalCons = ConnectorSet.Connectors.ToList();
                    foreach (var internalCon in internalCons)
                    {
                        var connectorsOnInternalCon = internalCon.AllRefs.Connectors.ToList();
                        foreach (var externalCon in connectorsOnInternalCon)
                        {
                            if (!internalConnected.Any(ce => ce.Id.IntegerValue == externalCon.Owner.Id.IntegerValue)
                                && externalCon.Owner.Id.IntegerValue != _element.Id.IntegerValue)
                            {
                                internalConnected.Add(externalCon.Owner);
                            }
                        }
                    }
                }
                catch
                {
                    return internalConnected;
                }

                return internalConnected;
            }
        }

        public bool DeleteEntity(ISchema schema)
        {
            return _element.DeleteEntity(((SchemaWrapper)schema).WrappedValue);
        }

        /// <summary>
        /// Returns null when the element has no phases, and the setter then does nothing. Otherwise
        /// the setter needs an ElementIdWrapper. DemolishedPhaseId below follows the same rules.
        /// </summary>
        public IElementId CreatedPhaseId
        {
            get
            {
                if (!_element.HasPhases())
                {
                    return null;
                }
                return new ElementIdWrapper(_element.CreatedPhaseId);
            }
            set
            {
                if (_element.HasPhases())
                {
                    _element.CreatedPhaseId = (value as ElementIdWrapper).WrappedValue;
                }
            }
        }

        public IElementId DemolishedPhaseId
        {
            get
            {
                if (!_element.HasPhases())
                {
                    return null;
                }
                return new ElementIdWrapper(_element.DemolishedPhaseId);
            }
            set
            {
                if (_element.HasPhases())
                {
                    _element.DemolishedPhaseId = (value as ElementIdWrapper).WrappedValue;
                }
            }
        }

        public bool ArePhasesModifiable() => _element.ArePhasesModifiable();

        public bool HasPhases() => _element.HasPhases();

        public bool IsPhaseCreatedValid(IElementId createdPhaseId) =>
            _element.IsPhaseCreatedValid((createdPhaseId as ElementIdWrapper).WrappedValue);

        public bool IsPhaseDemolishedValid(IElementId demolishedPhaseId) =>
            _element.IsPhaseDemolishedValid((demolishedPhaseId as ElementIdWrapper).WrappedValue);

        /// <summary>
        /// Revit's status is cast by numeric value into the RevitCommon enum, so both enums must
        /// keep the same values.
        /// </summary>
        public RevitCommon.Enums.ElementOnPhaseStatus GetPhaseStatus(IElementId phaseId) =>
            (RevitCommon.Enums.ElementOnPhaseStatus)_element.GetPhaseStatus((phaseId as ElementIdWrapper).WrappedValue);

        public IElementId LevelId => new ElementIdWrapper(_element.LevelId);

        public IElementId OwnerViewId => new ElementIdWrapper(_element.OwnerViewId);

        public bool IsExternalFileReference() => _element.IsExternalFileReference();

        public IWorksetId WorksetId
        {
            // Returns null rather than a wrapper when Revit reports no workset id.
            get { return _element.WorksetId != null ? new WorksetIdWrapper(_element.WorksetId) : null; }
        }
    }
}
