/*
 * Adapts Revit API objects (family instances, the family item factory, family load options and the
 * failure-handling objects) to the BrineRen.RevitCommon interfaces so that callers work only with
 * those interfaces. Getters read the wrapped Revit object, turn a null result into null, and wrap
 * anything else in a new wrapper on every call. Setters and parameters go the other way: they cast
 * the incoming interface to its concrete wrapper and pass its WrappedValue to Revit. Enum values
 * cross between the two libraries by numeric cast, so each pair of enums must keep matching
 * numbers. Several wrappers keep their Revit object in a field of a base class and reach it
 * through a typed property that casts that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Mechanical;

namespace BrineRen.Revit {
  /// <summary>
  /// Exposes a Revit FamilyInstance through IFamilyInstance; the instance itself is stored in the
  /// base class's _instance field.
  /// </summary>
  public class FamilyInstanceWrapper : InstanceWrapper, IFamilyInstance {
    /// <summary>
    /// Typed view of the inherited _instance field. The getter uses an as cast, so if _instance
    /// holds anything other than a FamilyInstance it returns null and every member below throws
    /// NullReferenceException.
    /// </summary>
    protected FamilyInstance _familyInstance
    {
      get
      {
        return _instance as FamilyInstance;
      }

      set
      {
        _instance = value;
      }
    }

    public FamilyInstanceWrapper(FamilyInstance familyInstance) : base(familyInstance) {}

    public bool CanFlipFacing
    {
      get
      {
        return _familyInstance.CanFlipFacing;
      }
    }

    public bool CanFlipHand
    {
      get
      {
        return _familyInstance.CanFlipHand;
      }
    }

    public bool CanFlipWorkPlane
    {
      get
      {
        return _familyInstance.CanFlipWorkPlane;
      }
    }

    public bool CanRotate
    {
      get
      {
        return _familyInstance.CanRotate;
      }
    }

    public bool FacingFlipped
    {
      get
      {
        return _familyInstance.FacingFlipped;
      }
    }

    public IXYZ FacingOrientation
    {
      get
      {
        // Casting to object forces a plain reference comparison, so any == operator that the Revit
        // type defines is skipped and only a real null returns null. The same pattern recurs in
        // the getters below.
        if((object) _familyInstance.FacingOrientation == null) return null;
        return new XYZWrapper(_familyInstance.FacingOrientation);
      }
    }

    public IRoom FromRoom
    {
      get
      {
        if((object) _familyInstance.FromRoom == null) return null;
        return new RoomWrapper(_familyInstance.FromRoom);
      }
    }

    public bool HandFlipped
    {
      get
      {
        return _familyInstance.HandFlipped;
      }
    }

    public IXYZ HandOrientation
    {
      get
      {
        if((object) _familyInstance.HandOrientation == null) return null;
        return new XYZWrapper(_familyInstance.HandOrientation);
      }
    }

    public bool HasSpatialElementCalculationPoint
    {
      get
      {
        return _familyInstance.HasSpatialElementCalculationPoint;
      }
    }

    public bool HasSpatialElementFromToCalculationPoints
    {
      get
      {
        return _familyInstance.HasSpatialElementFromToCalculationPoints;
      }
    }

    public IElement Host
    {
      get
      {
        if((object) _familyInstance.Host == null) return null;
        // Host and SuperComponent can be elements of any type, so they go through the static
        // RevitFactory.Wrap rather than a fixed wrapper class.
        return RevitFactory.Wrap(_familyInstance.Host);
      }
    }

    public IReference HostFace
    {
      get
      {
        if((object) _familyInstance.HostFace == null) return null;
        return new ReferenceWrapper(_familyInstance.HostFace);
      }
    }

    public double HostParameter
    {
      get
      {
        return _familyInstance.HostParameter;
      }
    }

    public bool Invisible
    {
      get
      {
        return _familyInstance.Invisible;
      }
    }

    public bool IsSlantedColumn
    {
      get
      {
        return _familyInstance.IsSlantedColumn;
      }
    }

    public bool IsWorkPlaneFlipped
    {
      get
      {
        return _familyInstance.IsWorkPlaneFlipped;
      }

      set
      {
        _familyInstance.IsWorkPlaneFlipped = value;
      }
    }

    public ILocation Location
    {
      get
      {
        if((object) _familyInstance.Location == null) return null;
        // This uses an instance of RevitFactory, and the as cast turns any result that isn't an
        // ILocation into null instead of throwing.
        return new RevitFactory().Wrap(_familyInstance.Location) as ILocation;
      }
    }

    public bool Mirrored
    {
      get
      {
        return _familyInstance.Mirrored;
      }
    }

    public IRoom Room {
      get {
        // Any exception raised while Revit computes the room is swallowed and reported as null,
        // the same as having no room; Space below does the same.
        try {
         if((object) _familyInstance.Room == null) return null;
         return new RoomWrapper(_familyInstance.Room);
        } catch(Exception) {
         return null;
        }
      }
    }

    public ISpace Space {
      get {
        try {
         if((object) _familyInstance.Space == null) return null;
         return new SpaceWrapper(_familyInstance.Space);
        } catch(Exception) {
         return null;
        }
      }
    }

    public IElementId StructuralMaterialId
    {
      get
      {
        // Unlike the other getters, this compares with the type's own == rather than through an
        // object cast.
        if(_familyInstance.StructuralMaterialId == null) return null;
        return new ElementIdWrapper(_familyInstance.StructuralMaterialId);
      }
      set
      {
        // The value must be an ElementIdWrapper. A null or any other IElementId implementation
        // makes the as cast yield null, and reading WrappedValue then throws
        // NullReferenceException.
        _familyInstance.StructuralMaterialId = (value as ElementIdWrapper).WrappedValue;
      }
    }

    public IElement SuperComponent
    {
      get
      {
        if((object) _familyInstance.SuperComponent == null) return null;
        return RevitFactory.Wrap(_familyInstance.SuperComponent);
      }
    }

    public IFamilySymbol Symbol
    {
      get
      {
        if((object) _familyInstance.Symbol == null) return null;
        return new FamilySymbolWrapper(_familyInstance.Symbol);
      }
      set
      {
        // Same rule as StructuralMaterialId: only a FamilySymbolWrapper is accepted, and anything
        // else ends in a NullReferenceException.
        _familyInstance.Symbol = (value as FamilySymbolWrapper).WrappedValue;
      }
    }

    public IRoom ToRoom
    {
      get
      {
        if((object) _familyInstance.ToRoom == null) return null;
        return new RoomWrapper(_familyInstance.ToRoom);
      }
    }

    public IRoom get_FromRoom(IPhase phase)
    {
      // The phase must be a PhaseWrapper, or the as cast yields null before Revit is called; the
      // three phase overloads below follow the same pattern.
      global::Autodesk.Revit.DB.Architecture.Room localValue = _familyInstance.get_FromRoom((phase as PhaseWrapper).WrappedValue);
      if((object) localValue == null) return null;
      return new RoomWrapper(localValue);
    }

    public IRoom get_Room(IPhase phase)
    {
      global::Autodesk.Revit.DB.Architecture.Room localValue = _familyInstance.get_Room((phase as PhaseWrapper).WrappedValue);
      if((object) localValue == null) return null;
      return new RoomWrapper(localValue);
    }

    public IRoom get_ToRoom(IPhase phase)
    {
      global::Autodesk.Revit.DB.Architecture.Room localValue = _familyInstance.get_ToRoom((phase as PhaseWrapper).WrappedValue);
      if((object) localValue == null) return null;
      return new RoomWrapper(localValue);
    }

    public ISpace get_Space(IPhase phase)
    {
      global::Autodesk.Revit.DB.Mechanical.Space localValue = _familyInstance.get_Space((phase as PhaseWrapper).WrappedValue);
      if((object) localValue == null) return null;
      return new SpaceWrapper(localValue);
    }

    public ITransform GetTransform()
    {
      // This reads the base _instance field directly, so it works even when the typed
      // _familyInstance view would be null.
      return new TransformWrapper(_instance.GetTransform());
    }

    public IList<IElementId> GetSubComponentIds()
    {
      var result = new List<IElementId>();
      // Copies each id into a fresh list of wrappers, so changes to the result never reach Revit;
      // no sub-components gives an empty list.
      _familyInstance.GetSubComponentIds().ToList().ForEach(s => {
        result.Add(new ElementIdWrapper(s));
      });
      return result;
    }

    /// <summary>
    /// new hides the base WrappedValue with a FamilyInstance-typed one; code holding a base-typed
    /// reference still gets the base property.
    /// </summary>
    public new FamilyInstance WrappedValue {
      get {
        return _familyInstance;
      }
    }
  }

  /// <summary>
  /// Exposes Revit's FamilyItemFactory through IFamilyItemFactory, storing it in the base class's
  /// _itemFactoryBase field.
  /// </summary>
  public class FamilyItemFactoryWrapper : ItemFactoryBaseWrapper, IFamilyItemFactory {
    protected global::Autodesk.Revit.Creation.FamilyItemFactory _familyCreate
    {
      get
      {
        // Uses an as cast like _familyInstance, so a base field holding another factory type makes
        // this property null.
        return _itemFactoryBase as global::Autodesk.Revit.Creation.FamilyItemFactory;
      }

      set
      {
        _itemFactoryBase = value;
      }
    }

    public FamilyItemFactoryWrapper(global::Autodesk.Revit.Creation.FamilyItemFactory familyItemFactory) : base(familyItemFactory) {}

    public global::Autodesk.Revit.Creation.FamilyItemFactory WrappedValue
    {
      get
      {
        return _familyCreate;
      }
    }

    public IReferencePoint NewReferencePoint(IXYZ xyz)
    {
      // The point must be an XYZWrapper; the new Revit reference point comes back in a new
      // ReferencePointWrapper.
      return new ReferencePointWrapper(_familyCreate.NewReferencePoint((xyz as XYZWrapper).WrappedValue));
    }
  }

  /// <summary>
  /// Serves both as a BrineRen options object and as a Revit IFamilyLoadOptions, so Revit can call
  /// the OnFamilyFound callbacks below directly.
  /// </summary>
  public class FamilyLoadOptionsWrapper : Autodesk.Revit.DB.IFamilyLoadOptions, BrineRen.RevitCommon.IFamilyLoadOptions {
    private Autodesk.Revit.DB.IFamilyLoadOptions _value;

    public FamilyLoadOptionsWrapper(Autodesk.Revit.DB.IFamilyLoadOptions value) {
      _value = value;
    }

    /// <summary>
    /// With no argument, the wrapper hands itself to Revit as WrappedValue, so loads use the
    /// callbacks in this class. The other constructor passes a supplied options object to Revit
    /// instead.
    /// </summary>
    public FamilyLoadOptionsWrapper() {
      _value = this;
    }

    public Autodesk.Revit.DB.IFamilyLoadOptions WrappedValue {
      get {
        return _value;
      }
    }

    /// <summary>
    /// The load always goes ahead. Parameter values are overwritten only when the family is not in
    /// use: familyInUse true gives overwriteParameterValues false, and familyInUse false gives
    /// true.
    /// </summary>
    public bool OnFamilyFound(bool familyInUse, out bool overwriteParameterValues)
    {
      if (familyInUse) {
        overwriteParameterValues = false;
      } else {
        overwriteParameterValues = true;
      }

      return true;
    }

    public bool OnSharedFamilyFound(Autodesk.Revit.DB.Family sharedFamily, bool familyInUse, out Autodesk.Revit.DB.FamilySource source, out bool overwriteParameterValues)
    {
      // Always keeps the project's copy of a shared nested family and overwrites its parameter
      // values; sharedFamily and familyInUse are not read.
      source = Autodesk.Revit.DB.FamilySource.Project;
      overwriteParameterValues = true;
      return true;
    }
  }

  /// <summary>
  /// Wraps a Revit FailureMessage. The enum arguments and results are converted by numeric cast,
  /// and element ids are converted one by one.
  /// </summary>
  public class FailureMessageWrapper : BrineRen.RevitCommon.IFailureMessage {
    private global::Autodesk.Revit.DB.FailureMessage _failureMessage;

    public FailureMessageWrapper(global::Autodesk.Revit.DB.FailureMessage failureMessage) {
      _failureMessage = failureMessage;
    }

    public global::Autodesk.Revit.DB.FailureMessage WrappedValue
    {
      get
      {
        return _failureMessage;
      }
    }

    /// <summary>
    /// Each Add or Set method returns a new wrapper around whatever Revit returns, not this
    /// wrapper. The resolution must be a FailureResolutionWrapper, or the as cast gives null.
    /// </summary>
    public BrineRen.RevitCommon.IFailureMessage AddResolution(BrineRen.RevitCommon.FailureResolutionType type, BrineRen.RevitCommon.IFailureResolution resolution) => new FailureMessageWrapper(_failureMessage.AddResolution((global::Autodesk.Revit.DB.FailureResolutionType)type, (resolution as FailureResolutionWrapper).WrappedValue));
    /// <summary>
    /// Builds a new list with a new ElementIdWrapper for each id; GetFailingElements does the same.
    /// </summary>
    public ICollection<BrineRen.RevitCommon.IElementId> GetAdditionalElements() => _failureMessage.GetAdditionalElements().Select(x => (BrineRen.RevitCommon.IElementId)new ElementIdWrapper(x)).ToList();
    public string GetDefaultResolutionCaption() => _failureMessage.GetDefaultResolutionCaption();
    public string GetDescriptionText() => _failureMessage.GetDescriptionText();
    public ICollection<BrineRen.RevitCommon.IElementId> GetFailingElements() => _failureMessage.GetFailingElements().Select(x => (BrineRen.RevitCommon.IElementId)new ElementIdWrapper(x)).ToList();
    public BrineRen.RevitCommon.IFailureDefinitionId GetFailureDefinitionId() => new FailureDefinitionIdWrapper(_failureMessage.GetFailureDefinitionId());
    /// <summary>
    /// Relies on BrineRen's FailureSeverity having the same numeric values as Revit's.
    /// </summary>
    public BrineRen.RevitCommon.FailureSeverity GetSeverity() => (BrineRen.RevitCommon.FailureSeverity)_failureMessage.GetSeverity();
    public bool HasResolutionOfType(BrineRen.RevitCommon.FailureResolutionType type) => _failureMessage.HasResolutionOfType((global::Autodesk.Revit.DB.FailureResolutionType)type);
    public bool HasResolutions() => _failureMessage.HasResolutions();
    public BrineRen.RevitCommon.IFailureMessage SetAdditionalElement(BrineRen.RevitCommon.IElementId id) => new FailureMessageWrapper(_failureMessage.SetAdditionalElement((id as ElementIdWrapper).WrappedValue));
    /// <summary>
    /// Each id in the collection must be an ElementIdWrapper; any other implementation becomes null
    /// inside the list passed to Revit.
    /// </summary>
    public BrineRen.RevitCommon.IFailureMessage SetAdditionalElements(ICollection<BrineRen.RevitCommon.IElementId> ids) => new FailureMessageWrapper(_failureMessage.SetAdditionalElements(ids.Select(x => (x as ElementIdWrapper).WrappedValue).ToList()));
    public BrineRen.RevitCommon.IFailureMessage SetFailingElement(BrineRen.RevitCommon.IElementId id) => new FailureMessageWrapper(_failureMessage.SetFailingElement((id as ElementIdWrapper).WrappedValue));
    public BrineRen.RevitCommon.IFailureMessage SetFailingElements(ICollection<BrineRen.RevitCommon.IElementId> ids) => new FailureMessageWrapper(_failureMessage.SetFailingElements(ids.Select(x => (x as ElementIdWrapper).WrappedValue).ToList()));
  }

  /// <summary>
  /// Holds a Revit FailureResolution so that it can be passed back to Revit through
  /// FailureMessageWrapper.AddResolution.
  /// </summary>
  public class FailureResolutionWrapper : BrineRen.RevitCommon.IFailureResolution {
    private global::Autodesk.Revit.DB.FailureResolution _failureResolution;

    public FailureResolutionWrapper(global::Autodesk.Revit.DB.FailureResolution failureResolution) {
      _failureResolution = failureResolution;
    }


    public global::Autodesk.Revit.DB.FailureResolution WrappedValue
    {
      get
      {
        return _failureResolution;
      }
    }
  }

  /// <summary>
  /// Wraps a Revit FailuresAccessor and owns it: disposing the wrapper disposes the accessor. The
  /// accessor should therefore not be disposed separately, and the wrapper should not be used after
  /// disposal.
  /// </summary>
  public class FailuresAccessorWrapper : IFailuresAccessor, IDisposable
  {
    protected global::Autodesk.Revit.DB.FailuresAccessor _failuresAccessor { get; set; }
    /// <summary>
    /// Set by the first Dispose call, so later calls return at once and the accessor is disposed
    /// only once.
    /// </summary>
    private bool _disposed = false;

    public FailuresAccessorWrapper(global::Autodesk.Revit.DB.FailuresAccessor fa)
    {
      _failuresAccessor = fa;
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The accessor is disposed only when disposing is true, that is, through Dispose(); a call
    /// with false just marks the wrapper as disposed.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (_disposed)
        return;

      if (disposing)
        _failuresAccessor.Dispose();
      _disposed = true;
    }


    public global::Autodesk.Revit.DB.FailuresAccessor WrappedValue
    {
      get
      {
        return _failuresAccessor;
      }
    }

    public bool CanCommitPendingTransaction()
    {
      return _failuresAccessor.CanCommitPendingTransaction();
    }

    public bool CanRollBackPendingTransaction()
    {
      return _failuresAccessor.CanRollBackPendingTransaction();
    }

    public BrineRen.RevitCommon.TransactionStatus CommitPendingTransaction()
    {
      return (BrineRen.RevitCommon.TransactionStatus)_failuresAccessor.CommitPendingTransaction();
    }

    public void DeleteAllWarnings()
    {
      _failuresAccessor.DeleteAllWarnings();
    }

    public void DeleteElements(System.Collections.Generic.IList<BrineRen.RevitCommon.IElementId> idsToDelete)
    {
      // Cast<ElementIdWrapper> throws InvalidCastException as soon as it meets an id of another
      // IElementId type; the other id-list methods below behave the same way.
      _failuresAccessor.DeleteElements(idsToDelete.Cast<ElementIdWrapper>().Select(x => x.WrappedValue).ToList());
    }

    public void DeleteWarning(IFailureMessageAccessor failure)
    {
      _failuresAccessor.DeleteWarning((failure as FailureMessageAccessorWrapper).WrappedValue);
    }

    public System.Collections.Generic.IList<BrineRen.RevitCommon.FailureResolutionType> GetAttemptedResolutionTypes(IFailureMessageAccessor failure)
    {
      // Each Revit resolution type is converted to the BrineRen enum by its numeric value.
      return _failuresAccessor.GetAttemptedResolutionTypes((failure as FailureMessageAccessorWrapper).WrappedValue).Cast<BrineRen.RevitCommon.FailureResolutionType>().ToList();
    }

    public IDocument GetDocument()
    {
      return new DocumentWrapper(_failuresAccessor.GetDocument());
    }

    public BrineRen.RevitCommon.IFailureHandlingOptions GetFailureHandlingOptions()
    {
      return new FailureHandlingOptionsWrapper(_failuresAccessor.GetFailureHandlingOptions());
    }

    public System.Collections.Generic.IList<BrineRen.RevitCommon.IFailureMessageAccessor> GetFailureMessages(BrineRen.RevitCommon.FailureSeverity severity)
    {
      return _failuresAccessor.GetFailureMessages((global::Autodesk.Revit.DB.FailureSeverity)severity)
              .Select(x => new FailureMessageAccessorWrapper(x)).Cast<BrineRen.RevitCommon.IFailureMessageAccessor>().ToList();
    }

    /// <summary>
    /// The no-argument overload is an explicit interface implementation, so it can be called only
    /// through an IFailuresAccessor reference and not on a FailuresAccessorWrapper variable.
    /// </summary>
    System.Collections.Generic.IList<BrineRen.RevitCommon.IFailureMessageAccessor> IFailuresAccessor.GetFailureMessages()
    {
      return _failuresAccessor.GetFailureMessages()
              .Select(x => new FailureMessageAccessorWrapper(x)).Cast<BrineRen.RevitCommon.IFailureMessageAccessor>().ToList();
    }

    public BrineRen.RevitCommon.FailureSeverity GetSeverity()
    {
      return (BrineRen.RevitCommon.FailureSeverity)_failuresAccessor.GetSeverity();
    }

    public string GetTransactionName()
    {
      return _failuresAccessor.GetTransactionName();
    }

    public bool IsActive()
    {
      return _failuresAccessor.IsActive();
    }

    public bool IsElementsDeletionPermitted(System.Collections.Generic.IList<BrineRen.RevitCommon.IElementId> idsToDelete, out string reason)
    {
      // The reason text is set by Revit and passed straight back to the caller.
      return _failuresAccessor.IsElementsDeletionPermitted(idsToDelete.Cast<ElementIdWrapper>().Select(x => x.WrappedValue).ToList(), out reason);
    }
    public bool IsElementsDeletionPermitted()
    {
      return _failuresAccessor.IsElementsDeletionPermitted();
    }

    public bool IsElementsDeletionPermitted(System.Collections.Generic.IList<BrineRen.RevitCommon.IElementId> idsToDelete)
    {
      return _failuresAccessor.IsElementsDeletionPermitted(idsToDelete.Cast<ElementIdWrapper>().Select(x => x.WrappedValue).ToList());
    }

    public bool IsFailureResolutionPermitted()
    {
      return _failuresAccessor.IsFailureResolutionPermitted();
    }

    public bool IsFailureResolutionPermitted(IFailureMessageAccessor failure)
    {
      return _failuresAccessor.IsFailureResolutionPermitted((failure as FailureMessageAccessorWrapper).WrappedValue);
    }

    public bool IsFailureResolutionPermitted(IFailureMessageAccessor failure, BrineRen.RevitCommon.FailureResolutionType resolutionType)
    {
      return _failuresAccessor.IsFailureResolutionPermitted((failure as FailureMessageAccessorWrapper).WrappedValue, (global::Autodesk.Revit.DB.FailureResolutionType)resolutionType);
    }

    public bool IsPending()
    {
      return _failuresAccessor.IsPending();
    }

    public bool IsTransactionBeingCommitted()
    {
      return _failuresAccessor.IsTransactionBeingCommitted();
    }

    /// <summary>
    /// Every item must be a FailureMessageAccessorWrapper, or Cast throws before Revit is called;
    /// ResolveFailures below has the same rule.
    /// </summary>
    public void JournalFailures(System.Collections.Generic.IList<IFailureMessageAccessor> failures)
    {
      _failuresAccessor.JournalFailures(failures.Cast<FailureMessageAccessorWrapper>().Select(x => x.WrappedValue).ToList());
    }

    public void ResolveFailure(IFailureMessageAccessor failure)
    {
      _failuresAccessor.ResolveFailure((failure as FailureMessageAccessorWrapper).WrappedValue);
    }

    public void ResolveFailures(System.Collections.Generic.IList<IFailureMessageAccessor> failures)
    {
      _failuresAccessor.ResolveFailures(failures.Cast<FailureMessageAccessorWrapper>().Select(x => x.WrappedValue).ToList());
    }

    public BrineRen.RevitCommon.TransactionStatus RollBackPendingTransaction()
    {
      return (BrineRen.RevitCommon.TransactionStatus)_failuresAccessor.RollBackPendingTransaction();
    }

    public void SetFailureHandlingOptions(BrineRen.RevitCommon.IFailureHandlingOptions options)
    {
      _failuresAccessor.SetFailureHandlingOptions((options as FailureHandlingOptionsWrapper).WrappedValue);
    }

    public void SetTransactionName(string transactionName)
    {
      _failuresAccessor.SetTransactionName(transactionName);
    }

    public bool IsValidObject
    {
      get
      {
        return _failuresAccessor.IsValidObject;
      }
    }
  }

  public class FailuresPreprocessorFactoryWrapper : BrineRen.RevitCommon.IFailuresPreprocessorFactory {
    public BrineRen.RevitCommon.IFailuresPreprocessor Create()
    {
      throw new Exception();
    }
  }

  /// <summary>
  /// Serves both as a BrineRen preprocessor and as a Revit IFailuresPreprocessor, so Revit calls
  /// the Revit-typed PreprocessFailures overload below.
  /// </summary>
  public class FailuresPreprocessorWrapper : BrineRen.RevitCommon.IFailuresPreprocessor, Autodesk.Revit.DB.IFailuresPreprocessor {
    private global::Autodesk.Revit.DB.IFailuresPreprocessor _value;

    public FailuresPreprocessorWrapper(global::Autodesk.Revit.DB.IFailuresPreprocessor value) {
      _value = value;
    }

    /// <summary>
    /// With no argument, WrappedValue is this object, so Revit runs this class's warning-deleting
    /// overload. The other constructor hands Revit a supplied preprocessor instead.
    /// </summary>
    public FailuresPreprocessorWrapper() {
      _value = this;
    }

    [Obsolete("This method does nothing. If you're calling it, you need to program it to do something.")]
    public FailureProcessingResultValue PreprocessFailures(IFailuresAccessor failuresAccessor)
    {
      var warnings = failuresAccessor.GetFailureMessages();


      foreach (var fma in warnings.Cast<FailureMessageAccessorWrapper>().Select(x => x.WrappedValue)) {
      }

      return FailureProcessingResultValue.Continue;
    }

    /// <summary>
    /// Deletes every failure of Warning severity and leaves all other severities for Revit to
    /// handle, then returns Continue so that processing goes on. For example, two warnings and one
    /// error leave only the error.
    /// </summary>
    public global::Autodesk.Revit.DB.FailureProcessingResult PreprocessFailures(global::Autodesk.Revit.DB.FailuresAccessor failuresAccessor)
    {
      var warnings = failuresAccessor.GetFailureMessages();


      foreach (var fma in warnings) {
        if (fma.GetSeverity() == global::Autodesk.Revit.DB.FailureSeverity.Warning)
          failuresAccessor.DeleteWarning(fma);
      }

      return global::Autodesk.Revit.DB.FailureProcessingResult.Continue;
    }

    public global::Autodesk.Revit.DB.IFailuresPreprocessor WrappedValue
    {
      get
      {
        return _value;
      }
    }
  }

  /// <summary>
  /// Wraps Revit's FailuresProcessingEventArgs, stored in the base class's _revitAPIEventArgs
  /// field.
  /// </summary>
  internal class FailuresProcessingEventArgsWrapper : RevitAPIEventArgsWrapper, BrineRen.RevitCommon.IFailuresProcessingEventArgs {
    protected global::Autodesk.Revit.DB.Events.FailuresProcessingEventArgs _failuresProcessingEventArgs
    {
      get => _revitAPIEventArgs as global::Autodesk.Revit.DB.Events.FailuresProcessingEventArgs;

      set => _revitAPIEventArgs = value;
    }

    private bool _disposed = false;

    public FailuresProcessingEventArgsWrapper(global::Autodesk.Revit.DB.Events.FailuresProcessingEventArgs e) : base(e) {}

    /// <summary>
    /// Marks the wrapper as disposed and then defers to the base Dispose; the flag makes repeat
    /// calls return before reaching the base.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (_disposed)
        return;


      _disposed = true;
      base.Dispose(disposing);
    }

    public global::Autodesk.Revit.DB.Events.FailuresProcessingEventArgs WrappedValue {
      get => _failuresProcessingEventArgs;
    }

    public BrineRen.RevitCommon.IFailuresAccessor GetFailuresAccessor()
    {
      // Returns a new wrapper on each call. Disposing that wrapper also disposes the Revit
      // accessor that it holds.
      return new FailuresAccessorWrapper(_failuresProcessingEventArgs.GetFailuresAccessor());
    }

    public BrineRen.RevitCommon.FailureProcessingResultValue GetProcessingResult()
    {
      return (BrineRen.RevitCommon.FailureProcessingResultValue)_failuresProcessingEventArgs.GetProcessingResult();
    }

    public void SetProcessingResult(BrineRen.RevitCommon.FailureProcessingResultValue result)
    {
      // The BrineRen result value is cast by number to Revit's FailureProcessingResult, so both
      // enums must keep matching values.
      _failuresProcessingEventArgs.SetProcessingResult((global::Autodesk.Revit.DB.FailureProcessingResult)result);
    }
  }
}
