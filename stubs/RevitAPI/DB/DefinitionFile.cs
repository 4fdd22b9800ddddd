// Stand-in for the Revit API (host program, not rebuilt): the shared parameter file (the host's
// tab-separated text format: *META/*GROUP/*PARAM sections), its groups and definitions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class DefinitionFile : APIObject
    {
        internal DefinitionFile(string filename)
        {
            Filename = filename;
            Groups = new DefinitionGroups(this);
            var groupNames = new Dictionary<string, DefinitionGroup>();
            foreach (var cells in File.ReadAllLines(filename).Select(l => l.Split('\t')))
            {
                if (cells[0] == "GROUP" && cells.Length > 2) groupNames[cells[1]] = Groups.Add(cells[2]);
                else if (cells[0] == "PARAM" && cells.Length > 5 && groupNames.TryGetValue(cells[5], out var group))
                {
                    var d = new ExternalDefinition(cells[2], Guid.Parse(cells[1]))
                    {
                        ParameterType = Enum.TryParse<ParameterType>(cells[3], true, out var t) ? t : ParameterType.Text,
                        Visible = cells.Length <= 6 || cells[6] != "0",
                        Description = cells.Length > 7 ? cells[7] : "",
                        UserModifiable = cells.Length <= 8 || cells[8] != "0",
                    };
                    group.Definitions.Items.Add(d);
                }
            }
        }

        public string Filename { get; }
        public DefinitionGroups Groups { get; }

        internal void Write()
        {
            var lines = new List<string> { "# This is a Revit shared parameter file.", "# Do not edit manually.", "*META\tVERSION\tMINVERSION", "META\t2\t1", "*GROUP\tID\tNAME" };
            var groups = Groups.Items;
            lines.AddRange(groups.Select((g, i) => "GROUP\t" + (i + 1) + "\t" + g.Name));
            lines.Add("*PARAM\tGUID\tNAME\tDATATYPE\tDATACATEGORY\tGROUP\tVISIBLE\tDESCRIPTION\tUSERMODIFIABLE");
            for (var i = 0; i < groups.Count; i++)
                lines.AddRange(groups[i].Definitions.Items.Select(d => string.Join("\t", "PARAM", d.GUID.ToString(), d.Name,
                    d.ParameterType.ToString().ToUpperInvariant(), "", (i + 1).ToString(), d.Visible ? "1" : "0", d.Description, d.UserModifiable ? "1" : "0")));
            File.WriteAllLines(Filename, lines);
        }
    }

    public partial class DefinitionGroups : APIObject, IEnumerable
    {
        private readonly DefinitionFile _file;
        internal readonly List<DefinitionGroup> Items = new List<DefinitionGroup>();
        internal DefinitionGroups(DefinitionFile file) { _file = file; }

        public int Size => Items.Count;
        public bool IsEmpty => Items.Count == 0;
        public DefinitionGroup this[string name] => Items.FirstOrDefault(g => g.Name == name);
        public bool Contains(DefinitionGroup definitionGroup) => Items.Contains(definitionGroup);
        public IEnumerator GetEnumerator() => Items.GetEnumerator();

        public DefinitionGroup Create(string name)
        {
            if (this[name] != null) throw new Exceptions.ArgumentException("A group named " + name + " already exists.");
            var group = Add(name);
            _file.Write();
            return group;
        }

        internal DefinitionGroup Add(string name)
        {
            var group = new DefinitionGroup(_file, name);
            Items.Add(group);
            return group;
        }
    }

    public partial class DefinitionGroup : APIObject
    {
        internal DefinitionGroup(DefinitionFile file, string name)
        {
            Name = name;
            Definitions = new Definitions(file, this);
        }

        public string Name { get; }
        public Definitions Definitions { get; }
    }

    public partial class Definitions : APIObject, IEnumerable
    {
        private readonly DefinitionFile _file;
        private readonly DefinitionGroup _group;
        internal readonly List<ExternalDefinition> Items = new List<ExternalDefinition>();
        internal Definitions(DefinitionFile file, DefinitionGroup group) { _file = file; _group = group; }

        public int Size => Items.Count;
        public bool IsEmpty => Items.Count == 0;
        public Definition this[string name] => Items.FirstOrDefault(d => d.Name == name);
        public bool Contains(Definition definition) => Items.Contains(definition);
        public IEnumerator GetEnumerator() => Items.GetEnumerator();

        public Definition Create(ExternalDefinitionCreationOptions option)
        {
            if (this[option.Name] != null) throw new Exceptions.ArgumentException("A definition named " + option.Name + " already exists.");
            var d = new ExternalDefinition(option.Name, option.GUID == Guid.Empty ? Guid.NewGuid() : option.GUID)
            {
                ParameterType = option.Type, Visible = option.Visible, Description = option.Description ?? "",
                UserModifiable = option.UserModifiable,
            };
            Items.Add(d);
            _file.Write();
            return d;
        }
    }

    public partial class ExternalDefinitionCreationOptions : APIObject
    {
        public ExternalDefinitionCreationOptions(string name, ParameterType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; set; }
        public ParameterType Type { get; set; }
        public Guid GUID { get; }
        public bool Visible { get; set; } = true;
        public string Description { get; } = "";
        public bool UserModifiable { get; } = true;
    }
}
