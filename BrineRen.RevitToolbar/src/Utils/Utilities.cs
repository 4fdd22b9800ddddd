/*
 * Gathers process-wide helpers for the add-in. The static constructor builds the error reporter
 * once; static properties then resolve folders, configuration values and registry-backed beta
 * settings on every access. Configuration reads go through GetConfigSetting, which finds the
 * companion executable's config through DiscoverApplicationPath and caches it after the first
 * successful open. Registry reads try the current user, then the local machine, then store the
 * default under the current user. The Kernel setter registers shared services and fills
 * TypeProvider, and Shim must be assigned before GetModelProjectName is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Windows.Interop;
using System.Windows.Media;
using Microsoft.Win32;
using Newtonsoft.Json.Serialization;
using Ninject;
using Prism.Events;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.Handlers;
using BrineRen.RevitToolbar.Helpers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.BeltaRa.ExceptionHandling;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.DataProcessing.ConcreteBehaviors;
using BrineRen.SelroMex.Enums;
using StringConverter = BrineRen.BraririaCore.Serialization.StringConverter;

namespace BrineRen.RevitToolbar.Utils
{
  public static class Utilities
  {
    /// <summary>
    /// ReadRegistryValue opens this subkey under both hives, always in the 32-bit registry view.
    /// </summary>
    private const string RegistrySubkeyFormat = @"SOFTWARE\BrineRen\UNIFI\";
    public static readonly IExceptionHandler RaygunExceptionHandler;
    private static IKernel _kernel;
    private static Configuration _config;
    /// <summary>
    /// These install roots are captured once in the static constructor and later compared by
    /// IsAdminInstall.
    /// </summary>
    private static readonly string ProgramFilesPath;
    private static readonly string ProgramFiles86Path;
    private static readonly string ProgramDataPath;

    static Utilities()
    {
      ProgramFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
      ProgramFiles86Path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
      ProgramDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
      // Error reporting defaults to on. If the environment variable is present, it overrides the
      // default; a non-blank app setting of the same name overrides the variable. Any value
      // bool.TryParse can't read, such as "yes", turns reporting off.
      var sendErrorsVariable = Environment.GetEnvironmentVariable("UNIFI_SEND_ERRORS");

      var sendErrors = true;
      if (!string.IsNullOrEmpty(sendErrorsVariable))
      {
        bool.TryParse(sendErrorsVariable, out var value);
        sendErrors = value;
      }
      string s = ConfigurationManager.AppSettings["UNIFI_SEND_ERRORS"];
      if (!string.IsNullOrWhiteSpace(s))
      {
        bool.TryParse(s, out var value);
        sendErrors = value;
      }
      // An attached debugger turns reporting off, whatever the settings say.
      sendErrors = sendErrors && !Debugger.IsAttached;

      var uri = new Uri("https://licensing.ixvora.com/raygun");
      var environment = GetConfigSetting("Environment");
      var raygunClientType = RaygunClientType.UNIFIDesktop;
      // The comparison ignores case, so "dev" and "Dev" both select Desktop Alpha; an empty or
      // unknown value keeps Desktop Prod.
      if (!string.IsNullOrEmpty(environment))
      {
        switch (environment.ToUpper())
        {
          case "DEV":
            raygunClientType = RaygunClientType.UNIFIDesktopAlpha;
            break;
          case "STAGING":
            raygunClientType = RaygunClientType.UNIFIDesktopStaging;
            break;
          default:
            raygunClientType = RaygunClientType.UNIFIDesktop;
            break;
        }
      }
      var handler = new BrineRen.BeltaRa.ExceptionHandling.RaygunExceptionHandler(raygunClientType, sendErrors, uri);
      // Reports are tagged with this assembly's version number.
      handler.RaygunClient.ApplicationVersion = typeof(Utilities).Assembly.GetName().Version.ToString();
      RaygunExceptionHandler = handler;
    }

    public static IRevitShim Shim { get; set; }
    public static IFailuresPreprocessor HidePasteDuplicateTypesPreprocessor { get; set; }

    public static string RibbonTabName
    {
      get
      {
        var env = GetConfigSetting("Environment");
        // For example, Environment "dev" gives the tab "TalleRex DEV"; an empty setting
        // gives the plain name.
        return string.IsNullOrEmpty(env) ? "TalleRex" : $"TalleRex {env.ToUpperInvariant()}";
      }
    }

    public static string TempPath
    {
      get
      {
        var tempFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), $"Unifi Export {WindowsIdentity.GetCurrent().Name.Replace("\\", "_")}");
        if (!Directory.Exists(tempFolder))
        {
          Directory.CreateDirectory(tempFolder);
        }
                
        return tempFolder;
      }
    }

    public static string FileAssetsPath
    {
      get
      {
        // This is a per-user roaming folder, created on any access where it is missing.
        var tempFolder = Path.Combine(
          Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BrineRen", "Assets");
        if (!Directory.Exists(tempFolder))
        {
          Directory.CreateDirectory(tempFolder);
        }

        return tempFolder;
      }
    }

    public static string TemplatePath { get; set; }

    public static string MaterialTemplatePath { get; set; }

    [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
    public static extern bool DeleteFile(string path);

    [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
    public static extern bool CopyFile(string lpExistingFileName, string lpNewFileName, bool bFailIfExists);

    [DllImport("user32.dll")]
    internal static extern IntPtr SetForegroundWindow(IntPtr hWnd);

    /// <summary>
    /// Frees the GDI handle that Bitmap.GetHbitmap creates in Convert.
    /// </summary>
    [DllImport("gdi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool DeleteObject(IntPtr hObject);

    public static string AddinsPath
    {
      get
      {
        // The folder that holds this assembly.
        var currentAssemPath = Assembly.GetExecutingAssembly().Location;
        return Path.GetDirectoryName(currentAssemPath);
      }
    }

    public static bool UnifiSyncing { get; set; }

    public static bool UnifiSave { get; set; }

    public static string AddInsVersion
    {
      get
      {
        var currentAssemPath = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        return currentAssemPath;
      }
    }

    public static string HarvestImagesPath
    {
      get
      {
        // A subfolder of TempPath; reading it creates both folders if they are missing.
        string finalHarvestImagesPath = Path.Combine(TempPath, "HarvestImages");
        if (!Directory.Exists(finalHarvestImagesPath))
        {
          Directory.CreateDirectory(finalHarvestImagesPath);
        }

        return finalHarvestImagesPath;
      }
    }

    public static string PathToAutoStartFile
    {
      get
      {
        // Only the folder is created here; the returned file path may not exist yet.
        var inviewFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IXVORA");
        if (!Directory.Exists(inviewFile))
        {
          Directory.CreateDirectory(inviewFile);
        }

        return Path.Combine(inviewFile, "UnifiInit.ivl");
      }
    }

    /// <summary>
    /// A non-workshared document gives an empty string; a workshared one gives its central model
    /// path in user-visible form.
    /// </summary>
    public static string GetModelProjectPath(this IDocument doc)
    {
      var modellName = "";
      if (doc.IsWorkshared)
        modellName = Entry.Revit.ModelPathUtils.ConvertModelPathToUserVisiblePath(doc.GetWorksharingCentralModelPath());
      return modellName;
    }

    public static ITypeProvider TypeProvider { get; set; }

    public static IUIControlledApplication UIControlledApplication { get; set; }

    public static IKernel Kernel
    {
      get => _kernel;

      set
      {
        // Each assignment replaces the stored kernel and adds the bindings below to the new one,
        // so the value must not be null.
        _kernel = value;

        _kernel.Bind<IFamilySchemaHandler>().To<FamilySchemaHandler>();
        _kernel.Bind<ISchemaHandler>().To<SchemaHandler>();
        _kernel.Bind<IMaterialsHandler>().To<MaterialsHandler>();
        _kernel.Bind<IExceptionHandler>().ToConstant(RaygunExceptionHandler);

        // Data sent through the immediate processing behaviour is written as compact camel-case
        // JSON with no type names, plus the shared string converter.
        var serializationSettings = new Newtonsoft.Json.JsonSerializerSettings
        {
          ContractResolver = new JsonCamelCaseResolver(),
          Formatting = Newtonsoft.Json.Formatting.None,
          TypeNameHandling = Newtonsoft.Json.TypeNameHandling.None
        };

        serializationSettings.Converters.Add(new StringConverter());
        var immediateProcessingBehavior = new ImmediateProcessingBehavior(serializationSettings);
        _kernel.Bind<IDataProcessingBehavior>().ToConstant(immediateProcessingBehavior);
        _kernel.Bind<IEventAggregator>().ToConstant(new EventAggregator());
        _kernel.Bind<IUserData>().To<UserDataHelper>();
        // A named binding, so a constructor that asks for a string named key receives this
        // registry path.
        _kernel.Bind<string>().ToConstant("SOFTWARE\\BrineRen\\UNIFI").Named("key");

        // ITypeProvider is not bound here, so the kernel passed in must already resolve it;
        // otherwise Get throws.
        TypeProvider = _kernel.Get<ITypeProvider>();
      }
    }

    /// <summary>
    /// Opens the companion executable's config from the folder DiscoverApplicationPath returns and
    /// keeps it in _config for later calls. A missing key gives an empty string, and so does any
    /// exception, such as an unreadable config file. Callers therefore can't tell a failure from an
    /// unset key.
    /// </summary>
    public static string GetConfigSetting(string key)
    {
      try
      {
        if (_config == null)
        {
          _config = ConfigurationManager.OpenExeConfiguration(Path.Combine(DiscoverApplicationPath, "Unifi.exe"));
        }

        var settings = _config.AppSettings.Settings;

        return settings[key]?.Value ?? string.Empty;
      }
      catch (Exception)
      {
        return string.Empty;
      }
    }

    public static bool IsAdminInstall
    {
      get
      {
        // True when this assembly sits under Program Files, Program Files (x86) or the common
        // application data folder.
        var currentAssemPath = Assembly.GetExecutingAssembly().Location;
        return currentAssemPath.StartsWith(ProgramFiles86Path) || currentAssemPath.StartsWith(ProgramFilesPath) ||
               currentAssemPath.StartsWith(ProgramDataPath);
      }
    }

    private static string UnifiDirectory
    {
      get
      {
        // Default path choices
        var defaultPaths = new List<string>
        {
          Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "BrineRen", "UNIFI"),
          Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "BrineRen", "UNIFI"),
          Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrineRen", "UNIFI"),
          Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs", "BrineRen", "UNIFI")
        };

        // The first candidate folder that exists becomes the registry default. If none exists, the
        // result is empty and the registry is neither read nor written. Otherwise a missing
        // UnifiInstallDir value is stored under the current user with that default.
        var defaultPath = defaultPaths.FirstOrDefault(Directory.Exists);
        return string.IsNullOrEmpty(defaultPath) ? string.Empty : ReadRegistryValue("UnifiInstallDir", defaultPath);
      }
    }

    public static string DiscoverApplicationPath
    {
      get
      {
        try
        {
          // Checks first for the companion process in this user's session and returns the folder
          // of its executable.
          var sessionId = Process.GetCurrentProcess().SessionId;
          var processes = Process.GetProcessesByName("Unifi");

          if(processes.Count(p => p.SessionId == sessionId) > 0)
          {
            return Path.GetDirectoryName(processes[0].MainModule.FileName);
          }

          // Try looking for dev
          processes = Process.GetProcessesByName("Unifi.vshost");
          if (processes.Length > 0)
          {
            return processes[0].MainModule.FileName;
          }

          return UnifiDirectory;
        }
        catch (Win32Exception)
        {
          return UnifiDirectory;
        }
        catch (Exception ex)
        {
          RaygunExceptionHandler.LogException(ex, null, null);
          return UnifiDirectory;
        }
      }
    }

    public static string BetaUrl
    {
      get
      {
        var sb = new StringBuilder("https://tallerex");
        // The "-dev" part is added whenever the Environment setting is non-empty, whatever its
        // value. The region is added in lower case unless it is us. For example, a set Environment
        // with region EU puts -dev-eu between the base name and the domain suffix.
        var devModeSuffix = string.IsNullOrEmpty(GetConfigSetting("Environment")) ? "" : "-dev";
        sb.Append(devModeSuffix);
        var region = BetaFeatures.Item2.ToLower();
        if (region != "us")
          sb.Append($"-{region}");

        sb.Append(".autodesk.com");
        return sb.ToString();
      }
    }

    public enum BetaOption
    {
      Both,
      V4
    }

    public static (bool, string, BetaOption) BetaFeatures
    {
      get
      {
        try
        {
          // Beta is on only when the stored value is exactly "1". Each read stores its default
          // under the current user if neither hive has the value. A first run therefore writes an
          // empty EnableBeta, region US and option Both.
          var betaEnabled = ReadRegistryValue("EnableBeta", string.Empty) == "1";

          var region = ReadRegistryValue("BetaRegion", "US");

          var betaOption = ReadRegistryValue("BetaOption", "Both");
          BetaOption option;
          // Only V4, in any letter case, selects BetaOption.V4; every other value gives Both.
          switch (betaOption.ToUpperInvariant())
          {
            case "V4":
              option =  BetaOption.V4;
              break;
            default:
              option = BetaOption.Both;
              break;
          }

          return (betaEnabled, region, option);
        }
        catch (Exception)
        {
          // Any registry failure, such as denied access, gives beta off, region US and option
          // Both.
          return (false, "US", BetaOption.Both);
        }
      }
    }

    private static string ReadRegistryValue(string key, string defaultValue)
    {
      // Returns the first non-null value as text, checking the current user's key before the local
      // machine's. If neither has it, the default is written under the current user, creating the
      // key if needed, so later reads find it there.
      var subKey = RegistrySubkeyFormat;

      var userRoot = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
      userRoot = userRoot.OpenSubKey(subKey);
      if (userRoot != null)
      {
        var ret = userRoot.GetValue(key);
        if (ret != null)
        {
          return ret.ToString();
        }
      }

      var localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
      localMachine = localMachine.OpenSubKey(subKey);
      if (localMachine != null)
      {
        var ret = localMachine.GetValue(key);
        if (ret != null)
        {
          return ret.ToString();
        }
      }

      userRoot = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
      var sk = userRoot.CreateSubKey(subKey);

      sk?.SetValue(key, defaultValue);

      return defaultValue;
    }

    public static string GetModelProjectName(IDocument doc)
    {
      // Shim must be assigned first.
      return Shim.GetModelProjectName(doc);
    }

    public static double RadiansToDegree(double angle)
    {
      // For example, Math.PI gives 180, and 1 gives about 57.3.
      return angle * 180.0 / Math.PI;
    }

    public static long GetFileSizeBytes(this IDocument document)
    {
      // A cloud-hosted document is sized from its newest local cached copy; any other from the
      // file at PathName. An exception in either branch is swallowed and gives 0, as does finding
      // no cached copy.
      if (IsC4RDocument(document))
      {
        try
        {
          var modelPath = document.GetWorksharingCentralModelPath();
          var projectId = modelPath.GetProjectGUID();
          var modelGuid = modelPath.GetModelGUID();

          var localRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Autodesk", "Revit");
          // Searches every subfolder of the local cache root for a file named after the model
          // GUID. It keeps only files whose folder ends with the project GUID and takes the most
          // recently written one.
          var localFile = Directory.GetFiles(localRoot, $"{modelGuid}.rvt", SearchOption.AllDirectories)
            .Where(f => Path.GetDirectoryName(f)?.EndsWith(projectId.ToString()) ?? false)
            .Select(f => new FileInfo(f))
            .OrderByDescending(fi => fi.LastWriteTime)
            .FirstOrDefault();

          return localFile?.Length ?? 0;
        }
        catch { }
      }
      else
      {
        try
        {
          return new FileInfo(document.PathName).Length;
        }
        catch { }
      }

      return 0;
    }

    public static bool IsC4RDocument(IDocument document)
    {
      // The match is case-sensitive and may occur anywhere in the path.
      return document.PathName.Contains("BIM 360://");
    }

    internal static ImageSource Convert(this System.Drawing.Bitmap source)
    {
      // GetHbitmap makes an unmanaged GDI handle that the garbage collector never frees. The
      // finally block releases it even if the conversion throws.
      var hBitmap = source.GetHbitmap();
      try
      {
        return Imaging.CreateBitmapSourceFromHBitmap(
          hBitmap,
          System.IntPtr.Zero,
          System.Windows.Int32Rect.Empty,
          System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
      }
      finally
      {
        DeleteObject(hBitmap);
      }
    }

    public static void SetForegroundWindowForCurrentProcess()
    {
      var process = Process.GetCurrentProcess();
      // try to get an appropriate window to the foreground
      var hWnd = process.MainWindowHandle;
      // A process with no main window has a zero handle, and then nothing is done.
      if (hWnd != IntPtr.Zero)
      {
        SetForegroundWindow(hWnd);
      }
    }

    public static List<string> CheckDuplicateViewNames(List<ViewDataModel> views)
    {
      var duplicateViews = new List<string>();
      // Compares every view with every view, ignoring case under the current culture. It adds the
      // outer view's name whenever the names match but the element ids differ, so a view is never
      // matched with itself. For example, "Plan" and "PLAN" give both names, while three views
      // with one name give six entries, each name twice.
      foreach (var firstView in views)
      {
        foreach (var secondView in views)
        {
          if (string.Equals(firstView.Name, secondView.Name, StringComparison.CurrentCultureIgnoreCase) &&
              firstView.ElementId != secondView.ElementId)
          {
            duplicateViews.Add(firstView.Name);
          }
        }
      }

      return duplicateViews;
    }

    public static int NarrowId(this long id)
    {
      try
      {
        // A checked cast: values outside the int range, such as 3,000,000,000, give -1 instead of
        // a wrapped number.
        return checked((int)id);
      }
      catch (OverflowException)
      {
        return -1;
      }
    }

    public static long WidenId(int id)
    {
      // Every int fits in a long, so this never fails.
      return id;
    }

    public static int? NarrowId(long? id)
    {
      // Null stays null; other values narrow as above, with -1 when out of range.
      return id == null ? (int?)null : NarrowId(id.Value);
    }

    public static long? WidenId(int? id)
    {
      // Null stays null; other values widen unchanged.
      return id == null ? (long?)null : WidenId(id.Value);
    }
  }
}
