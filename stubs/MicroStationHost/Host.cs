// Host runner for the MicroStation stand-in (stubs/MicroStation): does MicroStation's part for an
// add-in. It loads the add-in class through its AddIn attribute and calls Run, routes key-ins through
// the add-in's key-in tree (the embedded resource the attribute names), feeds data points to the
// active primitive command, opens design files and selects cells as a user would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Bentley.Interop.MicroStationDGN;
using Bentley.MicroStation;
using Bentley.MicroStation.InteropServices;

namespace MicroStationHost
{
    public sealed class Host
    {
        private readonly Assembly _assembly;
        private readonly XNamespace _ns;
        private readonly XElement _rootTable;
        private readonly Dictionary<string, XElement> _tables;
        private readonly Dictionary<string, string> _functions;

        private Host(Assembly assembly, string keyinTree)
        {
            _assembly = assembly;
            XElement tree;
            using (var stream = assembly.GetManifestResourceStream(keyinTree) ?? throw new InvalidOperationException($"No key-in tree '{keyinTree}' in {assembly.GetName().Name}"))
                tree = XElement.Load(stream);
            _ns = tree.Name.Namespace;
            _rootTable = tree.Element(_ns + "RootKeyinTable");
            _tables = tree.Descendants(_ns + "KeyinTable").ToDictionary(t => (string)t.Attribute("ID"));
            _functions = tree.Descendants(_ns + "KeyinHandler").ToDictionary(h => (string)h.Attribute("Keyin"), h => (string)h.Attribute("Function"), StringComparer.OrdinalIgnoreCase);
        }

        public Application App => Utilities.ComApp;
        public AddIn AddIn { get; private set; }

        /// <summary>Loads the add-in of the assembly and runs it; key-ins it queues are routed here.</summary>
        public static Host Load(string addinPath)
        {
            var assembly = Assembly.LoadFrom(addinPath);
            var type = assembly.GetTypes().First(t => typeof(AddIn).IsAssignableFrom(t) && t.GetCustomAttribute<AddInAttribute>() != null);
            var host = new Host(assembly, type.GetCustomAttribute<AddInAttribute>().KeyinTree);
            host.App.KeyinSent += keyin =>
            {
                if (!host.Keyin(keyin)) Console.WriteLine($"[Keyin] {keyin}");
            };
            host.AddIn = (AddIn)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { IntPtr.Zero }, null);
            var result = (int)typeof(AddIn).GetMethod("Run", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host.AddIn, new object[] { null });
            if (result != 0) throw new InvalidOperationException($"{type.Name}.Run returned {result}");
            return host;
        }

        /// <summary>
        /// Walks the key-in tree word by word (case-insensitive) and calls the handler of the words
        /// matched with the rest of the line; false when no handler is bound to them.
        /// </summary>
        public bool Keyin(string text)
        {
            var words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var matched = new List<string>();
            var table = _rootTable;
            while (table != null && matched.Count < words.Length)
            {
                var keyword = table.Elements(_ns + "Keyword").FirstOrDefault(k => string.Equals((string)k.Attribute("CommandWord"), words[matched.Count], StringComparison.OrdinalIgnoreCase));
                if (keyword == null) break;
                matched.Add((string)keyword.Attribute("CommandWord"));
                var subtable = (string)keyword.Attribute("SubtableRef");
                table = subtable == null ? null : _tables[subtable];
            }

            if (!_functions.TryGetValue(string.Join(" ", matched), out var function)) return false;
            var dot = function.LastIndexOf('.');
            var method = _assembly.GetType(function.Substring(0, dot), true).GetMethod(function.Substring(dot + 1), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);
            method.Invoke(null, new object[] { string.Join(" ", words.Skip(matched.Count)) });
            return true;
        }

        /// <summary>A data point at (x, y, z): the cursor moves there (dynamics), then the user clicks.</summary>
        public void DataPoint(double x, double y, double z = 0)
        {
            var primitive = App.CommandState.Primitive ?? throw new InvalidOperationException("No primitive command is active");
            var point = App.Point3dFromXYZ(x, y, z);
            var view = new View();
            if (App.CommandState.Dynamics) primitive.Dynamics(ref point, view, MsdDrawingMode.msdDrawingModeTemporary);
            primitive.DataPoint(ref point, view);
        }

        public void Reset() => App.CommandState.Primitive?.Reset();

        public DesignFile Open(string path) => App.OpenDesignFile(path, false);

        /// <summary>Selects the cells of the active model with that name (all cells when null); returns how many.</summary>
        public int Select(string cellName)
        {
            var count = 0;
            var elements = App.ActiveModelReference.Scan();
            while (elements.MoveNext())
            {
                var element = elements.Current;
                if (!element.IsCellElement() || (cellName != null && !string.Equals(element.AsCellElement().Name, cellName, StringComparison.OrdinalIgnoreCase))) continue;
                App.ActiveModelReference.SelectElement(element);
                count++;
            }
            return count;
        }
    }
}
