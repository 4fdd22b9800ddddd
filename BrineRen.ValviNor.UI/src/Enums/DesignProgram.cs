using System.ComponentModel;

namespace BrineRen.ValviNor.UI.Enums
{

    ///<summary>
    ///Design programs, each with a "description" attribute
    ///</summary>
    public enum DesignProgram
    {
        /// <summary>
        /// No design program assigned.
        /// </summary>
        [Description("None")]
        None = -2,

        /// <summary>
        /// Revit 2009
        /// </summary>
        [Description("Revit 2009")]
        Revit2009 = 0,

        /// <summary>
        /// Revit 2010
        /// </summary>
        [Description("Revit 2010")]
        Revit2010 = 1,

        /// <summary>
        /// Revit 2011
        /// </summary>
        [Description("Revit 2011")]
        Revit2011 = 2,

        /// <summary>
        /// Revit 2012
        /// </summary>
        [Description("Revit 2012")]
        Revit2012 = 3,

        /// <summary>
        /// Revit 2013
        /// </summary>
        [Description("Revit 2013")]
        Revit2013 = 4,

        /// <summary>
        /// Revit 2014
        /// </summary>
        [Description("Revit 2014")]
        Revit2014 = 5,

        /// <summary>
        /// Revit 2015
        /// </summary>
        [Description("Revit 2015")]
        Revit2015 = 6,

        /// <summary>
        /// Revit 2016
        /// </summary>
        [Description("Revit 2016")]
        Revit2016 = 7,

        /// <summary>
        /// Revit 2017
        /// </summary>
        [Description("Revit 2017")]
        Revit2017 = 8,

        /// <summary>
        /// Revit 2018
        /// </summary>
        [Description("Revit 2018")]
        Revit2018 = 9,

        /// <summary>
        /// Revit 2019
        /// </summary>
        [Description("Revit 2019")]
        Revit2019 = 10,

        /// <summary>
        /// Revit 2020
        /// </summary>
        [Description("Revit 2020")]
        Revit2020 = 11,

        /// <summary>
        /// Revit 2021
        /// </summary>
        [Description("Revit 2021")]
        Revit2021 = 12,

        /// <summary>
        /// AutoCAD
        /// </summary>
        [Description("AutoCAD")]
        AutoCAD = 13,

        /// <summary>
        /// Rhinoceros 3D
        /// </summary>
        [Description("Rhino")]
        Rhino = 14,

        /// <summary>
        /// Grasshopper
        /// </summary>
        [Description("Grasshopper")]
        Grasshopper = 15,

        /// <summary>
        /// Dynamo
        /// </summary>
        [Description("Dynamo")]
        Dynamo = 16,

        /// <summary>
        /// FormIt 360
        /// </summary>
        [Description("FormIt")]
        Formit = 17,

        /// <summary>
        /// Microstation
        /// </summary>
        [Description("MicroStation")]
        Microstation = 18,

        /// <summary>
        /// Google SketchUp
        /// </summary>
        [Description("SketchUp")]
        SketchUp = 19,

        /// <summary>
        /// Microsoft Office Excel
        /// </summary>
        [Description("Microsoft Excel")]
        Excel = 20,

        /// <summary>
        /// Microsoft Office Word
        /// </summary>
        [Description("Microsoft Word")]
        MSWord = 21,

        /// <summary>
        /// Miscellaneous file not defined in Dorbelia BIMID
        /// </summary>
        [Description("Miscellaneous")]
        Miscellaneous = 22,

        /// <summary>
        /// Autodesk Revit
        /// </summary>
        [Description("Autodesk Revit")]
        Revit = 23,

        /// <summary>
        /// Microsoft Office PowerPoint
        /// </summary>
        [Description("Microsoft PowerPoint")]
        PowerPoint = 24,

        /// <summary>
        /// 3DS Max
        /// </summary>
        [Description("3DSMax")]
        ThreeDSMax = 25,

        /// <summary>
        /// ArchiCAD
        /// </summary>
        [Description("ArchiCAD")]
        ArchiCAD = 26,

        /// <summary>
        /// Autodesk Maya
        /// </summary>
        [Description("Maya")]
        Maya = 27,

        /// <summary>
        /// Solidworks
        /// </summary>
        [Description("Solidworks")]
        Solidworks = 28,

        /// <summary>
        /// Adobe Photoshop
        /// </summary>
        [Description("Adobe Photoshop")]
        Photoshop = 29,

        /// <summary>
        /// Adobe Illustrator
        /// </summary>
        [Description("Adobe Illustrator")]
        Illustrator = 30,

        /// <summary>
        /// Autodesk Navisworks
        /// </summary>
        [Description("Navisworks")]
        Navisworks = 31,

        /// <summary>
        /// Blender
        /// </summary>
        [Description("Blender")]
        Blender = 32,

        /// <summary>
        /// Autodesk Inventor
        /// </summary>
        [Description("Autodesk Inventor")]
        Inventor = 33,

        /// <summary>
        /// Adobe InDesign
        /// </summary>
        [Description("Adobe InDesign")]
        InDesign = 34,

        /// <summary>
        /// Video file (either .MP4, .AVI or .WMV examples)
        /// </summary>
        [Description("Video")]
        Video = 35
    }
}
