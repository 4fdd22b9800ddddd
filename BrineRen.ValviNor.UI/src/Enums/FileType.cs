using System.ComponentModel;
using BrineRen.ValviNor.UI.Util;

namespace BrineRen.ValviNor.UI.Enums
{
    ///<summary>
    ///File types, each with a "description" attribute
    ///</summary>
    public enum FileType
    {
        /// <summary>
        /// Miscellaneous file type not defined in Dorbelia BIMID.
        /// </summary>
        [Description("Any File Type")]
        ANY = 0,

        /// <summary>
        /// Revit Loadable Family. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Loadable Family")]
        RFA = 1,

        /// <summary>
        /// AutoCAD Drawing. Requires AutoCAD.
        /// </summary>
        [Description("AutoCAD Drawing")]
        DWG = 2,

        /// <summary>
        /// SketchUp File. Requires SketchUp.
        /// </summary>
        [Description("SketchUp File")]
        SKP = 3,

        /// <summary>
        /// Portable Document Format. Requires Adobe Acrobat.
        /// </summary>
        [Description("Portable Document Format (PDF)")]
        PDF = 4,

        /// <summary>
        /// ZIP Archive file.
        /// </summary>
        [Description("ZIP Archive")]
        ZIP = 5,

        /// <summary>
        /// AutoCAD Drawing Exchange. Requires AutoCAD
        /// </summary>
        [Description("AutoCAD Drawing Exchange")]
        DXF = 6,

        /// <summary>
        /// Rich Text File.
        /// </summary>
        [Description("Rich Text File")]
        RTF = 7,

        /// <summary>
        /// Revit Project File. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Project File")]
        RVT = 8,

        /// <summary>
        /// Revit System Type. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit System Type")]
        SYSTEMTYPE = 9,

        /// <summary>
        /// Revit Drafting View. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Drafting View")]
        VIEW = 10,

        /// <summary>
        /// Revit Schedule. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Schedule")]
        SCHEDULE = 11,

        /// <summary>
        /// Revit Detail Group. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Detail Group")]
        DETAILGROUP = 12,

        /// <summary>
        /// Revit Model Group. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Model Group")]
        MODELGROUP = 13,

        /// <summary>
        /// Revit Template. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Template")]
        RTE = 14,

        /// <summary>
        /// Rhino 3D Model. Requires Rhinoceros 3D.
        /// </summary>
        [Description("Rhino 3D Model")]
        [FileTypeExtension(".3dm")]
        RHINO3DM = 15,

        /// <summary>
        /// Rhino 3D Model Backup. Requires Rhinoceros 3D.
        /// </summary>
        [Description("Rhino 3D Model Backup")]
        [FileTypeExtension(".3dmbak")]
        RHINO3DMBAK = 16,

        /// <summary>
        /// Rhino Worksession. Requires Rhinoceros 3D.
        /// </summary>
        [Description("Rhino Worksession")]
        [FileTypeExtension(".rhinorws")]
        [FileTypeExtension(".rws")]
        RHINORWS = 17,

        /// <summary>
        /// FormIt 360 AXM File. Requires Autodesk FormIt 360.
        /// </summary>
        [Description("FormIt 360 AXM File")]
        AXM = 18,

        /// <summary>
        /// StereoLithography File. A 3D printing file format.
        /// </summary>
        [Description("StereoLithography File")]
        STL = 19,

        /// <summary>
        /// Wavefront Object File.
        /// </summary>
        [Description("Wavefront Object File")]
        OBJ = 20,

        /// <summary>
        /// Spatial ACS File. Requires AutoCAD.
        /// </summary>
        [Description("Spatial ACS File")]
        SAT = 21,

        /// <summary>
        /// TIFF Image File. Requires an image viewer.
        /// </summary>
        [Description("TIFF Image File (TIF)")]
        TIF = 22,

        /// <summary>
        /// Text File.
        /// </summary>
        [Description("Text File")]
        TXT = 23,

