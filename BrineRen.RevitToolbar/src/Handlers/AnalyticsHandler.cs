/*
 * Collects project analytics from an open Revit document and passes the result to the rest of the
 * add-in through Prism events. GatherAndSendAnalyticsWithConfig builds the metadata envelope and
 * calls GetAnalyticsDataWithConfig. That method either runs DoDataCollection directly or opens a
 * modal ProgressView whose ContentRendered handler runs it. The timing metric and the payload are
 * then published. DoDataCollection reads project info, worksets, phases and levels, then makes one
 * pass over element types and one over elements, checking each kind against the
 * DataCollectionSettings through CollectCategory and timing it per category. Lookup tables built
 * during the run are assigned to static properties of analytics model classes before the element
 * pass creates those objects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Interop;
using Newtonsoft.Json;
using Ninject;
using Prism.Events;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.DataModels.Analytics;
using BrineRen.RevitToolbar.Events;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Metrics;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.ViewModels;
using BrineRen.RevitToolbar.Views;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Enums;
using BrineRen.SelroMex.ProjectAnalytics;
using BrineRen.BraririaCore.Serialization;

namespace BrineRen.RevitToolbar.Handlers
{
  /// <summary>
  /// Builds on BaseHandler, whose _revitFactory supplies the collectors, filters, element ids, path
  /// utilities and transmission-data reader used below.
  /// </summary>
  public class AnalyticsHandler : BaseHandler
  {
    /// <summary>
    /// Copied into AnalyticsMetadata.Version of every payload built by
    /// GatherAndSendAnalyticsWithConfig.
    /// </summary>
    public const string MetaVersion = "1.3";
    /// <summary>
    /// These three services are resolved from the shared Ninject kernel when the handler is
    /// constructed, not on first use.
    /// </summary>
    private readonly DataCollector _dataCollector = Utilities.Kernel.Get<DataCollector>();
    private readonly IExceptionHandler _exceptionHandler = Utilities.Kernel.Get<IExceptionHandler>();
    private readonly IEventAggregator _eventAggregator = Utilities.Kernel.Get<IEventAggregator>();

    /// <summary>
    /// Used only for the JSON file written while a debugger is attached: camel-case names, no
    /// indentation, no type-name fields, with StringConverter added to the converter list.
    /// </summary>
    private readonly JsonSerializerSettings _serializerSettings = new JsonSerializerSettings
    {
      ContractResolver = new JsonCamelCaseResolver(),
      Formatting = Formatting.None,
      TypeNameHandling = TypeNameHandling.None,
      Converters = new List<JsonConverter>
      {
        new StringConverter()
      }
    };

    /// <summary>
    /// These static values are process-wide and are read fresh on each
    /// GatherAndSendAnalyticsWithConfig call, so a value never assigned is sent as null.
    /// </summary>
    public static string AppVersion { get; set; }
    public static string Language { get; set; }
    public static string Product { get; set; }
    public static string SharedParametersFilename { get; set; }
    public static string SubVersionNumber { get; set; }
    public static string VersionName { get; set; }
    public static string VersionNumber { get; set; }


    /// <summary>
    /// Only forwards the factory to BaseHandler; the services above are resolved by the field
    /// initializers.
    /// </summary>
    public AnalyticsHandler(IRevitFactory revit)
      : base(revit)
    {
    }

    /// <summary>
    /// Returns null when projectIds is empty, an empty list when collection threw before producing
    /// a result, and otherwise one DataCollectionTimeInfo per project id. The sync and save
    /// durations are passed through unchanged into the metadata.
    /// </summary>
    public List<DataCollectionTimeInfo> GatherAndSendAnalyticsWithConfig(IDocument doc,
      DataCollectionSettings config, List<Guid> projectIds, string caller, double totalSyncSeconds = 0.0,
      double totalSaveSeconds = 0.0)
    {
      // Exits before collecting, timing or publishing anything; callers must tell this null apart
      // from the empty list returned after a failed collection.
      if (!projectIds.Any())
      {
        return null;
      }

      // Covers metadata building plus the whole collection, including any time the progress dialog
      // is open, and feeds metric.Duration in milliseconds.
      var analyticsStopwatch = new Stopwatch();
      analyticsStopwatch.Start();

      // Author is recorded as user@machine, taken from the current Windows session.
      var userName = $"{Environment.UserName}@{Environment.MachineName}";

      // The metric carries the document path and the same project ids as the payload, so both
      // events can be matched up.
      var metric = new AnalyticsDataRefreshMetric { Path = doc.PathName, ProjectIds = projectIds };

      // Timestamp is UTC in the round-trip "O" format; Data is filled in only if collection
      // succeeds below.
      var analyticsModel = new AnalyticsDataModel
      {
        Metadata = new AnalyticsMetadata
        {
          DataCollectionSettings = config,
          Application = "Revit",
          AppVersion = AppVersion,
          Language = Language,
          Product = Product,
          SharedParameterFileName = SharedParametersFilename,
          SubVersionName = SubVersionNumber,
          VersionName = VersionName,
          VersionNumber = VersionNumber,
          Author = userName,
          CollectedFromEvent = caller,
          Notes = $"RevitAddIns Version {Utilities.AddInsVersion}",
          RevitProjectIds = projectIds,
          SyncWithCentralDuration = totalSyncSeconds,
          SaveDuration = totalSaveSeconds,
          Timestamp = DateTime.UtcNow.ToString("O"),
          Type = "projectAnalytics",
          Version = MetaVersion
        }
      };

      // Stays null when GetAnalyticsDataWithConfig throws; the check after publishing then returns
      // an empty list instead of timing entries.
      AnalyticsDataInfo dataWithSessionInfo = null;

      try
      {
        var analyticsDataStopwatch = new Stopwatch();
        analyticsDataStopwatch.Start();
        // Blocks until collection ends, possibly behind a modal dialog. If it throws, Data stays
        // unset and the payload is still published with metadata only.
        dataWithSessionInfo = GetAnalyticsDataWithConfig(doc, config);
        analyticsModel.Data = dataWithSessionInfo.Data;

        analyticsDataStopwatch.Stop();
      }
      catch (Exception e)
      {
        // The exception is logged and swallowed so the metric and the payload are still published.
        _exceptionHandler.LogException(e);
      }

      analyticsStopwatch.Stop();

      // Published on every path that gets this far, including failed collections, so timings are
      // reported even when no data came back.
      metric.Duration = analyticsStopwatch.ElapsedMilliseconds;
      _eventAggregator.GetEvent<MetricEvent>().Publish(metric);

      // With a debugger attached the payload is written to disk instead of being published, so
      // debugging sessions send nothing through AnalyticsDataModelEvent.
      if (Debugger.IsAttached)
      {
        var jsonString = JsonConvert.SerializeObject(analyticsModel, _serializerSettings);
        var bytes = Encoding.UTF8.GetBytes(jsonString);

        // The JSON goes next to the model, e.g. a model path ending in "model.rvt" gives
        // "model.json" in the same folder.
        var fileName = Path.ChangeExtension(doc.PathName, ".json");

        // FileMode.Create truncates any earlier dump of the same model.
        using (var stream = new FileStream(fileName, FileMode.Create))
          stream.Write(bytes, 0, bytes.Length);
      }
      else
      {
        _eventAggregator.GetEvent<AnalyticsDataModelEvent>().Publish(analyticsModel);
      }

      var data = new List<DataCollectionTimeInfo>();
      if (dataWithSessionInfo == null)
      {
        return data;
      }

      // Every entry shares the same TotalCollectionTime and the same records list instance; with
      // two ids, both entries point at one list, so changing it through one changes both.
      foreach (var id in projectIds)
      {
        data.Add(new DataCollectionTimeInfo
        {
          RevitProjectId = id,
          TotalCollectionTime = dataWithSessionInfo.TotalCollectionTime,
          DataCollectionRecords = dataWithSessionInfo.DataCollectionRecords
        });
      }

      return data;
    }

    /// <summary>
    /// ContentRendered handler attached in GetAnalyticsDataWithConfig; it runs the collection on
    /// the UI thread after the dialog has drawn, so the progress window is visible while work runs.
    /// </summary>
    public void DataCollectionProgressView_Rendered(object sender, EventArgs e)
    {
      // The view's Model carries the document and settings in and the collected AnalyticsDataInfo
      // back out to the code waiting on ShowDialog.
      var view = sender as ProgressView;
      var doc = view.Model.Document;
      try
      {
        // On an exception the model's AnalyticsDataInfo keeps whatever it held before and the
        // error is only logged.
        view.Model.AnalyticsDataInfo = DoDataCollection(doc, view, view.Model.Config);
      }
      catch (Exception ex)
      {
        _exceptionHandler.LogException(ex);
      }
      finally
      {
        // In finally so the view is told that collection ended even when DoDataCollection throws.
        view.CollectionCompleted();
      }
    }

    /// <summary>
    /// Answers whether a category is switched on: true only when config lists the category and its
    /// CollectData flag is set; a category missing from the list counts as off.
    /// </summary>
    private bool CollectCategory(DataCollectionCategory category, DataCollectionSettings config)
    {
      // The dictionary is rebuilt on every call. A null config causes a NullReferenceException,
      // and two entries with the same Category cause an ArgumentException from ToDictionary.
      var dataCollectionTypes = config.DataCollectionTypes.ToDictionary(x => x.Category, x => x);

      if (dataCollectionTypes.ContainsKey(category))
      {
        dataCollectionTypes.TryGetValue(category, out var type);
        return type.CollectData;
      }

      return false;
    }

    /// <summary>
    /// Does the actual collection and returns the data plus one timing record per category. On any
    /// error outside the inner catches, Data stays null and the records list is emptied, but
    /// TotalCollectionTime is still set. syncProgressView may be null only when ShowProgressWindow
    /// is false.
    /// </summary>
    private AnalyticsDataInfo DoDataCollection(IDocument doc, ProgressView syncProgressView,
      DataCollectionSettings config)
    {
      var analyticsDataInfo = new AnalyticsDataInfo();
      var records = new List<DataCollectionRecord>();
      // configExists is false for a null config or one with no data collection types; it only
      // guards the first and last progress updates.
      var dataCollectionTypes = config?.DataCollectionTypes.ToDictionary(x => x.Category, x => x);
      var configExists = config != null && dataCollectionTypes.Count > 0;

      var projectAnalytics = new AnalyticsData();

      // Measures the whole method and becomes TotalCollectionTime whether or not collection
      // succeeds.
      var analyticsDataStopwatch = new Stopwatch();
      analyticsDataStopwatch.Start();

      // One stopwatch per category. Each is reset before an item is timed and its Elapsed is added
      // to the matching TimeSpan below, so every accumulator sums only per-item durations.
      var areaCollectionStopwatch = new Stopwatch();
      var cadLinkCollectionStopwatch = new Stopwatch();
      var draftingViewCollectionStopwatch = new Stopwatch();
      var imageCollectionStopwatch = new Stopwatch();
      var fiCollectionStopwatch = new Stopwatch();
      var familyCollectionStopwatch = new Stopwatch();
      var modelInfoStopwatch = new Stopwatch();
      var planRegionCollectionStopwatch = new Stopwatch();
      var revitLinkCollectionStopwatch = new Stopwatch();
      var roomCollectionStopwatch = new Stopwatch();
      var scheduleCollectionStopwatch = new Stopwatch();
      var sheetCollectionStopwatch = new Stopwatch();
      var spaceCollectionStopwatch = new Stopwatch();
      var systemFamilyInstanceCollectionStopwatch = new Stopwatch();
      var systemFamilyCollectionStopwatch = new Stopwatch();
      var worksetCollectionStopwatch = new Stopwatch();
      areaCollectionStopwatch.Reset();
      cadLinkCollectionStopwatch.Reset();
      draftingViewCollectionStopwatch.Reset();
      imageCollectionStopwatch.Reset();
      fiCollectionStopwatch.Reset();
      familyCollectionStopwatch.Reset();
      modelInfoStopwatch.Reset();
      planRegionCollectionStopwatch.Reset();
      revitLinkCollectionStopwatch.Reset();
      roomCollectionStopwatch.Reset();
      scheduleCollectionStopwatch.Reset();
      sheetCollectionStopwatch.Reset();
      spaceCollectionStopwatch.Reset();
      systemFamilyInstanceCollectionStopwatch.Reset();
      systemFamilyCollectionStopwatch.Reset();
      worksetCollectionStopwatch.Reset();
      // Per-category totals. Example: two images taking 3 ms and 5 ms give imageCollectionTime 8
      // ms. Without the per-item reset the second add would be the running 8 ms, giving 11 ms.
      var areaCollectionTime = TimeSpan.Zero;
      var cadLinkCollectionTime = TimeSpan.Zero;
      // Despite its name, this total holds the time spent on CAD types that are not external file
      // references, and it is reported under the CADImports record.
      var cloudLinkCollectionTime = TimeSpan.Zero;
      var draftingViewCollectionTime = TimeSpan.Zero;
      var imageCollectionTime = TimeSpan.Zero;
      var fiCollectionTime = TimeSpan.Zero;
      var familyCollectionTime = TimeSpan.Zero;
      var levelCollectionTime = TimeSpan.Zero;
      var modelInfoTime = TimeSpan.Zero;
      var planRegionCollectionTime = TimeSpan.Zero;
      var revitLinkCollectionTime = TimeSpan.Zero;
      var roomCollectionTime = TimeSpan.Zero;
      var scheduleCollectionTime = TimeSpan.Zero;
      var sheetCollectionTime = TimeSpan.Zero;
      var spaceCollectionTime = TimeSpan.Zero;
      var systemFamilyInstanceCollectionTime = TimeSpan.Zero;
      var systemFamilyCollectionTime = TimeSpan.Zero;
      var worksetCollectionTime = TimeSpan.Zero;

      try
      {
        // Starts the bar at zero; later progress updates depend on ShowProgressWindow alone.
        if (configExists && config.ShowProgressWindow)
        {
          syncProgressView.Model.CurrentValue = 0;
        }

        var fileSizeBytes = doc.GetFileSizeBytes();
        // Both the readable text from FileSizeHelper and the raw byte count are stored.
        projectAnalytics.ProjectInfo.FileSize = FileSizeHelper.BytesToString(fileSizeBytes);
        projectAnalytics.ProjectInfo.FileSizeBytes = fileSizeBytes;

        // Any display unit system other than metric is labelled "IMPERIAL".
        projectAnalytics.ProjectInfo.ProjectUnits =
          doc.DisplayUnitSystem == DisplayUnit.METRIC ? "METRIC" : "IMPERIAL";
        projectAnalytics.ProjectInfo.BuildingName = doc.ProjectInformation.BuildingName;
        projectAnalytics.ProjectInfo.ProjectName = doc.ProjectInformation.Name;
        projectAnalytics.ProjectInfo.BuildingType = ProjectDataModel.GetBuildingType(doc);
        projectAnalytics.ProjectInfo.Geolocation = ProjectDataModel.GetSiteLatLon(doc);

        var val = doc.GetModelProjectPath();
        // Falls back to the local PathName when the model project path is empty or whitespace.
        projectAnalytics.ProjectInfo.ModelPath = string.IsNullOrWhiteSpace(val) ? doc.PathName : val;

        // Revision settings are read only when enabled, and their time goes into modelInfoTime,
        // which the Revisions record reports.
        if (CollectCategory(DataCollectionCategory.Revisions, config))
        {
          modelInfoStopwatch.Start();
          projectAnalytics.ProjectInfo.RevisionInfo = ProjectDataModel.GetRevisionSettings(doc);
          modelInfoStopwatch.Stop();
          modelInfoTime = modelInfoTime.Add(modelInfoStopwatch.Elapsed);
        }

        // Reset because modelInfoStopwatch is reused for levels further down; otherwise the level
        // time would include the revision read.
        modelInfoStopwatch.Reset();

        var schemaHandler = Utilities.Kernel.Get<ISchemaHandler>();
        // The project GUID comes from ISchemaHandler, which is resolved from the kernel at this
        // point rather than held in a field.
        projectAnalytics.ProjectGuid = schemaHandler.GetProjectId(doc);
        projectAnalytics.SharedParameterFile = doc.Application.SharedParametersFilename;

        #region Model Warning

        // Warnings are always collected; no DataCollectionCategory controls them.
        projectAnalytics.Warnings = ProjectDataModel.GetWarnings(doc);

        #endregion
        #region Workset Model

        if (CollectCategory(DataCollectionCategory.Worksets, config))
        {
          worksetCollectionStopwatch.Start();

          // Each workset becomes an AnalyticsWorkset holding its UniqueId, kind, name and integer
          // id.
          var worksetCollector = _revitFactory.NewFilteredWorksetCollector(doc);
          projectAnalytics.Worksets = worksetCollector.Select(w => new AnalyticsWorkset
            {
              Id = w.UniqueId,
              Kind = w.Kind.ToString(),
              Name = w.Name,
              WorksetId = w.Id.IntegerValue
            })
            .ToList();

          worksetCollectionStopwatch.Stop();
          worksetCollectionTime = worksetCollectionTime.Add(worksetCollectionStopwatch.Elapsed);

          // Static map from integer workset id to UniqueId, replaced on each run in which worksets
          // are enabled.
          AnalyticsElement.Worksets = projectAnalytics.Worksets
            .ToDictionary(w => w.WorksetId, w => w.Id);
        }

        worksetCollectionStopwatch.Reset();

        #endregion

        #region Phase Model

        // Phases are always collected, and their static ElementId-to-Id map is rebuilt on every
        // run.
        projectAnalytics.ProjectInfo.Phases = doc.Phases.Select(p => new AnalyticsPhase(p)).ToList();

        AnalyticsElement.Phases = projectAnalytics.ProjectInfo.Phases
          .ToDictionary(p => p.ElementId, p => p.Id);

        #endregion

        #region Level Model

        if (CollectCategory(DataCollectionCategory.Levels, config))
        {
          modelInfoStopwatch.Start();

          // The elements are cast to ILevel directly, so anything the Level class filter returns
          // that is not an ILevel makes the cast throw and ends the run in the outer catch.
          projectAnalytics.Levels = _revitFactory.NewFilteredElementCollector(doc)
            .OfClass(_revitFactory.TypeProvider.Level)
            .ToElements()
            .Select(l => new AnalyticsLevel((ILevel)l))
            .ToList();

          AnalyticsElement.Levels = projectAnalytics.Levels
            .ToDictionary(l => l.ElementId, l => l.Id);

          modelInfoStopwatch.Stop();
          // Level time gets its own total so the Revisions record's modelInfoTime stays limited to
          // the revision read.
          levelCollectionTime = levelCollectionTime.Add(modelInfoStopwatch.Elapsed);
        }

        modelInfoStopwatch.Reset();

        #endregion

        #region Gather Elements and Element Types

        // Looked up once so the default branch of the element pass can recognise plan regions and
        // raster images by category id.
        var planRegionCategory = doc.Settings.GetCategory(BuiltInCategory.OST_PlanRegion);
        var rasterImagesCategory =
          doc.Settings.GetCategory(BuiltInCategory.OST_RasterImages);

        var typeProvider = _revitFactory.TypeProvider;

        // The type pass keeps element types that match any listed class or any listed category,
        // through a logical OR of the two filters.
        var typeCollector = _revitFactory.NewFilteredElementCollector(doc).WhereElementIsElementType();
        var typeClassList = new List<Type>
          {
            typeProvider.CeilingType,
            typeProvider.CurtainSystemType,
            typeProvider.MullionType,
            typeProvider.DuctType,
            typeProvider.FlexDuctType,
            typeProvider.FlexPipeType,
            typeProvider.FloorType,
            typeProvider.FluidType,
            typeProvider.ModelTextType,
            typeProvider.PipeType,
            typeProvider.RailingType,
            typeProvider.RoofType,
            typeProvider.StairsType,
            typeProvider.WallType,
            typeProvider.CadLinkType,
            typeProvider.RevitLinkType,
            typeProvider.ImageType
          };
        // This list is shared with the element pass, which extends it further down.
        var typeCategoryList = new List<BuiltInCategory>
          {
            BuiltInCategory.OST_Ramps, BuiltInCategory.OST_ImageType, BuiltInCategory.OST_StructuralFoundation,
            BuiltInCategory.OST_AnalyticalMember, BuiltInCategory.OST_Rebar
          };

        var typeElements = typeCollector
          .WherePasses(_revitFactory.NewLogicalOrFilter(
            _revitFactory.NewElementMulticlassFilter(typeClassList),
            _revitFactory.NewElementMulticategoryFilter(typeCategoryList))
          )
          .ToElements()
          .Select(x => x)
          .ToList();

        var typeCounts = new Dictionary<Type, int>();

        #endregion

        #region Process Element Types

        // count and max drive the "Pre-Processing Data..." bar; max is the number of matched
        // types, including any that are not IElementType and are skipped by OfType.
        var count = 0;
        var max = typeElements.Count();
        try
        {
          if (config.ShowProgressWindow)
          {
            syncProgressView.Model.ProgressText = "Pre-Processing Data...";
            syncProgressView.UpdateProgress(count, max);
          }

          // OfType skips any matched element that does not implement IElementType.
          foreach (var et in typeElements.OfType<IElementType>())
          {
            // Resets the stopwatches this loop can use, so each type is timed on its own before
            // its Elapsed is added.
            imageCollectionStopwatch.Reset();
            cadLinkCollectionStopwatch.Reset();
            revitLinkCollectionStopwatch.Reset();
            systemFamilyCollectionStopwatch.Reset();

            var type = et.GetType();
            if (!typeCounts.ContainsKey(type))
            {
              typeCounts.Add(type, 1);
            }
            else
            {
              typeCounts[type]++;
            }

            // Case order matters: image, CAD and Revit link types are handled first, and every
            // other matched type, including the category-matched ones such as ramps or rebar,
            // falls to the system-family default.
            switch (et)
            {
              case IImageType it:
                if (CollectCategory(DataCollectionCategory.Images, config))
                {
                  imageCollectionStopwatch.Start();
                  projectAnalytics.Images.ImageTypes.Add(new AnalyticsImageType(it));
                  imageCollectionStopwatch.Stop();
                  imageCollectionTime = imageCollectionTime.Add(imageCollectionStopwatch.Elapsed);
                }

                break;
              // Both CAD branches add to CadLinkTypes; external references count as CADLinks, all
              // others as CADImports, each gated by its own category.
              case ICADLinkType cad:
                var cadType = new AnalyticsCadLinkType(cad);
                cadType.IsExternalFileReference = cad.IsExternalFileReference();
                if (cadType.IsExternalFileReference &&
                    CollectCategory(DataCollectionCategory.CADLinks, config))
                {
                  cadLinkCollectionStopwatch.Start();
                  projectAnalytics.Links.CadLinkTypes.Add(cadType);
                  cadLinkCollectionStopwatch.Stop();
                  cadLinkCollectionTime = cadLinkCollectionTime.Add(cadLinkCollectionStopwatch.Elapsed);
                }
                else if (!cadType.IsExternalFileReference && CollectCategory(DataCollectionCategory.CADImports, config))
                {
                  cadLinkCollectionStopwatch.Start();
                  projectAnalytics.Links.CadLinkTypes.Add(cadType);
                  cadLinkCollectionStopwatch.Stop();
                  // The time for non-external CAD types goes into the CADImports total, not into
                  // cadLinkCollectionTime.
                  cloudLinkCollectionTime = cloudLinkCollectionTime.Add(cadLinkCollectionStopwatch.Elapsed);
                }

                break;
              case IRevitLinkType rvt:
                if (CollectCategory(DataCollectionCategory.RevitLinks, config))
                {
                  revitLinkCollectionStopwatch.Start();
                  var linkType = new AnalyticsRevitLinkType(rvt);
                  // The external-reference flag is set here and decides later whether the path
                  // comes from transmission data or from the loaded link instance.
                  linkType.IsExternalFileReference = rvt.IsExternalFileReference();
                  projectAnalytics.Links.RevitLinkTypes.Add(linkType);
                  revitLinkCollectionStopwatch.Stop();
                  revitLinkCollectionTime = revitLinkCollectionTime.Add(revitLinkCollectionStopwatch.Elapsed);
                }

                break;
              default:
                // With SystemFamilies off, no system types are recorded, so systemTypeLookup stays
                // empty and no system-family instance qualifies in the element pass.
                if (CollectCategory(DataCollectionCategory.SystemFamilies, config))
                {
                  systemFamilyCollectionStopwatch.Start();
                  // For each parameter, the formatted value string is used when it is non-empty,
                  // otherwise the raw string value.
                  var systemType = new AnalyticsSystemType(et)
                  {
                    Parameters = et.Parameters
                      .Select(p => new AnalyticsTypeParameter
                      {
                        Id = Utilities.NarrowId(p?.Id?.Value),
                        Name = p?.Definition?.Name,
                        Value = (p?.AsValueString()?.Length > 0) ? p.AsValueString() : p.AsString()
                      })
                      .ToList(),
                    FamilyName = et.FamilyName
                  };

                  projectAnalytics.SystemFamilies.SystemTypes.Add(systemType);

                  systemFamilyCollectionStopwatch.Stop();
                  systemFamilyCollectionTime = systemFamilyCollectionTime.Add(systemFamilyCollectionStopwatch.Elapsed);
                }

                break;
            }

            // count advances for every IElementType handled; any exception in the loop ends the
            // whole type pass.
            count++;
            if (config.ShowProgressWindow)
            {
              syncProgressView.UpdateProgress(count, max);
            }
          }
        }
        catch (Exception e)
        {
          // The type pass stops at its first failure, but everything gathered so far is kept and
          // the method carries on with the element pass.
          Utilities.Kernel.Get<IExceptionHandler>().LogException(e);
        }

        #endregion

        #region Gather Element Type Parmeters

        // Instance-level classes for the element pass, matched against each other with the same OR
        // of class and category filters used for types.
        var classList = new List<Type>
          {
            typeProvider.Ceiling,
            typeProvider.CurtainSystem,
            typeProvider.Duct,
            typeProvider.FlexDuct,
            typeProvider.FlexPipe,
            typeProvider.Floor,
            typeProvider.ModelText,
            typeProvider.Pipe,
            typeProvider.Railing,
            typeProvider.RoofBase,
            typeProvider.Stairs,
            typeProvider.Wall,
            typeProvider.SpatialElement,
            typeProvider.Family,
            typeProvider.FamilyInstance,
            typeProvider.ImportInstance,
            typeProvider.RevitLinkInstance,
            typeProvider.View
          };
        // Added only after the type pass has run, so raster images and plan regions are matched as
        // instances and not as types.
        typeCategoryList.AddRange(new[] { BuiltInCategory.OST_RasterImages, BuiltInCategory.OST_PlanRegion });
        var elementsCollector = _revitFactory.NewFilteredElementCollector(doc);
        var elements = elementsCollector.WhereElementIsNotElementType()
          .WherePasses(_revitFactory.NewLogicalOrFilter(
            _revitFactory.NewElementMulticlassFilter(classList),
            _revitFactory.NewElementMulticategoryFilter(typeCategoryList))
          )
          .ToElements()
          .Select(x => x)
          .ToList();

        var elementCounts = new Dictionary<Type, int>();

        #endregion

        #region Parse Elements into Organized Data

        // Each lookup maps an ElementId to an Id and is assigned statically before the loop below
        // creates the matching analytics objects. Duplicate keys would make ToDictionary throw and
        // end the run in the outer catch.
        var imageTypeLookup = projectAnalytics.Images.ImageTypes.ToDictionary(t => t.ElementId, t => t.Id);
        AnalyticsImageInstance.ImageTypes = imageTypeLookup;

        var cadLinkTypeLookup = projectAnalytics.Links.CadLinkTypes.ToDictionary(t => t.ElementId, t => t.Id);
        AnalyticsCadLink.CadLinkTypes = cadLinkTypeLookup;

        var revitLinkTypeLookup = projectAnalytics.Links.RevitLinkTypes.ToDictionary(t => t.ElementId, t => t.Id);
        AnalyticsRevitLink.RevitLinkTypes = revitLinkTypeLookup;

        // Also kept as a local, because the default branch uses it to decide which elements are
        // system-family instances.
        var systemTypeLookup = projectAnalytics.SystemFamilies.SystemTypes.ToDictionary(t => t.ElementId, t => t.Id);
        AnalyticsSystemTypeInstance.SystemTypes = systemTypeLookup;

        try
        {
          // Restarts the bar as "Collecting Data..." with max equal to the number of matched
          // elements.
          count = 0;
          max = elements.Count();
          if (config.ShowProgressWindow)
          {
            syncProgressView.Model.ProgressText = "Collecting Data...";
            syncProgressView.UpdateProgress(count, max);
          }

          foreach (var element in elements)
          {
            // Resets the stopwatches this loop can use before each element, for the same per-item
            // timing reason as in the type pass.
            familyCollectionStopwatch.Reset();
            fiCollectionStopwatch.Reset();
            draftingViewCollectionStopwatch.Reset();
            sheetCollectionStopwatch.Reset();
            scheduleCollectionStopwatch.Reset();
            roomCollectionStopwatch.Reset();
            spaceCollectionStopwatch.Reset();
            cadLinkCollectionStopwatch.Reset();
            revitLinkCollectionStopwatch.Reset();
            areaCollectionStopwatch.Reset();
            planRegionCollectionStopwatch.Reset();
            imageCollectionStopwatch.Reset();
            systemFamilyInstanceCollectionStopwatch.Reset();

            var elementType = element.GetType();
            if (!elementCounts.ContainsKey(elementType))
            {
              elementCounts.Add(elementType, 1);
            }
            else
            {
              elementCounts[elementType]++;
            }

            // A failure on one element only skips that element; the continue also skips count++,
            // so each failed element leaves the bar one step short.
            try
            {
              switch (element)
              {
                case IFamily fam:
                  if (CollectCategory(DataCollectionCategory.LoadableFamilies, config))
                  {
                    familyCollectionStopwatch.Start();
                    var family = new AnalyticsFamily(fam);
                    // Every symbol id is resolved through the document; each symbol's UniqueId is
                    // added to the family and a full AnalyticsFamilySymbol with its type
                    // parameters is stored separately.
                    var symbols = fam.GetFamilySymbolIds().Select(id => doc.GetElement(id) as IFamilySymbol);
                    foreach (var s in symbols)
                    {
                      family.Symbols.Add(s.UniqueId);
                      var symbol = new AnalyticsFamilySymbol(s)
                      {
                        TypeParameters = s.Parameters
                          .ToList()
                          .Select(p => new AnalyticsTypeParameter
                          {
                            Id = Utilities.NarrowId(p?.Id?.Value),
                            Name = p?.Definition?.Name,
                            Value = (p?.AsValueString()?.Length > 0) ? p.AsValueString() : p.AsString()
                          })
                          .ToList()
                      };

                      projectAnalytics.ProjectFamilies.FamilySymbols.Add(symbol);
                    }

                    projectAnalytics.ProjectFamilies.Families.Add(family);
                    familyCollectionStopwatch.Stop();
                    familyCollectionTime = familyCollectionTime.Add(familyCollectionStopwatch.Elapsed);
                  }

                  break;
                // Family instances are recorded either way; the InstanceParameters setting only
                // decides whether their parameters are filled in.
                case IFamilyInstance fi:
                  if (CollectCategory(DataCollectionCategory.InstanceParameters, config))
                  {
                    fiCollectionStopwatch.Start();
                    projectAnalytics.ProjectFamilies.FamilyInstances.Add(new AnalyticsFamilyInstance(fi)
                    {
                      Parameters = fi.Parameters
                        .Select(p => new AnalyticsTypeParameter
                        {
                          Id = Utilities.NarrowId(p?.Id?.Value),
                          Name = p?.Definition?.Name,
                          Value = (p?.AsValueString()?.Length > 0) ? p?.AsValueString() : p?.AsString(),
                          IsReadOnly = p?.IsReadOnly ?? false
                        })
                        .ToList()
                    });
                    fiCollectionStopwatch.Stop();
                    fiCollectionTime = fiCollectionTime.Add(fiCollectionStopwatch.Elapsed);
                  }
                  else
                  {
                    // The empty list keeps Parameters non-null when instance parameters are
                    // switched off.
                    projectAnalytics.ProjectFamilies.FamilyInstances.Add(new AnalyticsFamilyInstance(fi) { Parameters = new List<AnalyticsTypeParameter>() });
                  }

                  break;
                case IViewDrafting draftView:
                  if (CollectCategory(DataCollectionCategory.DraftingViews, config))
                  {
                    draftingViewCollectionStopwatch.Start();
                    projectAnalytics.DraftingViews.Add(new AnalyticsDraftingView(draftView));
                    draftingViewCollectionStopwatch.Stop();
                    draftingViewCollectionTime = draftingViewCollectionTime.Add(draftingViewCollectionStopwatch.Elapsed);
                  }

                  break;
                case IViewSheet sheetView:
                  if (CollectCategory(DataCollectionCategory.Sheets, config))
                  {
                    sheetCollectionStopwatch.Start();
                    var sheet = new AnalyticsSheet(sheetView);

                    // Each placed view id is resolved through the document and wrapped as an
                    // AnalyticsSheetView.
                    sheet.SheetViews =
                      sheetView.GetAllPlacedViews()
                        .Select(v => new AnalyticsSheetView(doc.GetElement(v) as IView))
                        .ToList();

                    projectAnalytics.Sheets.Add(sheet);
                    sheetCollectionStopwatch.Stop();
                    sheetCollectionTime = sheetCollectionTime.Add(sheetCollectionStopwatch.Elapsed);
                  }

                  break;
                case IViewSchedule scheduleView:
                  // Templates and titleblock revision schedules are left out even when schedules
                  // are enabled.
                  if (!CollectCategory(DataCollectionCategory.Schedules, config) || scheduleView.IsTemplate || scheduleView.IsTitleblockRevisionSchedule)
                  {
                    break;
                  }

                  scheduleCollectionStopwatch.Start();
                  projectAnalytics.Schedules.Add(new AnalyticsSchedule(scheduleView));
                  scheduleCollectionStopwatch.Stop();
                  scheduleCollectionTime = scheduleCollectionTime.Add(scheduleCollectionStopwatch.Elapsed);
                  break;
                case IRoom room:
                  if (CollectCategory(DataCollectionCategory.Rooms, config))
                  {
                    roomCollectionStopwatch.Start();
                    projectAnalytics.Rooms.Add(new AnalyticsRoom(room));
                    roomCollectionStopwatch.Stop();
                    roomCollectionTime = roomCollectionTime.Add(roomCollectionStopwatch.Elapsed);
                  }

                  break;
                case ISpace space:
                  if (CollectCategory(DataCollectionCategory.Spaces, config))
                  {
                    spaceCollectionStopwatch.Start();
                    projectAnalytics.Spaces.Add(new AnalyticsSpace(space));
                    spaceCollectionStopwatch.Stop();
                    spaceCollectionTime = spaceCollectionTime.Add(spaceCollectionStopwatch.Elapsed);
                  }

                  break;
                case IImportInstance ii:
                  // Built before the check, but only linked imports are kept, and only when
                  // CADLinks is enabled; imports that are not linked are dropped here.
                  var cadLink = new AnalyticsCadLink(ii);
                  if (cadLink.IsLinked && CollectCategory(DataCollectionCategory.CADLinks, config))
                  {
                    cadLinkCollectionStopwatch.Start();
                    projectAnalytics.Links.CadLinks.Add(cadLink);
                    cadLinkCollectionStopwatch.Stop();
                    cadLinkCollectionTime = cadLinkCollectionTime.Add(cadLinkCollectionStopwatch.Elapsed);
                  }

                  break;
                case IRevitLinkInstance ri:
                  if (CollectCategory(DataCollectionCategory.RevitLinks, config))
                  {
                    revitLinkCollectionStopwatch.Start();
                    var revitLink = new AnalyticsRevitLink(ri);
                    projectAnalytics.Links.RevitLinks.Add(revitLink);
                    revitLinkCollectionStopwatch.Stop();
                    revitLinkCollectionTime = revitLinkCollectionTime.Add(revitLinkCollectionStopwatch.Elapsed);
                  }

                  break;
                case IArea ra:
                  if (CollectCategory(DataCollectionCategory.Areas, config))
                  {
                    areaCollectionStopwatch.Start();
                    projectAnalytics.Areas.Add(new AnalyticsArea(ra));
                    areaCollectionStopwatch.Stop();
                    areaCollectionTime = areaCollectionTime.Add(areaCollectionStopwatch.Elapsed);
                  }

                  break;
                default:
                  // Elements that match no typed case are sorted by category: plan regions, then
                  // raster images, then possible system-family instances.
                  if (element.Category?.Id == planRegionCategory.Id)
                  {
                    if (CollectCategory(DataCollectionCategory.PlanRegions, config))
                    {
                      planRegionCollectionStopwatch.Start();
                      projectAnalytics.PlanRegions.Add(new AnalyticsPlanRegion(element)
                      { OwnerViewName = doc.GetElement(element.OwnerViewId).Name });
                      planRegionCollectionStopwatch.Stop();
                      planRegionCollectionTime = planRegionCollectionTime.Add(planRegionCollectionStopwatch.Elapsed);
                    }
                  }
                  else if (element.Category?.Id == rasterImagesCategory.Id)
                  {
                    if (CollectCategory(DataCollectionCategory.Images, config))
                    {
                      imageCollectionStopwatch.Start();
                      projectAnalytics.Images.ImageInstances.Add(new AnalyticsImageInstance(element));
                      imageCollectionStopwatch.Stop();
                      imageCollectionTime = imageCollectionTime.Add(imageCollectionStopwatch.Elapsed);
                    }
                  }
                  else
                  {
                    // An element qualifies as a system-family instance only when it has a valid
                    // type id (not -1) whose narrowed value was recorded as a system type in the
                    // type pass.
                    var typeId = element.GetTypeId();
                    if (typeId != null && typeId.Value != -1)
                    {
                      if (systemTypeLookup.ContainsKey(Utilities.NarrowId(typeId.Value)))
                      {
                        if (CollectCategory(DataCollectionCategory.SystemFamilyInstances, config))
                        {
                          systemFamilyInstanceCollectionStopwatch.Start();
                          projectAnalytics.SystemFamilies.SystemTypeInstances.Add(
                            new AnalyticsSystemTypeInstance(element));
                          systemFamilyInstanceCollectionStopwatch.Stop();
                          systemFamilyInstanceCollectionTime = systemFamilyInstanceCollectionTime.Add(systemFamilyInstanceCollectionStopwatch.Elapsed);
                        }
                      }
                    }
                  }

                  break;
              }
            }
            catch (Exception)
            {
              continue;
            }

            count++;
            if (config.ShowProgressWindow)
            {
              syncProgressView.UpdateProgress(count, max);
            }
          }
        }
        catch (Exception e)
        {
          // Errors outside the per-element catch end the element pass; they go to
          // Utilities.RaygunExceptionHandler rather than the injected handler, and the data
          // gathered so far is kept.
          Utilities.RaygunExceptionHandler.LogException(e);
        }

        #endregion

        count = 0;
        // Post-processing has four steps, one progress tick each: area, transmission data, CAD
        // link paths and Revit link paths.
        max = 4;
        if (config.ShowProgressWindow)
        {
          syncProgressView.Model.ProgressText = "Post-Processing Data...";
          syncProgressView.UpdateProgress(count, max);
        }

        #region Get Area or GFA of the project

        // Uses the first non-empty source in order: areas, then rooms, then spaces. Example: areas
        // of 100 and 250 give "350"; with no areas, rooms or spaces it stays 0.
        var projectArea = 0.0;
        try
        {
          if (projectAnalytics.Areas.Any())
          {
            projectArea += projectAnalytics.Areas.Sum(se => se.Area);
          }
          else if (projectAnalytics.Rooms.Any())
          {
            projectArea = projectAnalytics.Rooms.Sum(r => r.Area);
          }
          else if (projectAnalytics.Spaces.Any())
          {
            projectArea = projectAnalytics.Spaces.Sum(x => x.Area);
          }
        }
        catch (Exception exception)
        {
          Utilities.Kernel.Get<IExceptionHandler>().LogException(exception, new List<string> { "landbridge" });
        }

        // Converted with the current culture and always labelled "SF", whatever ProjectUnits says.
        projectAnalytics.ProjectInfo.BuildingArea = projectArea.ToString();
        projectAnalytics.ProjectInfo.BuildingAreaUnits = "SF";

        count++;
        if (config.ShowProgressWindow)
        {
          syncProgressView.UpdateProgress(count, max);
        }

        #endregion

        #region Get Transmission Data

        // Stays null when it cannot be read; the link steps below then record no path types or
        // paths from it.
        ITransmissionData transmissionData = null;
        // For documents that Utilities.IsC4RDocument accepts, the transmission data is read from a
        // locally cached copy of the central model.
        if (Utilities.IsC4RDocument(doc))
        {
          var centralPath = doc.GetWorksharingCentralModelPath();
          var projectId = centralPath.GetProjectGUID();
          var modelId = centralPath.GetModelGUID();
          // Searches every folder under the local Revit application data for "{modelId}.rvt" whose
          // folder name ends with the project GUID, newest file first.
          var revitBase = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "Autodesk",
            "Revit");
          var linkedFileFolders =
            from f in Directory.GetFiles(revitBase, $"{modelId}.rvt", SearchOption.AllDirectories)
            where Path.GetDirectoryName(f).EndsWith(projectId.ToString())
            let file = new FileInfo(f)
            orderby file.LastWriteTime descending
            select file;

          try
          {
            // With no matching file, FirstOrDefault yields null, the dereference throws and the
            // catch sets transmissionData to null.
            transmissionData =
              _revitFactory.TransmissionData.ReadTransmissionData(
                _revitFactory.ModelPathUtils.ConvertUserVisiblePathToModelPath(linkedFileFolders.FirstOrDefault()
                  .FullName));
          }
          catch (Exception)
          {
            transmissionData = null;
          }
        }
        else
        {
          try
          {
            // Other documents read transmission data straight from their model project path; any
            // failure again leaves it null.
            transmissionData = _revitFactory.TransmissionData.ReadTransmissionData(
              _revitFactory.ModelPathUtils.ConvertUserVisiblePathToModelPath(doc.GetModelProjectPath()));
          }
          catch (Exception)
          {
            transmissionData = null;
          }
        }

        count++;
        if (config.ShowProgressWindow)
        {
          syncProgressView.UpdateProgress(count, max);
        }

        #endregion

        #region Update CAD Link Data with Path Info

        // Only external CAD references get path info; each link is handled in its own try, so one
        // failure leaves just that link without a path.
        foreach (var linkType in projectAnalytics.Links.CadLinkTypes.Where(t => t.IsExternalFileReference))
        {
          try
          {
            var refData = transmissionData?.GetDesiredReferenceData(_revitFactory.NewElementId(linkType.ElementId));
            // PathType stays null when there is no transmission data or no reference data for this
            // element id.
            linkType.PathType = refData?.PathType.ToString();

            if (refData?.GetPath() != null)
            {
              linkType.ModelPath =
                _revitFactory.ModelPathUtils.ConvertModelPathToUserVisiblePath(refData?.GetPath());
            }
          }
          catch
          {
          }
        }

        count++;
        if (config.ShowProgressWindow)
        {
          syncProgressView.UpdateProgress(count, max);
        }

        #endregion

        #region Update Revit Link Data with Path Info

        foreach (var linkType in projectAnalytics.Links.RevitLinkTypes)
        {
          try
          {
            // External Revit links take their path from transmission data; others take it from the
            // document loaded by their link instance.
            if (linkType.IsExternalFileReference)
            {
              var refData = transmissionData
                ?.GetDesiredReferenceData(_revitFactory.NewElementId(linkType.ElementId));
              try
              {
                // PathType falls back to "Unknown" only when reading it throws; missing reference
                // data still leaves it null.
                linkType.PathType = refData?.PathType.ToString();
              }
              catch
              {
                linkType.PathType = "Unknown";
              }

              if (refData?.GetPath() != null)
              {
                linkType.ModelPath =
                  _revitFactory.ModelPathUtils.ConvertModelPathToUserVisiblePath(refData?.GetPath());
              }
            }
            else
            {
              // Uses the first collected instance of this link type. If none was collected, link
              // is null and the outer catch skips this type without a path.
              var link = projectAnalytics.Links.RevitLinks.FirstOrDefault(l => l.TypeId == linkType.Id);
              var inst = doc.GetElement(_revitFactory.NewElementId(link.ElementId)) as IRevitLinkInstance;
              try
              {
                linkType.ModelPath = inst.GetLinkDocument().PathName;
                // A loaded link document path starting with "BIM 360:" is marked as the "Cloud"
                // path type; other paths keep whatever PathType they had.
                if (linkType.ModelPath.StartsWith("BIM 360:"))
                {
                  linkType.PathType = "Cloud";
                }
              }
              catch
              {
              }
            }
          }
          catch
          {
          }
        }

        count++;
        if (configExists && config.ShowProgressWindow)
        {
          syncProgressView.UpdateProgress(count, max);
        }

        #endregion

        // One record per category, 18 in all, pairing the accumulated time with whether the
        // category was enabled; disabled categories report zero time.
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.Areas,
          CollectionTime = areaCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.Areas, config),
        });
        // The CADImports record takes its time from cloudLinkCollectionTime, where the
        // non-external CAD types were timed.
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.CADImports,
          CollectionTime = cloudLinkCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.CADImports, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.CADLinks,
          CollectionTime = cadLinkCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.CADLinks, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.DraftingViews,
          CollectionTime = draftingViewCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.DraftingViews, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.Images,
          CollectionTime = imageCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.Images, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.InstanceParameters,
          CollectionTime = fiCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.InstanceParameters, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.Levels,
          CollectionTime = levelCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.Levels, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.LoadableFamilies,
          CollectionTime = familyCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.LoadableFamilies, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.PlanRegions,
          CollectionTime = planRegionCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.PlanRegions, config),
        });
        // The Revisions record reports modelInfoTime, which holds only the revision-settings read
        // since levels have their own total.
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.Revisions,
          CollectionTime = modelInfoTime,
          CollectData = CollectCategory(DataCollectionCategory.Revisions, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.RevitLinks,
          CollectionTime = revitLinkCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.RevitLinks, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.Rooms,
          CollectionTime = roomCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.Rooms, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.Schedules,
          CollectionTime = scheduleCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.Schedules, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.Sheets,
          CollectionTime = sheetCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.Sheets, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.Spaces,
          CollectionTime = spaceCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.Spaces, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.SystemFamilyInstances,
          CollectionTime = systemFamilyInstanceCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.SystemFamilyInstances, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.SystemFamilies,
          CollectionTime = systemFamilyCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.SystemFamilies, config),
        });
        records.Add(new DataCollectionRecord
        {
          Category = DataCollectionCategory.Worksets,
          CollectionTime = worksetCollectionTime,
          CollectData = CollectCategory(DataCollectionCategory.Worksets, config),
        });

        // Data is assigned only after every step succeeds, so a failure anywhere above leaves it
        // null.
        analyticsDataInfo.Data = projectAnalytics;
      }
      catch (Exception e)
      {
        _exceptionHandler.LogException(e);
        // The records are discarded on failure, so the caller gets TotalCollectionTime with an
        // empty record list and no data.
        records = new List<DataCollectionRecord>();
      }

      analyticsDataStopwatch.Stop();
      analyticsDataInfo.TotalCollectionTime = analyticsDataStopwatch.Elapsed;
      analyticsDataInfo.DataCollectionRecords = records;
      return analyticsDataInfo;
    }

    /// <summary>
    /// Picks how collection runs: inside a modal progress dialog when ShowProgressWindow is set, or
    /// directly on the calling thread otherwise. config must not be null.
    /// </summary>
    public AnalyticsDataInfo GetAnalyticsDataWithConfig(IDocument doc, DataCollectionSettings config)
    {
      var analyticsDataInfo = new AnalyticsDataInfo();

      if (doc.IsWorkshared)
      {
        Thread.Sleep(2500); //Avoid collecting analytics data before proper transmission data is available
      }

      if (config.ShowProgressWindow)
      {
        // The view model carries config and document into the Rendered handler and brings the
        // result back out through AnalyticsDataInfo.
        var view = new ProgressView(
        new ProgressViewModel
        {
          Config = config,
          DialogTitle = "Data Collection In Progress",
          TitleText = "BRARIRIA is in the process of collecting data for Project Analytics.",
          WarningText = "The current Revit session cannot be closed until this process is complete.  This should only take a few minutes.",
          Document = doc
        });
        // Setting Owner to the current process's main window handle ties the dialog to the Revit
        // main window.
        var hwnd = new WindowInteropHelper(view)
        {
          Owner = Process.GetCurrentProcess().MainWindowHandle
        };
        // Attached before ShowDialog so collection starts after the first render and the progress
        // text and bar are visible while it runs.
        view.ContentRendered += DataCollectionProgressView_Rendered;
        
        view.ShowDialog();
        // The result is whatever the Rendered handler stored on the model, so it keeps the view
        // model's prior value if collection threw.
        analyticsDataInfo = view.Model.AnalyticsDataInfo;
      }
      else
      {
        // A null view is passed; DoDataCollection only touches it when ShowProgressWindow is true,
        // which this branch rules out.
        analyticsDataInfo = DoDataCollection(doc, null, config);
      }

      return analyticsDataInfo;
    }
  }
}
