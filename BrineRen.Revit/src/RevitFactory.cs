/*
 * Bridges the version-neutral RevitCommon interfaces to the Revit 2020 API: one factory object
 * builds wrappers around new Revit objects, hands out accessor wrappers that hold no Revit object,
 * and converts raw Revit objects into matching wrappers. Constructing it assigns itself to
 * RevitCommon.Entry.Revit, overwriting any earlier value. Inputs arriving as common interfaces are
 * cast back to concrete wrappers (DocumentWrapper, ElementIdWrapper, SchemaWrapper, XYZWrapper) to
 * reach the wrapped Revit object, so passing another implementation throws InvalidCastException.
 * The Wrap overloads form a dispatch chain: Wrap(object) routes elements, event args, filters and
 * worksets to typed overloads. Each overload tests the most derived Revit types first and falls
 * back to a general wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;
using ElementId = Autodesk.Revit.DB.ElementId;
using View = Autodesk.Revit.DB.View;
using View3D = Autodesk.Revit.DB.View3D;
using Workset = Autodesk.Revit.DB.Workset;
using BuiltInCategory = BrineRen.RevitCommon.BuiltInCategory;
using BuiltInParameter = BrineRen.RevitCommon.BuiltInParameter;
using ParameterType = BrineRen.RevitCommon.ParameterType;
using IFailuresPreprocessor = BrineRen.RevitCommon.IFailuresPreprocessor;
using IFamilyLoadOptions = BrineRen.RevitCommon.IFamilyLoadOptions;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI.Events;

namespace BrineRen.Revit
{
	/// <summary>
	/// Implementation of the Revit Factory for Revit 2020.
	/// </summary>
	/// <inheritdoc cref="RevitCommon.IRevitFactory" />
	public class RevitFactory : IRevitFactory
	{
		/// <summary>
		/// The Revit version that this library is for.
		/// </summary>
		public int RevitYear => 2020;

		/// <summary>
		/// An internal <see cref="TypeProvider"/> that provides the <see cref="ITypeProvider"/>.
		/// </summary>
		readonly ITypeProvider _typeProvider = new TypeProvider();

		/// <summary>
		/// Create a new <c>RevitFactory</c> and also set the <see cref="RevitCommon.Entry.Revit"/> in the base library.
		/// </summary>
		public RevitFactory()
		{
			// Registers this instance as the global entry point that the common library reads.
			// Each new factory replaces the previous one, and common code that reads Entry.Revit
			// before any factory is constructed does not see this one.
			RevitCommon.Entry.Revit = this;
		}

		/// <returns>If exporting to glb is supported by this Revit version and installation.</returns>
		public bool GlbSupported() => new GlbHelper().GlbSupported();
		/// <summary>
		/// Exports a model to a glb file.
		/// </summary>
		/// <seealso cref="GlbHelper.ExportGlb(IDocument, IView, string, int)"/>
		public string ExportGlb(IDocument doc, IView view, string exportPath, int lod) => new GlbHelper().ExportGlb(doc, view, exportPath, lod);

		/// <inheritdoc/>
		public IBoundingBoxXYZ NewBoundingBoxXYZ()
		{
			// Each call returns a new wrapper around its own default Revit BoundingBoxXYZ, so two
			// calls never share a box.
			return new BoundingBoxXYZWrapper(new BoundingBoxXYZ());
		}

		/// <inheritdoc/>
		public IDockablePane NewDockablePane(BuiltInDockablePanes pane)
		{
			// Maps each common pane value onto the Revit DockablePanes.BuiltInDockablePanes id of
			// the same name and wraps a new DockablePane for it. A value added to the common enum
			// needs its own case here, or it falls through to the default.
			switch (pane)
			{
				case BuiltInDockablePanes.ElementView:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.ElementView));
				case BuiltInDockablePanes.HostByLinkNavigator:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.HostByLinkNavigator));
				case BuiltInDockablePanes.ProjectBrowser:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.ProjectBrowser));
				case BuiltInDockablePanes.PropertiesPalette:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.PropertiesPalette));
				case BuiltInDockablePanes.RebarBrowser:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.RebarBrowser));
				case BuiltInDockablePanes.SystemNavigator:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.SystemNavigator));
				case BuiltInDockablePanes.ContentDelivery:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.ContentDelivery));
				case BuiltInDockablePanes.FabricationPartBrowser:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.FabricationPartBrowser));
				case BuiltInDockablePanes.PnIdModelerBrowser:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.PnIdModelerBrowser));
				case BuiltInDockablePanes.ViewBrowser:
					return new DockablePaneWrapper(new DockablePane(DockablePanes.BuiltInDockablePanes.ViewBrowser));
				default:
					// Any unmapped value yields a wrapper around a null pane instead of null or an
					// exception, so the returned wrapper itself is never null.
					return new DockablePaneWrapper((DockablePane)null);
			}
		}
		/// <inheritdoc cref="RevitCommon.DockablePane.New(IDockablePane)"/>
		public IDockablePane NewDockablePane(IDockablePane other) => DockablePane.New(other);

		#region Element Filters
		/// <inheritdoc/>
		public IElementCategoryFilter NewElementCategoryFilter(IElementId elementId) => new ElementCategoryFilterWrapper(elementId);
		/// <inheritdoc/>
		public IElementCategoryFilter NewElementCategoryFilter(IElementId elementId, bool p) => new ElementCategoryFilterWrapper(elementId, p);
		/// <inheritdoc/>
		public IElementCategoryFilter NewElementCategoryFilter(BuiltInCategory category) => new ElementCategoryFilterWrapper(category);
		/// <inheritdoc/>
		public IElementCategoryFilter NewElementCategoryFilter(BuiltInCategory category, bool p) => new ElementCategoryFilterWrapper(category, p);

		/// <inheritdoc/>
		public IElementMulticategoryFilter NewElementMulticategoryFilter(List<IElementId> ids) => new ElementMulticategoryFilterWrapper(ids);
		/// <inheritdoc/>
		public IElementMulticategoryFilter NewElementMulticategoryFilter(List<IElementId> ids, bool p) => new ElementMulticategoryFilterWrapper(ids, p);
		/// <inheritdoc/>
		public IElementMulticategoryFilter NewElementMulticategoryFilter(List<BuiltInCategory> cs) => new ElementMulticategoryFilterWrapper(cs);
		/// <inheritdoc/>
		public IElementMulticategoryFilter NewElementMulticategoryFilter(List<BuiltInCategory> cs, bool p) => new ElementMulticategoryFilterWrapper(cs, p);

		/// <inheritdoc/>
		public IElementClassFilter NewElementClassFilter(Type classType)
		{
			return new ElementClassFilterWrapper(classType);
		}
		/// <inheritdoc/>
		public IElementClassFilter NewElementClassFilter(Type classType, bool invert)
		{
			// The invert flag is passed to the wrapper unchanged, while the one-argument overload
			// above leaves the wrapper's own default in place.
			return new ElementClassFilterWrapper(classType, invert);
		}

		/// <inheritdoc/>
		public IElementMulticlassFilter NewElementMulticlassFilter(IList<Type> types)
		{
			return new ElementMulticlassFilterWrapper(types);
		}
		/// <inheritdoc/>
		public IElementMulticlassFilter NewElementMulticlassFilter(IList<Type> types, bool invert)
		{
			return new ElementMulticlassFilterWrapper(types, invert);
		}

		/// <inheritdoc/>
		public ILogicalAndFilter NewLogicalAndFilter(IList<IElementFilter> filters) => new LogicalAndFilterWrapper(filters);
		/// <inheritdoc/>
		public ILogicalAndFilter NewLogicalAndFilter(IElementFilter f1, IElementFilter f2) => new LogicalAndFilterWrapper(f1, f2);

		/// <inheritdoc/>
		public ILogicalOrFilter NewLogicalOrFilter(IList<IElementFilter> filters) => new LogicalOrFilterWrapper(filters);
		/// <inheritdoc/>
		public ILogicalOrFilter NewLogicalOrFilter(IElementFilter f1, IElementFilter f2) => new LogicalOrFilterWrapper(f1, f2);
		#endregion

		#region Element IDs
		/// <inheritdoc/>
		public IElementId NewElementId(long eid) => new ElementIdWrapper(eid);
		/// <inheritdoc cref="NewElementId(long)"/>
		public IElementId NewElementId(BuiltInCategory bic) => NewElementId((long)bic);
		/// <inheritdoc cref="NewElementId(long)"/>
		public IElementId NewElementId(BuiltInParameter bip) => NewElementId((long)bip);
		#endregion

		#region Extensible Storage
		/// <inheritdoc/>
		public IEntity NewEntity(ISchema schema)
		{
			// Casts the schema to SchemaWrapper to get the Revit Schema, then builds a new empty
			// Entity for it. Another ISchema implementation throws InvalidCastException here, and
			// a null schema throws NullReferenceException on WrappedValue.
			return new EntityWrapper(new Autodesk.Revit.DB.ExtensibleStorage.Entity(((SchemaWrapper)schema).WrappedValue));
		}
		#endregion

		/// <inheritdoc/>
		public IFailuresPreprocessor NewFailuresProcessor()
		{
			// This and the options factories that follow return a new, independent wrapper on
			// every call, and none of them is cached.
			return new FailuresPreprocessorWrapper();
		}

		/// <inheritdoc/>
		public IFamilyLoadOptions NewFamilyLoadOptions()
		{
			return new FamilyLoadOptionsWrapper();
		}

		/// <inheritdoc/>
		public IFBXExportOptions NewFBXExportOptions()
		{
			return new FBXExportOptionsWrapper();
		}

		/// <inheritdoc/>
		public ICopyPasteOptions NewCopyPasteOptions() => new CopyPasteOptionsWrapper();

		#region Filtered Element Collector
		/// <inheritdoc/>
		public IFilteredElementCollector NewFilteredElementCollector(IDocument doc)
		{
			return new FilteredElementCollectorWrapper(doc);
		}
		/// <inheritdoc/>
		public IFilteredElementCollector NewFilteredElementCollector(IDocument doc, IElementId elementId)
		{
			return new FilteredElementCollectorWrapper(doc, elementId);
		}
		#endregion

		#region Forge Type ID
		/// <inheritdoc/>
		public IForgeTypeId NewForgeTypeId()
		{
			return new ForgeTypeIdWrapper();
		}
		/// <inheritdoc/>
		public IForgeTypeId NewForgeTypeId(string typeId)
		{
			return new ForgeTypeIdWrapper(typeId);
		}
		/// <inheritdoc/>
		public IForgeTypeId NewForgeTypeId(IForgeTypeId ft)
		{
			// Builds a new wrapper from the given id instead of returning ft itself.
			return new ForgeTypeIdWrapper(ft);
		}
		#endregion

		#region SchemaBuilder
		/// <inheritdoc/>
		public ISchemaBuilder NewSchemaBuilder(Guid schemaId)
		{
			// Starts a new Revit SchemaBuilder keyed by schemaId, with the Guid handed to Revit
			// unchanged.
			return new SchemaBuilderWrapper(new Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder(schemaId));
		}
		#endregion

		#region Transaction
		/// <inheritdoc/>
		public ITransaction NewTransaction(IDocument document, string name)
		{
			// Casts the document back to DocumentWrapper to reach the Revit Document. The Revit
			// Transaction is only constructed here, not started.
			return new TransactionWrapper(new Autodesk.Revit.DB.Transaction(((DocumentWrapper)document).WrappedValue, name));
		}
		#endregion

		/// <inheritdoc/>
		public IViewSet NewViewSet()
		{
			return new ViewSetWrapper();
		}

		/// <inheritdoc/>
		public IFormatValueOptions NewFormatValueOptions()
		{
			return new FormatValueOptionsWrapper();
		}

		/// <inheritdoc/>
		public IValueParsingOptions NewValueParsingOptions()
		{
			return new ValueParsingOptionsWrapper();
		}

		#region Button Data
		/// <inheritdoc/>
		public IPushButtonData NewPushButtonData(string name, string text, string assemblyName, string className) => new PushButtonDataWrapper(new PushButtonData(name, text, assemblyName, className));
		/// <inheritdoc/>
		public IPulldownButtonData NewPulldownButtonData(string name, string text) => new PulldownButtonDataWrapper(new PulldownButtonData(name, text));
		/// <inheritdoc/>
		public ISplitButtonData NewSplitButtonData(string name, string text) => new SplitButtonDataWrapper(new SplitButtonData(name, text));
		#endregion

		#region TaskDialog
		/// <inheritdoc/>
		public ITaskDialog NewTaskDialog(string title)
		{
			// Inside this class, new TaskDialog resolves to the Revit type, while the TaskDialog
			// property further down is the accessor wrapper.
			return new TaskDialogWrapper(new TaskDialog(title));
		}
		#endregion

		#region External Definition Creation Options
		/// <inheritdoc/>
		[Obsolete("Use the constructor that takes an IForgeTypeId rather than a ParameterType.")]
		public IExternalDefinitionCreationOptions NewExternalDefinitionCreationOptions(string name, ParameterType type)
		{
			// The common ParameterType is cast numerically to Revit's enum, so the right Revit
			// type is chosen only if both enums share numeric values.
			return new ExternalDefinitionCreationOptionsWrapper(new ExternalDefinitionCreationOptions(name, (Autodesk.Revit.DB.ParameterType)type));
		}
		/// <inheritdoc/>
		public IExternalDefinitionCreationOptions NewExternalDefinitionCreationOptions(string name, IForgeTypeId typeId)
		{
			// Converts the spec id to the common ParameterType through UnitsHelper.SpecToParameter
			// and then casts it to Revit's enum, because the ExternalDefinitionCreationOptions
			// constructor used here takes a ParameterType.
			return new ExternalDefinitionCreationOptionsWrapper(new ExternalDefinitionCreationOptions(name, (Autodesk.Revit.DB.ParameterType)UnitsHelper.SpecToParameter(typeId)));
		}
		#endregion
		#region ViewSchedules
		/// <summary>
		/// Creates a new view schedule in the provided Revit document. The new schedule is not placed on a sheet.
		/// An existing schedule with the same name is deleted first.
		/// </summary>
		/// <param name="document">The current document in which the schedule is created.</param>
		/// <param name="scheduleName">The name for the new schedule.</param>
		/// <returns>An instance of a new schedule</returns>
		public IViewSchedule CreateViewSchedule(IDocument document, string scheduleName)
		{
			// The lookup and deletion sit in a try whose catch discards every exception, so a
			// failure there never prevents the new schedule from being created below.
			try
			{
				// Starts from every element in the unwrapped document. OfClass on the next line
				// narrows this same collector to ViewSchedule elements, which is why its return
				// value can be ignored.
				var collection = new FilteredElementCollector(((DocumentWrapper)document).WrappedValue);
				collection.OfClass(typeof(ViewSchedule));
				// The name match uses C# string equality, which is ordinal and case-sensitive:
				// 'Doors' does not match 'doors'. The query is lazy, so Any and FirstOrDefault
				// each enumerate it.
				var elements = collection.Where(schedule => schedule.Name == scheduleName);
				// Only the first matching schedule is deleted. If two schedules share the name,
				// one of them remains.
				if (elements.Any())
				{
					((DocumentWrapper)document).WrappedValue.Delete(elements.FirstOrDefault().Id);
				}
			}
			catch { }
			// Here ViewSchedule names this class's accessor property, not the Revit type, so
			// creation goes through that wrapper. It receives the common document and an id
			// holding the INVALID built-in category instead of a specific category.
			var viewSchedule = ViewSchedule.CreateSchedule(document, new ElementIdWrapper(new ElementId(Autodesk.Revit.DB.BuiltInCategory.INVALID)));
			viewSchedule.Name = scheduleName;

			// Returns the wrapper the accessor produced, after the name has been set through it.
			return viewSchedule;
		}
		#endregion

		#region Static
		/// <inheritdoc/>
		public IStaticApplication Application => new ApplicationWrapper(null);
		/// <inheritdoc/>
		public IStaticArc Arc => new ArcWrapper(null);
		/// <inheritdoc/>
		public IStaticBasicFileInfo BasicFileInfo => new BasicFileInfoWrapper();
		/// <inheritdoc/>
		public IStaticCategory Category => new CategoryWrapper(null);
		/// <inheritdoc/>
		public IStaticContextualHelp ContextualHelp => new ContextualHelpWrapper();
		/// <inheritdoc/>
		public IStaticControlledApplication ControlledApplication => new ControlledApplicationWrapper(null);
		/// <inheritdoc/>
		public IStaticDockablePane DockablePane => new DockablePaneWrapper();
		/// <inheritdoc/>
		public IStaticDockablePaneId DockablePaneId => new DockablePaneIdWrapper();
		/// <inheritdoc/>
		public IStaticDockablePaneState DockablePaneState => new DockablePaneStateWrapper();
		/// <inheritdoc/>
		public IStaticEditorInteraction EditorInteraction => new EditorInteractionWrapper();
		/// <inheritdoc/>
		public IStaticElementTransformUtils ElementTransformUtils => new ElementTransformUtilsWrapper();
		/// <inheritdoc/>
		public IStaticEnergyDataSettings EnergyDataSettings => new EnergyDataSettingsWrapper(null);
		/// <inheritdoc/>
		public IStaticExternalEvent ExternalEvent => new ExternalEventWrapper(null);
		/// <inheritdoc/>
		public IStaticExternalFileReference ExternalFileReference => new ExternalFileReferenceWrapper(null);
		/// <inheritdoc/>
		public IStaticExternalFileUtils ExternalFileUtils => new ExternalFileUtilsWrapper();
		/// <inheritdoc/>
		public IStaticLine Line => new LineWrapper(null);
		/// <inheritdoc/>
		public IStaticLinearArray LinearArray => new LinearArrayWrapper(null);
		/// <inheritdoc/>
		public IStaticRadialArray RadialArray => new RadialArrayWrapper(null);
		/// <inheritdoc/>
		public IStaticRevisionSettings RevisionSettings => new RevisionSettingsWrapper(null);
		/// <inheritdoc/>
		public IStaticScheduleFieldId ScheduleFieldId => new ScheduleFieldIdWrapper();
		/// <inheritdoc/>
		public IStaticSchema Schema => new SchemaWrapper(null);
		/// <inheritdoc/>
		public IStaticSketchPlane SketchPlane => new SketchPlaneWrapper(null);
		/// <inheritdoc/>
		public IStaticTaskDialog TaskDialog => new TaskDialogWrapper();
		/// <inheritdoc/>
		public IStaticTransform Transform => new TransformWrapper(null);
		/// <inheritdoc/>
		public IStaticTransmissionData TransmissionData => new TransmissionDataWrapper(null);
		/// <inheritdoc/>
		public IStaticUnits Units => new UnitsWrapper(null);
		/// <inheritdoc/>
		public IStaticViewport Viewport => new ViewportWrapper();
		/// <inheritdoc/>
		public IStaticViewSchedule ViewSchedule => new ViewScheduleWrapper((ViewSchedule)null);
		/// <inheritdoc/>
		public IStaticXYZ XYZ => new XYZWrapper(null);
		#endregion Static

		#region Utilities
		/// <inheritdoc/>
		public ITypeProvider TypeProvider => _typeProvider;

		/// <inheritdoc/>
		public IDisciplineTypeId DisciplineTypeId => new DisciplineTypeIdWrapper();

		/// <inheritdoc/>
		public IGroupTypeId GroupTypeId => new GroupTypeIdWrapper();

		/// <inheritdoc/>
		public IParameterTypeId ParameterTypeId => new ParameterTypeIdWrapper();

		/// <inheritdoc/>
		public ISpecTypeId SpecTypeId => new SpecTypeIdWrapper();

		/// <inheritdoc/>
		public IUnitTypeId UnitTypeId => new UnitTypeIdWrapper();

		/// <inheritdoc/>
		public ISymbolTypeId SymbolTypeId => new SymbolTypeIdWrapper();

		/// <inheritdoc/>
		public ISpecUtils SpecUtils => new SpecUtilsWrapper();

		/// <inheritdoc/>
		public IUnitFormatUtils UnitFormatUtils => new UnitFormatUtilsWrapper();

		/// <inheritdoc/>
		public IUnitUtils UnitUtils => new UnitUtilsWrapper();

		/// <inheritdoc/>
		public ILabelUtils LabelUtils => new LabelUtilsWrapper();

		/// <inheritdoc/>
		public IModelPathUtils ModelPathUtils => new ModelPathUtilsWrapper();
		#endregion

		#region Wrapping
		/// <summary>
		/// Wraps any value in this revision such that it can be wrapped by dynamic functionality.
		/// Does not make any copies. If revit is
		/// asked to wrap as wrapper, but is unable to, it will simply return null.
		/// </summary>
		/// <param name="value">The object that is wrapped. Can be null.</param>
		/// <returns>The wrapped object. Might return null if <paramref name="value"/> is null or if it's not a revit type.</returns>
		public object Wrap(object value)
		{
			// Cases are tested top to bottom and the first match wins, so LocationPoint must stay
			// above Location. A null value matches no type pattern and returns null, as does any
			// object that is none of these types.
			switch (value)
			{
				case Element e:
					return Wrap(e);
				// Event args go through the EventArgs method, which throws NotSupportedException
				// for unknown kinds instead of returning null like this method's default.
				case EventArgs e:
					return EventArgs(e);
				case ElementFilter filter:
					return Wrap(filter);
				// Worksets are WorksetPreview objects, so they also arrive here and are split out
				// by the static Wrap(WorksetPreview).
				case Autodesk.Revit.DB.WorksetPreview wp:
					return Wrap(wp);
				case Autodesk.Revit.DB.Document document:
					return new DocumentWrapper(document);
				case Autodesk.Revit.ApplicationServices.Application app:
					return new ApplicationWrapper(app);
				case Autodesk.Revit.ApplicationServices.ControlledApplication app:
					return new ControlledApplicationWrapper(app);
				case Autodesk.Revit.UI.UIControlledApplication app:
					return new UIControlledApplicationWrapper(app);
				case Autodesk.Revit.UI.UIApplication app:
					return new UIApplicationWrapper(app);
				case Autodesk.Revit.DB.LocationPoint location:
					return new LocationPointWrapper(location);
				case Autodesk.Revit.DB.Location location:
					return new LocationWrapper(location);
				default:
					return null;
			}
		}

		/// <summary>Wraps event arguments for interop.</summary>
		/// <inheritdoc cref="Wrap(object)"/>
		public EventArgs EventArgs(EventArgs e)
		{
			// Cases are tried in order and the first match wins, so an args type must sit above
			// any base class it extends. The more general bases come last before the fallback, and
			// reordering so that a base precedes a derived type makes the later case unreachable.
			switch (e)
			{
				case FailuresProcessingEventArgs failure:
					return new FailuresProcessingEventArgsWrapper(failure);
				case DocumentChangedEventArgs change:
					return new DocumentChangedEventArgsWrapper(change);
				case IdlingEventArgs idling:
					return new IdlingEventArgsWrapper(idling);
				case DocumentClosingEventArgs closing:
					return new DocumentClosingEventArgsWrapper(closing);
				case DocumentOpenedEventArgs opened:
					return new DocumentOpenedEventArgsWrapper(opened);
				case DocumentSavedEventArgs saved:
					return new DocumentSavedEventArgsWrapper(saved);
				case RevitAPIPostDocEventArgs post:
					return new RevitAPIPostDocEventArgsWrapper(post);
				case RevitAPIPostEventArgs post:
					return new RevitAPIPostEventArgsWrapper(post);
				case RevitAPIPreDocEventArgs pre:
					return new RevitAPIPreDocEventArgsWrapper(pre);
				case RevitAPIPreEventArgs pre:
					return new RevitAPIPreEventArgsWrapper(pre);
				case RevitAPIEventArgs e2:
					return new RevitAPIEventArgsWrapper(e2);
				case PostDocEventArgs post:
					return new PostDocEventArgsWrapper(post);
				case PostEventArgs post:
					return new PostEventArgsWrapper(post);
				case PreDocEventArgs pre:
					return new PreDocEventArgsWrapper(pre);
				case PreEventArgs pre:
					return new PreEventArgsWrapper(pre);
				case RevitEventArgs revit:
					return new RevitEventArgsWrapper(revit);
				default:
					// Unknown args throw instead of returning null. Wrap(object) does not catch
					// this, so the exception reaches its caller.
					throw new NotSupportedException();
			}
		}

		/// <summary>Wraps value in a system-independant wrapper.</summary>
		/// <inheritdoc cref="Wrap(object)"/>
		public static WorksetPreviewWrapper Wrap(WorksetPreview wp)
		{
			// A Workset is a WorksetPreview, so it is tested first and gets the fuller
			// WorksetWrapper. Every other preview, including null, gets the basic wrapper.
			switch (wp)
			{
				case Workset workset:
					return new WorksetWrapper(workset);
				default:
					return new WorksetPreviewWrapper(wp);
			}
		}

		/// <inheritdoc cref="Wrap(object)"/>
		public static ElementWrapper Wrap(Element element)
		{
			// A null element still yields a non-null ElementWrapper holding null, unlike
			// Wrap(object), which returns null for null input.
			if (element == null) return new ElementWrapper(element);
			switch (element)
			{
				// ElementType and View go to their own dispatchers. The remaining cases put each
				// subclass above its base: ModelCurve above CurveElement, Space, Room and Area
				// above SpatialElement, and RevitLinkInstance, ImportInstance and FamilyInstance
				// above Instance.
				case ElementType et:
					return Wrap(et);
				case View view:
					return Wrap(view);
				case FillPatternElement fpe:
					return new FillPatternElementWrapper(fpe);
				case PropertySetElement pse:
					return new PropertySetElementWrapper(pse);
				case AppearanceAssetElement aae:
					return new AppearanceAssetElementWrapper(aae);
				case LinearArray iwsc:
					return new LinearArrayWrapper(iwsc);
				case RadialArray iwsc:
					return new RadialArrayWrapper(iwsc);
				case ModelCurve mc:
					return new ModelCurveWrapper(mc);
				case CurveElement ce:
					return new CurveElementWrapper(ce);
				case SketchPlane sp:
					return new SketchPlaneWrapper(sp);
				case Group g:
					return new GroupWrapper(g);
				case FamilyInstance fi:
					return new FamilyInstanceWrapper(fi);
				case Phase p:
					return new PhaseWrapper(p);
				case Space space:
					return new SpaceWrapper(space);
				case Zone zone:
					return new ZoneWrapper(zone);
				case Level level:
					return new LevelWrapper(level);
				case Room room:
					return new RoomWrapper(room);
				case Area area:
					return new AreaWrapper(area);
				case SpatialElement se:
					return new SpatialElementWrapper(se);
				case ProjectInfo o:
					return new ProjectInfoWrapper(o);
				case Family of:
					return new FamilyWrapper(of);
				case Material m:
					return new MaterialWrapper(m);
				case RevitLinkInstance rli:
					return new RevitLinkInstanceWrapper(rli);
				case ImportInstance ii:
					return new ImportInstanceWrapper(ii);
				case Instance ii:
					return new InstanceWrapper(ii);
				case GenericForm prop:
					return new GenericFormWrapper(prop);
				case CombinableElement prop:
					return new CombinableElementWrapper(prop);
				case GraphicsStyle prop:
					return new GraphicsStyleWrapper(prop);
				case Revision prop:
					return new RevisionWrapper(prop);
				case Viewport viewport:
					// The Element cast selects the wrapper constructor overload that takes an
					// Element.
					return new ViewportWrapper((Element)viewport);
				default:
					// Any element with no matching case gets the plain ElementWrapper. A newly
					// supported subclass therefore needs its case placed above every base it
					// derives from.
					return new ElementWrapper(element);
			}
		}

		/// <summary>Wraps value in a system-independant wrapper.</summary>
		/// <inheritdoc cref="Wrap(object)"/>
		public static ViewWrapper Wrap(View v)
		{
			// A null view matches none of the type patterns and reaches the default, giving a
			// ViewWrapper around null.
			switch (v)
			{
				case View3D v3:
					return new View3DWrapper(v3);
				case ViewDrafting vd:
					// Casting to Element picks the ViewDraftingWrapper constructor overload that
					// takes an Element, the same overload CreateViewDrafting uses below.
					return new ViewDraftingWrapper((Element)vd);
				case ViewSchedule vs:
					return new ViewScheduleWrapper(vs);
				case ViewSheet vs:
					return new ViewSheetWrapper(vs);
				default:
					return new ViewWrapper((Element)v);
			}
		}

		/// <inheritdoc cref="Wrap(object)"/>
		public static ElementTypeWrapper Wrap(ElementType et)
		{
			// Each case tests a concrete ElementType subclass. Anything else, including null on a
			// direct call, becomes a plain ElementTypeWrapper.
			switch (et)
			{
				case CADLinkType clt:
					return new CadLinkTypeWrapper(clt);
				case FamilySymbol fs:
					return new FamilySymbolWrapper(fs);
				case GroupType gt:
					return new GroupTypeWrapper(gt);
				case ImageType it:
					return new ImageTypeWrapper(it);
				case LineAndTextAttrSymbol lats:
					return new LineAndTextAttrSymbolWrapper(lats);
				case RevitLinkType rlt:
					return new RevitLinkTypeWrapper(rlt);
				case SiteLocation sl:
					return new SiteLocationWrapper(sl);
				case ViewFamilyType vft:
					return new ViewFamilyTypeWrapper(vft);
				default:
					return new ElementTypeWrapper(et);
			}
		}

		/// <summary>
		/// The multiclass, multicategory, category and class filters are quick filters, so they
		/// must precede the ElementQuickFilter case, and the And and Or filters must precede
		/// ElementLogicalFilter. Every other quick filter, every slow filter and any unknown filter
		/// get the generic ElementFilterWrapper.
		/// </summary>
		public static ElementFilterWrapper Wrap(ElementFilter filter)
		{
			switch (filter)
			{
				case ElementMulticlassFilter f:
					return new ElementMulticlassFilterWrapper(f);
				case ElementMulticategoryFilter f:
					return new ElementMulticategoryFilterWrapper(f);
				case ElementCategoryFilter f:
					return new ElementCategoryFilterWrapper(f);
				case ElementClassFilter f:
					return new ElementClassFilterWrapper(f);
				case ElementQuickFilter f:
					return new ElementFilterWrapper(f);
				case LogicalAndFilter f:
					return new LogicalAndFilterWrapper(f);
				case LogicalOrFilter f:
					return new LogicalOrFilterWrapper(f);
				case ElementLogicalFilter f:
					return new ElementLogicalFilterWrapper(f);
				case ElementSlowFilter f:
					return new ElementFilterWrapper(filter);
				default:
					return new ElementFilterWrapper(filter);
			}
		}
#endregion

		#region Unwrapping
		/// <summary>
		/// An argument typed as DocumentWrapper binds to this overload at compile time instead of
		/// the IDocument one.
		/// </summary>
		public IFilteredElementCollector NewFilteredElementCollector(DocumentWrapper doc)
		{
			return new FilteredElementCollectorWrapper(doc);
		}

		/// <summary>
		/// Builds a workset collector wrapper over the given document, passing the common interface
		/// through without unwrapping it.
		/// </summary>
		public IFilteredWorksetCollector NewFilteredWorksetCollector(IDocument doc)
		{
			return new FilteredWorksetCollectorWrapper(doc);
		}

		/// <summary>
		/// Same result as NewTransaction(IDocument, string) but without the cast, because the
		/// argument is already a DocumentWrapper. The transaction is constructed, not started.
		/// </summary>
		public ITransaction NewTransaction(DocumentWrapper document, string name)
		{
			return new TransactionWrapper(new Autodesk.Revit.DB.Transaction(document.WrappedValue, name));
		}

		public IView3D CreatePerspective(IDocument _Doc, IElementId cameraViewTypeId)
		{
			// Both arguments are cast to concrete wrappers to reach the Revit document and the
			// type id. The new perspective view is wrapped directly as a View3DWrapper, without
			// going through the Wrap dispatch.
			var view = Autodesk.Revit.DB.View3D.CreatePerspective(((DocumentWrapper)_Doc).WrappedValue, ((ElementIdWrapper)cameraViewTypeId).WrappedValue);
			return new View3DWrapper(view);
		}

		public IXYZ NewXYZ(double x, double y, double z)
		{
			return new XYZWrapper(new Autodesk.Revit.DB.XYZ(x, y, z));
		}

		public IXYZ NormalizeXYZ(IXYZ xyz)
		{
			// Reads only X, Y and Z, so any IXYZ implementation works here. The result is a new
			// unit-length vector: (3, 0, 4) has length 5 and becomes (0.6, 0, 0.8). The input
			// object is not modified.
			var newXYZ = new Autodesk.Revit.DB.XYZ(xyz.X, xyz.Y, xyz.Z).Normalize();
			return new XYZWrapper(newXYZ);
		}

		public IViewOrientation3D NewViewOrientation3D(IXYZ eyePosition, IXYZ upDirection, IXYZ forwardDirection)
		{
			// Unlike NormalizeXYZ, each vector is cast to XYZWrapper, so other IXYZ
			// implementations throw InvalidCastException. The three vectors reach Revit in eye,
			// up, forward order.
			var vo3d = new Autodesk.Revit.DB.ViewOrientation3D(((XYZWrapper)eyePosition).WrappedValue, ((XYZWrapper)upDirection).WrappedValue, ((XYZWrapper)forwardDirection).WrappedValue);
			return new ViewOrientation3DWrapper(vo3d);
		}

		public IViewScheduleExportOptions NewViewScheduleExportOptions()
		{
			// Wraps new default Revit schedule export options, one fresh object per call.
			return new ViewScheduleExportOptionsWrapper(new Autodesk.Revit.DB.ViewScheduleExportOptions());
		}

		public IImageExportOptions NewImageScheduleExportOptions()
		{
			// Wraps new default Revit ImageExportOptions, one fresh object per call.
			return new ImageExportOptionsWrapper(new Autodesk.Revit.DB.ImageExportOptions());
		}

		[Obsolete("Use IRevitFactory.Category.GetCategory()")]
		public ICategory GetCategory(IDocument doc, IElementId categoryId)
		{
			// Category is the accessor property above, which builds a CategoryWrapper around null
			// on every read, so the cast to CategoryWrapper holds for this class.
			return ((CategoryWrapper)Category).GetCategory(doc, categoryId);
		}

		public IRevitLinkInstance NewRevitLinkInstance(IDocument doc, IElementId revitLinkTypeId)
		{
			// Creation is delegated entirely to RevitLinkInstanceWrapper.Create, which receives
			// the common-interface arguments unchanged.
			return RevitLinkInstanceWrapper.Create(doc, revitLinkTypeId);
		}

		public IViewDrafting CreateViewDrafting(IDocument document, IElementId viewTypeId)
		{
			// Creates the drafting view in the unwrapped document from the unwrapped type id, then
			// wraps it through the Element-taking constructor.
			return new ViewDraftingWrapper((Element)ViewDrafting.Create(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)viewTypeId).WrappedValue));
		}

		/// <summary>
		/// This and the next two factories each return a new Revit options object in a new wrapper,
		/// so settings changed on one never affect another.
		/// </summary>
		public IOpenOptions CreateOpenOptions() => new OpenOptionsWrapper(new OpenOptions());

		public ISaveAsOptions CreateSaveAsOptions() => new SaveAsOptionsWrapper(new SaveAsOptions());

		public IWorksharingSaveAsOptions CreateWorksharingSaveAsOptions() => new WorksharingSaveAsOptionsWrapper(new WorksharingSaveAsOptions());
		#endregion
	}
}