        /// <summary>
        /// Microstation Design File. Requires Bentley Microstation.
        /// </summary>
        [Description("Microstation Design File")]
        DGN = 24,

        /// <summary>
        /// SketchUp Layout File. Requires SketchUp and SketchUp Layout.
        /// </summary>
        [Description("SketchUp Layout File")]
        LAYOUT = 25,

        /// <summary>
        /// Grasshopper Script. Requires Grasshopper.
        /// </summary>
        [Description("Grasshopper Script")]
        GH3D = 26,

        /// <summary>
        /// Dynamo Definition Group File. Requires Dynamo.
        /// </summary>
        [Description("Dynamo Definition Group")]
        DYF = 27,

        /// <summary>
        /// Dynamo Definition File. Requires Dynamo.
        /// </summary>
        [Description("Dynamo Definition File")]
        DYN = 28,

        /// <summary>
        /// Microsoft Office Excel Document. Requires Microsoft Office Excel.
        /// </summary>
        [Description("Excel Spreadsheet")]
        XLS = 29,


        /// <summary>
        /// Microsoft Office Excel Document With Macros. Requires Microsoft Office Excel.
        /// </summary>
        [Description("Excel Sheet with Macros")]
        XLSM = 30,

        /// <summary>
        /// Microsoft Office Excel Document Binary Format. Requires Microsoft Office Excel.
        /// </summary>
        [Description("Excel Sheet - Binary Format")]
        XLSB = 31,

        /// <summary>
        /// Microsoft Office Excel Document XML Format. Requires Microsoft Office Excel.
        /// </summary>
        [Description("Excel Sheet - XML Format")]
        XLSX = 32,

        /// <summary>
        /// Comma Separated Value Document. Requires Microsoft Office Excel.
        /// </summary>
        [Description("Comma-Separated Spreadsheet")]
        CSV = 33,

        /// <summary>
        /// Microsoft Office Word Document XML Format. Requires Microsoft Office Word.
        /// </summary>
        [Description("Word Document (DOCX)")]
        DOCX = 34,

        /// <summary>
        /// Microsoft Office Word Document. Requires Microsoft Office Word.
        /// </summary>
        [Description("Word Document (DOC)")]
        DOC = 35,

        /// <summary>
        /// Microsoft Office Powerpoint Document XML Format. Requires Microsoft Office PowerPoint.
        /// </summary>
        [Description("PowerPoint (PPTX)")]
        PPTX = 36,

        /// <summary>
        /// Microsoft Office Powerpoint Document. Requires Microsoft Office PowerPoint.
        /// </summary>
        [Description("PowerPoint (PPT)")]
        PPT = 37,

        /// <summary>
        /// Autodesk 3DS Max 3DS File. Requires 3DS Max.
        /// </summary>
        [Description("3DS Max")]
        [FileTypeExtension(".3ds")]
        ThreeDS = 38,

        /// <summary>
        /// Autodesk 3DS Max Scene File. Requires 3DS Max.
        /// </summary>
        [Description("3DS Max")]
        MAX = 39,

        /// <summary>
        /// Autodesk Maya ASCII Scene File. Requires Autodesk Maya.
        /// </summary>
        [Description("Maya")]
        MA = 40,

        /// <summary>
        /// Autodesk Maya Binary Scene File. Requires Autodesk Maya.
        /// </summary>
        [Description("Maya")]
        MB = 41,

        /// <summary>
        /// Adobe Photoshop Document File. Requires Adobe Photoshop.
        /// </summary>
        [Description("Adobe Photoshop Document")]
        PSD = 42,

        /// <summary>
        /// Adobe Illustrator File. Requires Adobe Illustrator.
        /// </summary>
        [Description("Adobe Illustrator File")]
        AI = 43,

        /// <summary>
        /// Encapsulated PostScript Document. Requires Adobe Illustrator.
        /// </summary>
        [Description("Vector Image")]
        EPS = 44,

