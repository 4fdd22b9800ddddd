// Stand-in for MicroStation's COM interop (Bentley.Interop.MicroStationDGN): the application,
// workspace, design files, models, elements, cells, points, primitive commands and enums the add-in
// calls. A design file (also a cell library: each model is a cell) is a JSON file of this stand-in:
// {"Models":[{"Name","Description","Is3D","Elements":[{"Kind":"Cell"|"Line","Name","Description",
// "Origin","Angle","Children"}]}]}. Opening reads it, adding an element or saving writes it back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Bentley.Interop.MicroStationDGN
{
    public enum MsdMessageCenterPriority { msdMessageCenterPriorityError = 10, msdMessageCenterPriorityWarning = 11, msdMessageCenterPriorityInfo = 12 }

    public enum MsdDrawingMode { msdDrawingModeTemporary = 3 }

    public enum MsdV7Action { msdV7ActionAskUser = 0 }

    public enum MsdConversionMode { msdConversionModeDefault = 0, msdConversionModePrompt = 1 }

    public struct Point3d
    {
        public double X;
        public double Y;
        public double Z;
    }

    public struct Matrix3d
    {
        public Point3d RowX;
        public Point3d RowY;
        public Point3d RowZ;
    }

    /// <summary>A view window; the stand-in has one plain view that data points come from.</summary>
    public class View
    {
    }

    /// <summary>A command that receives the user's data points, cursor moves, resets and key-ins.</summary>
    public interface IPrimitiveCommandEvents
    {
        void Start();
        void Cleanup();
        void DataPoint(ref Point3d point, View view);
        void Dynamics(ref Point3d point, View view, MsdDrawingMode drawMode);
        void Reset();
        void Keyin(string keyin);
    }

    public class Application
    {
        /// <summary>Messages shown in the message center, newest last (printed too).</summary>
        public List<string> MessageCenter { get; } = new List<string>();

        /// <summary>Raised for each key-in the add-in queues; the host routes it.</summary>
        public event Action<string> KeyinSent;

        public Workspace ActiveWorkspace { get; } = new Workspace();
        public CadInputQueue CadInputQueue { get; }
        public CommandState CommandState { get; } = new CommandState();
        public DesignFile ActiveDesignFile { get; private set; }
        public bool HasActiveDesignFile => ActiveDesignFile != null;
        public DesignFile AttachedCellLibrary { get; private set; }
        public bool IsCellLibraryAttached => AttachedCellLibrary != null;
        public ModelReference ActiveModelReference => ActiveDesignFile?.DefaultModelReference;

        public Application()
        {
            CadInputQueue = new CadInputQueue(this);
        }

        internal void OnKeyin(string keyin) => KeyinSent?.Invoke(keyin);

        public void ShowMessage(string message, string detailedMessage, MsdMessageCenterPriority priority, bool openAlertDialog)
        {
            lock (MessageCenter)
            {
                MessageCenter.Add(message);
            }
            Console.WriteLine($"[{priority.ToString().Substring(24)}] {message}");
        }

        public void ShowPrompt(string prompt)
        {
            Console.WriteLine($"[Prompt] {prompt}");
        }

        /// <summary>Opens the file as the active design file; the attached cell library goes with the old one.</summary>
        public DesignFile OpenDesignFile(string fileName, bool readOnly, MsdV7Action v7Action = MsdV7Action.msdV7ActionAskUser)
        {
            ActiveDesignFile = new DesignFile(this, fileName);
            AttachedCellLibrary = null;
            return ActiveDesignFile;
        }

        public DesignFile OpenDesignFileForProgram(string fileName, bool readOnly) => new DesignFile(this, fileName);

        /// <summary>Copies the seed to the new file; Open makes it the active design file.</summary>
        public DesignFile CreateDesignFile(string seedFileName, string newDesignFileName, bool open)
        {
            File.Copy(seedFileName, newDesignFileName, true);
            return open ? OpenDesignFile(newDesignFileName, false) : OpenDesignFileForProgram(newDesignFileName, false);
        }

        public void AttachCellLibrary(string cellLibraryName, MsdConversionMode convertFromV7 = MsdConversionMode.msdConversionModePrompt)
        {
            AttachedCellLibrary = new DesignFile(this, cellLibraryName);
        }

        public void DetachCellLibrary() => AttachedCellLibrary = null;

        public Point3d Point3dFromXYZ(double x, double y, double z) => new Point3d { X = x, Y = y, Z = z };
        public Point3d Point3dFromXY(double x, double y) => new Point3d { X = x, Y = y };
        public Point3d Point3dZero() => new Point3d();

        public Matrix3d Matrix3dIdentity() => new Matrix3d { RowX = Point3dFromXYZ(1, 0, 0), RowY = Point3dFromXYZ(0, 1, 0), RowZ = Point3dFromXYZ(0, 0, 1) };

        public double Atn2(double y, double x) => Math.Atan2(y, x);

        /// <summary>As CreateCellElement3: the stand-in's cells keep an origin and an angle, no scale or matrix.</summary>
        public CellElement CreateCellElement2(string cellName, ref Point3d origin, ref Point3d scale, bool trueScale, ref Matrix3d rotation) => CreateCellElement3(cellName, origin, trueScale);

        /// <summary>A cell element built from the attached library's model of that name.</summary>
        public CellElement CreateCellElement3(string cellName, Point3d origin, bool trueScale)
        {
            var model = AttachedCellLibrary?.Data.Models.FirstOrDefault(m => string.Equals(m.Name, cellName, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException($"Cell '{cellName}' not found in the attached cell library");
            var children = JsonConvert.DeserializeObject<List<ElementData>>(JsonConvert.SerializeObject(model.Elements));
            return new CellElement(new ElementData { Kind = "Cell", Name = model.Name, Description = model.Description, Origin = origin, Children = children });
        }
    }

    public class Workspace
    {
        private readonly Dictionary<string, string> _variables = new Dictionary<string, string>();

        public void AddConfigurationVariable(string name, string value, bool locked = false) => _variables[name] = value;
        public bool IsConfigurationVariableDefined(string name) => _variables.ContainsKey(name);
        public string ConfigurationVariableValue(string name, bool expand) => _variables.TryGetValue(name, out var v) ? v : null;
    }

    public class CadInputQueue
    {
        private readonly Application _app;

        internal CadInputQueue(Application app)
        {
            _app = app;
        }

        public void SendKeyin(string keyin) => _app.OnKeyin(keyin);
    }

    /// <summary>Holds the active primitive command; the host feeds it data points.</summary>
    public class CommandState
    {
        private volatile IPrimitiveCommandEvents _primitive;

        public IPrimitiveCommandEvents Primitive => _primitive;
        public bool Dynamics { get; private set; }

        /// <summary>The running primitive is cleaned up before the new one starts.</summary>
        public void StartPrimitive(IPrimitiveCommandEvents primitive, bool isLocateCommand = false)
        {
            var old = _primitive;
            Dynamics = false;
            _primitive = primitive;
            old?.Cleanup();
            primitive.Start();
        }

        public void StartDynamics() => Dynamics = true;
        public void StopDynamics() => Dynamics = false;
    }

    internal class DesignFileData
    {
        public List<ModelData> Models = new List<ModelData>();
    }

    internal class ModelData
    {
        public string Name;
        public string Description;
        public bool Is3D;
        public List<ElementData> Elements = new List<ElementData>();
    }

    internal class ElementData
    {
        public string Kind;
        public string Name;
        public string Description;
        public Point3d Origin;
        public double Angle;
        public List<ElementData> Children = new List<ElementData>();
    }

    public class DesignFile
    {
        private readonly Application _app;
        internal readonly DesignFileData Data;

        internal DesignFile(Application app, string fileName)
        {
            _app = app;
            FullName = Path.GetFullPath(fileName);
            Data = JsonConvert.DeserializeObject<DesignFileData>(File.ReadAllText(FullName)) ?? throw new IOException($"'{fileName}' is not a design file");
            Models = new ModelReferences(Data.Models.Select(m => new ModelReference(this, m)).ToList());
        }

        public string Name => Path.GetFileName(FullName);
        public string FullName { get; }
        public bool IsActive => _app.ActiveDesignFile == this;
        public ModelReferences Models { get; }
        public ModelReference DefaultModelReference => Models.First();

        public void Save() => File.WriteAllText(FullName, JsonConvert.SerializeObject(Data, Formatting.Indented));

        /// <summary>Holds no file open: the file was read whole when it was opened.</summary>
        public void Close() { }
    }

    public class ModelReferences : IEnumerable<ModelReference>
    {
        private readonly List<ModelReference> _models;

        internal ModelReferences(List<ModelReference> models)
        {
            _models = models;
        }

        public int Count => _models.Count;
        public IEnumerator<ModelReference> GetEnumerator() => _models.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ModelReference
    {
        private readonly DesignFile _file;
        private readonly ModelData _data;
        private readonly List<Element> _selection = new List<Element>();

        internal ModelReference(DesignFile file, ModelData data)
        {
            _file = file;
            _data = data;
        }

        public string Name { get => _data.Name; set => _data.Name = value; }
        public string Description { get => _data.Description; set => _data.Description = value; }
        public bool Is3D => _data.Is3D;
        public double UORsPerMasterUnit => 10000;

        /// <summary>All elements of the model, in file order.</summary>
        public ElementEnumerator Scan() => new ElementEnumerator(_data.Elements.Select(e => new Element(e)).ToList());

        public void SelectElement(Element element) => _selection.Add(element);
        public ElementEnumerator GetSelectedElements() => new ElementEnumerator(_selection.ToList());

        /// <summary>Adds the element and writes the file, as MicroStation writes each change at once.</summary>
        public void AddElement(Element element)
        {
            _data.Elements.Add(element.Data);
            _file.Save();
        }
    }

    public class ElementEnumerator
    {
        private readonly List<Element> _elements;
        private int _index = -1;

        internal ElementEnumerator(List<Element> elements)
        {
            _elements = elements;
        }

        public Element Current => _elements[_index];
        public bool MoveNext() => ++_index < _elements.Count;
    }

    public class Element
    {
        internal readonly ElementData Data;

        internal Element(ElementData data)
        {
            Data = data;
        }

        /// <summary>The stand-in's elements (cells and lines) are all graphical.</summary>
        public bool IsGraphical => true;
        public bool IsCellElement() => Data.Kind == "Cell";
        public CellElement AsCellElement() => IsCellElement() ? new CellElement(Data) : throw new InvalidCastException("Not a cell element");
        public Element Clone() => new Element(JsonConvert.DeserializeObject<ElementData>(JsonConvert.SerializeObject(Data)));

        /// <summary>An enhanced-metafile handle of the element's picture. No GDI here: 0, the null handle.</summary>
        public int DrawToEnhancedMetafile(int width, int height, bool transparentBackground) => 0;
    }

    public class CellElement : Element
    {
        internal CellElement(ElementData data) : base(data)
        {
        }

        public string Name { get => Data.Name; set => Data.Name = value; }
        public string Description { get => Data.Description; set => Data.Description = value; }

        public void Move(Point3d offset)
        {
            Data.Origin.X += offset.X;
            Data.Origin.Y += offset.Y;
            Data.Origin.Z += offset.Z;
        }

        /// <summary>Turns the cell's origin about the pivot and adds the angle to its rotation.</summary>
        public void RotateAboutZ(Point3d pivot, double radians)
        {
            double dx = Data.Origin.X - pivot.X, dy = Data.Origin.Y - pivot.Y;
            Data.Origin.X = pivot.X + dx * Math.Cos(radians) - dy * Math.Sin(radians);
            Data.Origin.Y = pivot.Y + dx * Math.Sin(radians) + dy * Math.Cos(radians);
            Data.Angle += radians;
        }

        /// <summary>Draws the cell in the view; the stand-in has no screen.</summary>
        public void Redraw(MsdDrawingMode drawMode)
        {
        }
    }
}
