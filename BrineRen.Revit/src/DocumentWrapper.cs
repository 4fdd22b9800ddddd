/*
 * Adapts a Revit Document to the IDocument interface, so callers work with BrineRen.RevitCommon
 * interfaces instead of Revit types. Each member forwards to the one wrapped _document. Incoming
 * interface arguments are cast back to their concrete wrapper types to reach the Revit objects,
 * and Revit results are wrapped again, usually in a new wrapper on every call. Constructing an
 * instance also creates the shared Entry.Revit factory if it is missing, which other wrappers use
 * when they wrap filters. Model-changing calls such as Delete, the NewFamilyInstance paths and
 * CreateNewView3D go straight to Revit, so Revit's transaction rules apply to them.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BrineRen.RevitCommon;
using FailureMessage = BrineRen.RevitCommon.IFailureMessage;
using IFamilyLoadOptions = BrineRen.RevitCommon.IFamilyLoadOptions;
using FailureMessageWrapper = BrineRen.Revit.FailureMessageWrapper;
using Parameter = Autodesk.Revit.DB.Parameter;
using UIDocument = Autodesk.Revit.UI.UIDocument;
using UIDocumentWrapper = BrineRen.Revit.UIDocumentWrapper;

namespace BrineRen.Revit
{
    public class DocumentWrapper : IDocument
    {
        private Document _document;

        public DocumentWrapper(Document document)
        {
            // Entry.Revit is static and shared. It is created only while still null, so the first
            // DocumentWrapper sets it and later ones keep the existing instance.
            // ElementLogicalFilterWrapper.GetFilters calls it without checking.
            if (Entry.Revit == null)
            {
                Entry.Revit = new RevitFactory();
            }
            _document = document;
        }

        public Document WrappedValue
        {
            get { return _document; }
        }
        public IDocumentPreviewSettings GetDocumentPreviewSettings()
        {
            return new DocumentPreviewSettingsWrapper(_document.GetDocumentPreviewSettings());
        }

        public ICreationDocument Create
        {
            get {
                // Each read builds a new CreationDocumentWrapper and passes it the raw Revit
                // document through ContainingDocument. FamilyCreate below does the same for its
                // FamilyItemFactoryWrapper.
                var doc = _document.Create;
                var docx = new CreationDocumentWrapper(doc);
                docx.ContainingDocument = _document;
                return docx;
            }
        }

        public IFamilyItemFactory FamilyCreate
        {
            get
             {
                var fam = _document.FamilyCreate;
                var famx = new FamilyItemFactoryWrapper(fam);
                famx.ContainingDocument = _document;
                return famx;
            }
        }

        /// <summary>
        /// Wraps Revit API SaveAs
        /// </summary>
        /// <param name="viewPath">path to new file location</param>
        /// <param name="overwriteIfFileExists">overwrite file if exists on disk</param>
        public void SaveAs(string viewPath, bool overwriteIfFileExists)
        {
            var saveAsOptions = new SaveAsOptions { OverwriteExistingFile = overwriteIfFileExists };

            _document.SaveAs(viewPath, saveAsOptions);
        }

        public void SaveAs(IModelPath modelPath, ISaveAsOptions saveAsOptions)
        {
            // The arguments must be the concrete ModelPathWrapper and SaveAsOptionsWrapper. Any
            // other implementation of these interfaces throws InvalidCastException at the cast, as
            // happens with the other direct wrapper casts in this class.
            _document.SaveAs(((ModelPathWrapper)modelPath).WrappedValue, ((SaveAsOptionsWrapper)saveAsOptions).WrappedValue);
        }

        public bool Close()
        {
            // Any exception from Revit's Close is caught and reported as false, so a thrown
            // failure looks the same to the caller as Revit returning false.
            try
            {
                return _document.Close();
            }
            catch
            {
                return false;
            }
        }

        public IFamilyManager FamilyManager
        {
            get { return new FamilyManagerWrapper(_document.FamilyManager); }
        }

        public IElement get_Element(IElementId id)
        {
            return GetElement(id);
        }

        public IUnits GetUnits()
        {
            return new UnitsWrapper(_document.GetUnits());
        }

        public void SetUnits(IUnits units)
        {
            _document.SetUnits(((UnitsWrapper)units).WrappedValue);
        }

        public IFamily OwnerFamily
        {
            get { return _document.OwnerFamily != null ? new FamilyWrapper(_document.OwnerFamily) : null; }
        }

        public ISettings Settings
        {
            get
            {
                return new SettingsWrapper(_document.Settings);
            }
        }

        public bool IsFamilyDocument
        {
            get
            {
                return _document.IsFamilyDocument;
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return _document.IsReadOnly;
            }
        }
        public bool IsModifiable

        {
            get
            {
                return _document.IsModifiable;
            }
        }

        public IElement GetElement(IElementId elementId)     
        {
            // Only IntegerValue is read from the incoming id, so any IElementId implementation
            // works here. Revit's result is handed to RevitFactory.Wrap, which chooses the
            // wrapper.
            return RevitFactory.Wrap( _document.GetElement(new ElementId(elementId.IntegerValue)));
        }

        public IElement GetElement(long p)
        {
            // The long id is cast to int before the ElementId is built. Under C#'s default
            // unchecked conversion, a value outside the int range keeps only its low 32 bits.
            return RevitFactory.Wrap( _document.GetElement(new ElementId((int)p)));
        }

        public IList<FailureMessage> GetWarnings()
        {
            // Each Revit warning becomes a FailureMessageWrapper, typed as the IFailureMessage
            // alias, in a newly built list.
            return _document.GetWarnings().Select(x => (FailureMessage)new FailureMessageWrapper(x)).ToList();
        }
        public void SaveAs(string viewPath)
        {
            _document.SaveAs(viewPath);
        }
        public IApplication Application
        {
            get { return new ApplicationWrapper(_document.Application); }
        }
        public IFamily LoadFamily(string _filename, IFamilyLoadOptions options, IFamily family)
        {
            Family loadedFamily;
            _document.LoadFamily(_filename, ((FamilyLoadOptionsWrapper)options).WrappedValue, out loadedFamily);
            return new FamilyWrapper(loadedFamily);
        }
        public IFamily LoadFamily(string filename)
        {
            Family fam;
            // When Revit loads nothing, fam stays null, and null is returned instead of a wrapper.
            _document.LoadFamily(filename, out fam);
            return fam == null ? null : new FamilyWrapper(fam);
        }
        public IFamilySymbol LoadFamilySymbol(string path, string typename, IFamilyLoadOptions options)
        {
            FamilySymbol fam = null;
            _document.LoadFamilySymbol(path, typename, ((FamilyLoadOptionsWrapper)options).WrappedValue, out fam);
            // Like the two-argument overload, this returns null when the load returned none.
            return fam == null ? null : new FamilySymbolWrapper(fam);
        }

        public IFamilySymbol LoadFamilySymbol(string filename, string typename)
        {
            FamilySymbol symbol;
            _document.LoadFamilySymbol(filename, typename, out symbol);
            return symbol == null ? null : new FamilySymbolWrapper(symbol);

        }

        public IDocument EditFamily(IFamily family)
        {
            // EditFamily yields a separate family document, which gets its own new
            // DocumentWrapper. The family argument must be a FamilyWrapper.
            return new DocumentWrapper(_document.EditFamily(((FamilyWrapper)family).WrappedValue));
        }

        public void Close(bool p)
        {
            // p is passed unchanged to Revit's Close(bool) overload. Unlike Close(), this overload
            // does not catch exceptions.
            _document.Close(p);
        }

        public void Save()
        {
            _document.Save();
        }

        public string PathName
        {
            get { return _document.PathName; }
        }

        public IUIDocument NewUIDocument()
        {
            // Builds a Revit UIDocument over the same underlying document and wraps it in a new
            // UIDocumentWrapper.
            return new UIDocumentWrapper(new UIDocument(_document));
        }

        public ICollection<IElementId> Delete(IElement element)
        {
            var elements = new Collection<IElementId>();
            // Revit returns the ids of everything it deleted, which can include dependent
            // elements. The returned collection can therefore hold more ids than were passed, each
            // wrapped as an ElementIdWrapper.
            _document.Delete(((ElementWrapper)element).WrappedValue.Id).ToList().ForEach(e=> elements.Add(new ElementIdWrapper(e)));
            return elements;
        }
        public ICollection<IElementId> Delete(IElementId element)
        {
            var elements = new Collection<IElementId>();
            _document.Delete(((ElementIdWrapper)element).WrappedValue).ToList().ForEach(e => elements.Add(new ElementIdWrapper(e)));
            return elements;
        }
        public ICollection<IElementId> Delete(ICollection<IElementId> element)
        {
            var elements = new Collection<IElementId>();
            // All incoming ids are unwrapped into one list, so Revit deletes them in a single call
            // and reports one combined set of deleted ids.
            _document.Delete(element.Select(e => ((ElementIdWrapper)e).WrappedValue).ToList()).ToList().ForEach(e => elements.Add(new ElementIdWrapper(e)));
            return elements;
        }

        public string Title { get { return _document.Title; } }

        public IElement OwnerFamilyElement => new ElementWrapper(_document.OwnerFamily);
        

        public IProjectInfo ProjectInformation
        {
            get { return new ProjectInfoWrapper(_document.ProjectInformation); }
        }

        public void CreateNewInvisibleFamilyInstance(IFamilySymbol symbol)
        {
            // Places the symbol at the origin as non-structural. No wrapper for the new instance
            // is returned.
            _document.Create.NewFamilyInstance(XYZ.Zero, ((FamilySymbolWrapper)symbol).WrappedValue, Autodesk.Revit.DB.Structure.StructuralType.NonStructural);
        }

        public bool DeleteFamilyByName(string familyName)
        {
            try
            {
                // Families whose Name equals familyName are selected. Single throws when more than
                // one matches, and that exception, like any other, becomes false. True is returned
                // both after a delete and when no family had that name.
                var collector = new FilteredElementCollector(_document);
                collector.OfClass(typeof(Family));

                var instances = collector.Where(instance => instance.Name == familyName);
                if(instances.Count() > 0)
                    _document.Delete(instances.Single().Id);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public IFamilyInstance CreateNewFamilyInstance(IXYZ location, IFamilySymbol symbol, BrineRen.RevitCommon. StructuralType structuralType)
        {
            // These overloads use 'as' casts, so an argument that is not the matching wrapper
            // becomes null and fails at WrappedValue with NullReferenceException. The
            // StructuralType cast maps enum members by numeric value, so both enums must keep
            // matching values.
            var instance = _document.Create.NewFamilyInstance((location as XYZWrapper).WrappedValue, (symbol as FamilySymbolWrapper).WrappedValue, (Autodesk.Revit.DB.Structure.StructuralType)structuralType);
            return new FamilyInstanceWrapper(instance);
        }

        public IFamilyInstance CreateNewFamilyInstance(IReference reference, IXYZ location, IXYZ referenceDirection, IFamilySymbol symbol)
        {
            var instance = _document.Create.NewFamilyInstance((reference as ReferenceWrapper).WrappedValue, (location as XYZWrapper).WrappedValue, (referenceDirection as XYZWrapper).WrappedValue, (symbol as FamilySymbolWrapper).WrappedValue);

            return new FamilyInstanceWrapper(instance);
        }

        public IView3D CreateNewView3D(IXYZ direction)
        {
            // Collects every ViewFamilyType and keeps those of the ThreeDimensional family. First
            // takes whichever one Revit lists first and throws InvalidOperationException when the
            // document has none.
            var viewFamilyTypes = new FilteredElementCollector(_document)
            .OfClass(typeof(ViewFamilyType))
            .Select(elem => new { elem, vftype = elem as ViewFamilyType })
            .Where(c => c.vftype.ViewFamily == ViewFamily.ThreeDimensional)
            .Select(c => c.vftype);
            var view = View3D.CreateIsometric(_document, viewFamilyTypes.First().Id);

            return new View3DWrapper(view);
        }

        public IList<BrineRen.RevitCommon.IReferenceWithContext> FindReferencesWithContextByDirection(IXYZ origin, IXYZ dir, IView3D view3d)
        {
            IList<BrineRen.RevitCommon.IReferenceWithContext> result = new List<BrineRen.RevitCommon.IReferenceWithContext>();
            // The intersector is bound to the given 3D view, so it only hits elements that view
            // shows. Find casts a ray from origin along dir, and each hit is wrapped in a
            // ReferenceWithContextWrapper.
            var referenceIntersector = new ReferenceIntersector((view3d as View3DWrapper).WrappedValue);
            var references = referenceIntersector.Find((origin as XYZWrapper).WrappedValue, (dir as XYZWrapper).WrappedValue);
            references.ToList().ForEach(x => result.Add(new ReferenceWithContextWrapper(x)));
            return result;
        }

        public void Regenerate()
        {
            _document.Regenerate();
        }

        public bool IsWorkshared => _document.IsWorkshared;
        public bool IsDetached => _document.IsDetached;

        public ISiteLocation SiteLocation => new SiteLocationWrapper(_document.SiteLocation);

        public event EventHandler<EventArgs> DocumentClosing
        {
            // Handlers are attached through a new Revit-typed delegate bound to value.Invoke.
            // Delegates compare by target and method, so the delegate built in remove equals the
            // one built in add for the same handler, and unsubscribing matches. Revit's specific
            // event args reach the handler as plain EventArgs.
            add { _document.DocumentClosing += new EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs>(value.Invoke); }
            remove { _document.DocumentClosing -= new EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs>(value.Invoke); }
        }
        public event EventHandler<EventArgs> DocumentSaved
        {
            add { _document.DocumentSaved += new EventHandler<Autodesk.Revit.DB.Events.DocumentSavedEventArgs>(value.Invoke); }
            remove { _document.DocumentSaved -= new EventHandler<Autodesk.Revit.DB.Events.DocumentSavedEventArgs>(value.Invoke); }
        }
        public IList<IPhase>  Phases
        {
            get { var items = new List<IPhase>();
                var phases = _document.Phases;
                // Phases is a Revit PhaseArray. Cast<Phase> gives typed items, which are copied
                // into a new list in the array's order.
                foreach(Phase p in phases.Cast<Phase>())
                {
                    items.Add(new PhaseWrapper(p));
                }
                return items;
            }
        }

        /// <summary>
        /// The enum is cast by numeric value, so BrineRen's DisplayUnit must mirror Revit's member
        /// values.
        /// </summary>
        public BrineRen.RevitCommon.DisplayUnit DisplayUnitSystem => (BrineRen.RevitCommon.DisplayUnit)_document.DisplayUnitSystem;

        public Guid WorksharingCentralGUID => _document.WorksharingCentralGUID;

        public IModelPath GetWorksharingCentralModelPath()
        {
            var p = _document.GetWorksharingCentralModelPath();
            // A null central path passes through as null instead of being wrapped.
            return p == null ? null : new ModelPathWrapper(p);
        }

        public void EraseSchemaAndAllEntities(ISchema schema)
        {
            // This is a static Revit call and _document is not involved. The true is Revit's
            // second argument, which allows overriding write access with user permission.
            Autodesk.Revit.DB.ExtensibleStorage.Schema.EraseSchemaAndAllEntities(((SchemaWrapper)schema).WrappedValue, true);
        }

        public bool Export(string folder, string name, IViewSet views, IFBXExportOptions options)
        {
            return _document.Export(folder, name, ((ViewSetWrapper)views).WrappedValue, ((FBXExportOptionsWrapper)options).WrappedValue);
        }

        public void ExportImage(IImageExportOptions options)
        {
            _document.ExportImage(((ImageExportOptionsWrapper)options).WrappedValue);
        }
    }
}