        /// <summary>
        /// JPEG Bitmap Image File.
        /// </summary>
        [Description("JPG Image")]
        JPG = 45,

        /// <summary>
        /// JPEG Bitmap Image File.
        /// </summary>
        [Description("JPEG Image")]
        JPEG = 46,

        /// <summary>
        /// Bitmap Image File.
        /// </summary>
        [Description("Bitmap Image")]
        BMP = 47,

        /// <summary>
        /// Portable Network Graphics Image File.
        /// </summary>
        [Description("PNG Image")]
        PNG = 48,

        /// <summary>
        /// GIF Image File.
        /// </summary>
        [Description("GIF Image")]
        GIF = 49,

        /// <summary>
        /// TIFF Image File. Requires an image viewer.
        /// </summary>
        [Description("TIFF Image File (TIFF)")]
        TIFF = 50,

        /// <summary>
        /// Autodesk Navisworks Document. Requires Autodesk Navisworks.
        /// </summary>
        [Description("Navisworks Document")]
        NWD = 51,

        /// <summary>
        /// Autodesk Navisworks Cache. Requires Autodesk Navisworks.
        /// </summary>
        [Description("Navisworks Cache")]
        NWC = 52,

        /// <summary>
        /// Autodesk Navisworks Fileset. Requires Autodesk Navisworks.
        /// </summary>
        [Description("Navisworks Fileset")]
        NWF = 53,

        /// <summary>
        /// AutoCAD Drawing Template. Requires AutoCAD.
        /// </summary>
        [Description("AutoCAD Drawing Template")]
        DWT = 54,

        /// <summary>
        /// AutoCAD Pen Settings. Requires AutoCAD.
        /// </summary>
        [Description("AutoCAD Pen Settings")]
        PCP = 55,

        /// <summary>
        /// AutoCAD Color Dependent Plot Style. Requires AutoCAD.
        /// </summary>
        [Description("AutoCAD Color Dependent Plot Style")]
        CTB = 56,

        /// <summary>
        /// AutoCAD Named Plot Style. Requires AutoCAD.
        /// </summary>
        [Description("AutoCAD Named Plot Style")]
        STB = 57,

        /// <summary>
        /// AutoCAD Pattern. Requires AutoCAD.
        /// </summary>
        [Description("AutoCAD Pattern")]
        PAT = 58,

        /// <summary>
        /// AutoCAD Shape File. Requires AutoCAD.
        /// </summary>
        [Description("AutoCAD Shape File")]
        SHX = 59,

        /// <summary>
        /// AutoCAD Hardcopy Plot Configuration. Requires AutoCAD.
        /// </summary>
        [Description("AutoCAD Plot Config")]
        PC3 = 60,

        /// <summary>
        /// AutoCAD Script File. Requires AutoCAD.
        /// </summary>
        [Description("AutoCAD Script")]
        SCR_ = 61,

        /// <summary>
        /// Autodesk Building Component. Requires Autodesk Revit.
        /// </summary>
        [Description("Autodesk Building Component")]
        ADSK = 62,

        /// <summary>
        /// Autodesk Materials Library.
        /// </summary>
        [Description("Autodesk Materials Library")]
        ADSKLIB = 63,

        /// <summary>
        /// Autodesk Exchange Format.
        /// </summary>
        [Description("Autodesk Exchange Format")]
        FBX = 64,

        /// <summary>
        /// AutoLisp Source File. Requires AutoCAD.
        /// </summary>
        [Description("AutoLisp File")]
        LSP = 65,

        /// <summary>
        /// AutoLisp Application File. Requires AutoCAD.
        /// </summary>
        [Description("AutoLisp Application")]
        VLX = 66,

        /// <summary>
        /// Revit Family Template. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Family Template")]
        RFT = 67,

        /// <summary>
        /// Grasshopper File. Requires Grasshopper.
        /// </summary>
        [Description("Grasshopper")]
        GH = 68,

