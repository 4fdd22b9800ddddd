/*
 * Identifies the design application or Revit release a file belongs to, and each member's
 * Description attribute gives its display name. Values are set explicitly, so the numbers stay
 * fixed when members are added or reordered. Revit releases fall in two runs, 0–12 and 36–46, with
 * the other applications and a yearless Revit entry between them.
 */
using System.ComponentModel;

namespace BrineRen.SelroMex.Enums
{
    public enum DesignProgram
    {
        /// <summary>
        /// None is -2 rather than 0, so default(DesignProgram) is Revit2009 and not None; no member
        /// uses -1.
        /// </summary>
        [Description("None")]
        None = -2,
        /// <summary>
        /// Revit2009 through Revit2021 map to 0 through 12, one per year, e.g. Revit2015 is 2015 −
        /// 2009 = 6.
        /// </summary>
        [Description("Revit 2009")]
        Revit2009 = 0,
        [Description("Revit 2010")]
        Revit2010 = 1,
        [Description("Revit 2011")]
        Revit2011 = 2,
        [Description("Revit 2012")]
        Revit2012 = 3,
        [Description("Revit 2013")]
        Revit2013 = 4,
        [Description("Revit 2014")]
        Revit2014 = 5,
        [Description("Revit 2015")]
        Revit2015 = 6,
        [Description("Revit 2016")]
        Revit2016 = 7,
        [Description("Revit 2017")]
        Revit2017 = 8,
        [Description("Revit 2018")]
        Revit2018 = 9,
        [Description("Revit 2019")]
        Revit2019 = 10,
        [Description("Revit 2020")]
        Revit2020 = 11,
        [Description("Revit 2021")]
        Revit2021 = 12,
        /// <summary>
        /// Values 13 to 35 are non-Revit entries, so a range check from Revit2009 to Revit2032
        /// would also match AutoCAD at 13.
        /// </summary>
        [Description("AutoCAD")]
        AutoCAD = 13,
        [Description("Rhino")]
        Rhino = 14,
        [Description("Grasshopper")]
        Grasshopper = 15,
        [Description("Dynamo")]
        Dynamo = 16,
        [Description("FormIt")]
        Formit = 17,
        [Description("MicroStation")]
        Microstation = 18,
        [Description("SketchUp")]
        SketchUp = 19,
        [Description("Microsoft Excel")]
        Excel = 20,
        [Description("Microsoft Word")]
        MSWord = 21,
        [Description("Miscellaneous")]
        Miscellaneous = 22,
        /// <summary>
        /// Revit without a year, separate from the per-release members.
        /// </summary>
        [Description("Autodesk Revit")]
        Revit = 23,
        [Description("Microsoft PowerPoint")]
        PowerPoint = 24,
        [Description("3DSMax")]
        ThreeDSMax = 25,
        [Description("ArchiCAD")]
        ArchiCAD = 26,
        [Description("Maya")]
        Maya = 27,
        [Description("Solidworks")]
        Solidworks = 28,
        [Description("Adobe Photoshop")]
        Photoshop = 29,
        [Description("Adobe Illustrator")]
        Illustrator = 30,
        [Description("Navisworks")]
        Navisworks = 31,
        [Description("Blender")]
        Blender = 32,
        [Description("Autodesk Inventor")]
        Inventor = 33,
        [Description("Adobe InDesign")]
        InDesign = 34,
        [Description("Video")]
        Video = 35,
        /// <summary>
        /// Revit releases resume at 36 and rise by one per year, e.g. Revit2025 is 36 + (2025 −
        /// 2022) = 39.
        /// </summary>
        [Description("Revit 2022")]
        Revit2022 = 36,
        [Description("Revit 2023")]
        Revit2023 = 37,
        [Description("Revit 2024")]
        Revit2024 = 38,
        [Description("Revit 2025")]
        Revit2025 = 39,
        [Description("Revit 2026")]
        Revit2026 = 40,
        [Description("Revit 2027")]
        Revit2027 = 41,
        [Description("Revit 2028")]
        Revit2028 = 42,
        [Description("Revit 2029")]
        Revit2029 = 43,
        [Description("Revit 2030")]
        Revit2030 = 44,
        [Description("Revit 2031")]
        Revit2031 = 45,
        [Description("Revit 2032")]
        Revit2032 = 46,
        /// <summary>
        /// The two MicroStation editions get 47 and 48, apart from Microstation at 18.
        /// </summary>
        [Description("Microstation V8i")]
        MicrostationV8i = 47,
        [Description("Microstation CONNECT")]
        MicrostationConnect = 48,
        [Description("Civil 3D")]
        Civil3D = 49

    }
}