        /// <summary>
        /// Grasshopper (XML) File. Requires Grasshopper.
        /// </summary>
        [Description("Grasshopper")]
        GHX = 69,

        /// <summary>
        /// Inventor Part. Requires Autodesk Inventor.
        /// </summary>
        [Description("Inventor Part")]
        IPT = 70,

        /// <summary>
        /// Inventor Assembly. Requires Autodesk Inventor.
        /// </summary>
        [Description("Inventor Assembly")]
        IAM = 71,

        /// <summary>
        /// Blender Animation and Model File. Requires Blender.
        /// </summary>
        [Description("Blender Animation / Model")]
        BLEND = 72,

        /// <summary>
        /// Solidworks Part. Requires Solidworks.
        /// </summary>
        [Description("Solidworks Part")]
        SLDPRT = 73,

        /// <summary>
        /// Zipped BCF Exchange Documentation.
        /// </summary>
        [Description("BCF Exchange")]
        BCFZIP = 74,

        /// <summary>
        /// Collada interchange file.
        /// </summary>
        [Description("Collada")]
        DAE = 75,

        /// <summary>
        /// Industry Foundation Class file.
        /// </summary>
        [Description("IFC")]
        IFC = 76,

        /// <summary>
        /// Adobe InDesign Document. Requires Adobe InDesign.
        /// </summary>
        [Description("Adobe InDesign")]
        INDD = 77,

        /// <summary>
        /// True Type Font File.
        /// </summary>
        [Description("TrueType Font")]
        TTF = 78,

        /// <summary>
        /// Open Type Font File.
        /// </summary>
        [Description("OpenType Font")]
        OTF = 79,

        /// <summary>
        /// LightScape Material Library. Requires LightScape.
        /// </summary>
        [Description("LightScape Renderer")]
        LSB = 80,

        /// <summary>
        /// Python Script. Requires Python.
        /// </summary>
        [Description("Python Script")]
        PY = 81,

        /// <summary>
        /// Python Compiled Bytecode.
        /// </summary>
        [Description("Python Compiled Bytecode")]
        PYC = 82,

        /// <summary>
        /// CSS StyleSheet/Template. Requires CSS/HTML Editor or Browser.
        /// </summary>
        [Description("CSS StyleSheet")]
        CSS = 83,

        /// <summary>
        /// VRAY Material File.
        /// </summary>
        [Description("VRay Material")]
        VISMAT = 84,

        /// <summary>
        /// MPEG-4 Video File. 
        /// </summary>
        [Description("MPEG-4 Video")]
        MP4 = 85,

        /// <summary>
        /// AVI Video File.
        /// </summary>
        [Description("AVI Video")]
        AVI = 86,

        /// <summary>
        /// Windows Media Video File.
        /// </summary>
        [Description("Windows Media Video")]
        WMV = 87,

        /// <summary>
        /// Revit Material. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Material")]
        RFAMAT = 88,

        /// <summary>
        /// Microstation Cell File. Requires Microstation.
        /// </summary>
        [Description("Microstation Design File")]
        CEL = 89,

        /// <summary>
        /// Microstation Design Library. Requires Microstation.
        /// </summary>
        [Description("Microstation Design File")]
        DGNLIB = 90,

        /// <summary>
        /// Revit Sheet. Requires Autodesk Revit.
        /// </summary>
        [Description("Revit Sheet")]
        RVTSHEET = 91,

        /// <summary>
        /// SketchUp Material File. Requires SketchUp.
        /// </summary>
        [Description("SketchUp Material")]
        SKM = 92,

        /// <summary>
        /// SketchUp Line Weight Style File. Requires SketchUp.
        /// </summary>
        [Description("SketchUp Line Weight")]
        STYLE = 93,

        /// <summary>
        /// JSON Document File. Requires any text editor.
        /// </summary>
        [Description("JSON Document")]
        JSON = 94
    }
}
