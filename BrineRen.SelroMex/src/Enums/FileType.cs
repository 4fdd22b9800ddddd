using System.ComponentModel;

namespace BrineRen.SelroMex.Enums
{
	/// <summary>
	/// Values are explicit and may be stored or sent as numbers, so never renumber or reuse one;
	/// add new formats at the end. ANY is 0, the default for an unset field.
	/// </summary>
	public enum FileType
	{
		/// <summary>
		/// Any File Type (including any other file types not listed here)
		/// </summary>
		[Description("Any File Type")]
		ANY = 0,

		/// <summary>
		/// Revit Loadable Family
		/// </summary>
		[Description("Revit Loadable Family")]
		RFA = 1,

		/// <summary>
		/// AutoCAD Drawing 
		/// </summary>
		[Description("AutoCAD Drawing")]
		DWG = 2,

		/// <summary>
		/// SketchUp File
		/// </summary>
		[Description("SketchUp File")]
		SKP = 3,

		/// <summary>
		/// Portable Document Format
		/// </summary>
		[Description("Portable Document Format (PDF)")]
		PDF = 4,

		/// <summary>
		/// ZIP Archive
		/// </summary>
		[Description("ZIP Archive")]
		ZIP = 5,

		/// <summary>
		/// AutoCAD Drawing Exchange
		/// </summary>
		[Description("AutoCAD Drawing Exchange")]
		DXF = 6,

		/// <summary>
		/// Rich Text File
		/// </summary>
		[Description("Rich Text File")]
		RTF = 7,

		/// <summary>
		/// Revit Project File
		/// </summary>
		[Description("Revit Project File")]
		RVT = 8,

		/// <summary>
		/// Revit System Type (Dev)
		/// </summary>
		[Description("Revit System Type")]
		SYSTEMTYPE = 9,

		/// <summary>
		/// Revit Drafting View (Dev)
		/// </summary>
		[Description("Revit Drafting View")]
		VIEW = 10,

		/// <summary>
		/// Revit Schedule (Dev)
		/// </summary>
		[Description("Revit Schedule")]
		SCHEDULE = 11,

		/// <summary>
		/// Revit Detail Group (Dev)
		/// </summary>
		[Description("Revit Detail Group")]
		DETAILGROUP = 12,

		/// <summary>
		/// Revit Model Group (Dev)
		/// </summary>
		[Description("Revit Model Group")]
		MODELGROUP = 13,

		/// <summary>
		/// Revit Template
		/// </summary>
		[Description("Revit Template")]
		RTE = 14,

		/// <summary>
		/// Rhino Model File
		/// </summary>
		[Description("Rhino 3D Model")]
		[Util.CodeAttributes.FileTypeExtension(".3dm")]
		RHINO3DM = 15,

		/// <summary>
		/// Rhino Model File
		/// </summary>
		[Description("Rhino 3D Model Backup")]
		[Util.CodeAttributes.FileTypeExtension(".3dmbak")]
		RHINO3DMBAK = 16,

		/// <summary>
		/// Rhino Workspace File
		/// </summary>
		[Description("Rhino Worksession")]
		[Util.CodeAttributes.FileTypeExtension(".rhinorws")]
		[Util.CodeAttributes.FileTypeExtension(".rws")]
		RHINORWS = 17,

		/// <summary>
		/// AXM File
		/// </summary>
		[Description("FormIt 360 AXM File")]
		AXM = 18,

		/// <summary>
		/// STL File
		/// </summary>
		[Description("StereoLithography File")]
		STL = 19,

		/// <summary>
		/// OBJ File
		/// </summary>
		[Description("Wavefront Object File")]
		OBJ = 20,

		/// <summary>
		/// SAT File
		/// </summary>
		[Description("Spatial ACS File")]
		SAT = 21,

		/// <summary>
		/// TIF File
		/// </summary>
		[Description("TIFF Image File (TIF)")]
		TIF = 22,

		/// <summary>
		/// TXT File
		/// </summary>
		[Description("Text File")]
		TXT = 23,

		/// <summary>
		/// DGN File
		/// </summary>
		[Description("MicroStation Design File")]
		DGN = 24,

		/// <summary>
		/// From here on, entries carry only a Description; the enum name is the only other label
		/// they have.
		/// </summary>
		[Description("SketchUp Layout File")]
		LAYOUT = 25,

		[Description("Grasshopper Script")]
		GH3D = 26,

		[Description("Dynamo Definition Group")]
		DYF = 27,

		[Description("Dynamo Definition File")]
		DYN = 28,

		[Description("Excel Spreadsheet")]
		XLS = 29,

		[Description("Excel Sheet with Macros")]
		XLSM = 30,

		[Description("Excel Sheet - Binary Format")]
		XLSB = 31,

		[Description("Excel Sheet - XML Format")]
		XLSX = 32,

		[Description("Comma-Separated Spreadsheet")]
		CSV = 33,

		[Description("Word Document (DOCX)")]
		DOCX = 34,

		[Description("Word Document (DOC)")]
		DOC = 35,

		[Description("PowerPoint (PPTX)")]
		PPTX = 36,

		[Description("PowerPoint (PPT)")]
		PPT = 37,

		/// <summary>
		/// An enum name cannot start with a digit, so this member is spelled out and its extension
		/// is given by the attribute.
		/// </summary>
		[Description("3DS Max (Legacy)")]
		[Util.CodeAttributes.FileTypeExtension(".3ds")]
		ThreeDS = 38,

		[Description("3DS Max")]
		MAX = 39,

		[Description("Maya (ASCII)")]
		MA = 40,

		[Description("Maya (Binary)")]
		MB = 41,

		[Description("Adobe Photoshop Document")]
		PSD = 42,

		[Description("Adobe Illustrator File")]
		AI = 43,

		[Description("Vector Image")]
		EPS = 44,

		[Description("JPG Image")]
		JPG = 45,

		[Description("JPEG Image")]
		JPEG = 46,

		[Description("Bitmap Image")]
		BMP = 47,

		[Description("PNG Image")]
		PNG = 48,

		[Description("GIF Image")]
		GIF = 49,

		/// <summary>
		/// TIF and TIFF are separate members with distinct descriptions; code matching one does not
		/// match the other.
		/// </summary>
		[Description("TIFF Image File (TIFF)")]
		TIFF = 50,

		[Description("Navisworks Document")]
		NWD = 51,

		[Description("Navisworks Cache")]
		NWC = 52,

		[Description("Navisworks Fileset")]
		NWF = 53,

		[Description("AutoCAD Drawing Template")]
		DWT = 54,

		[Description("AutoCAD Pen Settings")]
		PCP = 55,

		[Description("AutoCAD Color Dependent Plot Style")]
		CTB = 56,

		[Description("AutoCAD Named Plot Style")]
		STB = 57,

		[Description("AutoCAD Pattern")]
		PAT = 58,

		[Description("AutoCAD Shape File")]
		SHX = 59,

		[Description("AutoCAD Plot Config")]
		PC3 = 60,

		/// <summary>
		/// The trailing underscore is part of the name; renaming it changes the string any
		/// name-based serialization writes.
		/// </summary>
		[Description("AutoCAD Script")]
		SCR_ = 61,

		[Description("Autodesk Building Component")]
		ADSK = 62,

		[Description("Autodesk Materials Library")]
		ADSKLIB = 63,

		[Description("Autodesk Exchange Format")]
		FBX = 64,

		[Description("AutoLisp File")]
		LSP = 65,

		[Description("AutoLisp Application")]
		VLX = 66,

		[Description("Revit Family Template")]
		RFT = 67,

		[Description("Grasshopper (.gh)")]
		GH = 68,

		[Description("Grasshopper (.ghx)")]
		GHX = 69,

		[Description("Inventor Part")]
		IPT = 70,

		[Description("Inventor Assembly")]
		IAM = 71,

		[Description("Blender Animation / Model")]
		BLEND = 72,

		[Description("Solidworks Part")]
		SLDPRT = 73,

		[Description("BCF Exchange")]
		BCFZIP = 74,

		[Description("Collada")]
		DAE = 75,

		[Description("IFC")]
		IFC = 76,

		[Description("Adobe InDesign")]
		INDD = 77,

		[Description("TrueType Font")]
		TTF = 78,

		[Description("OpenType Font")]
		OTF = 79,

		[Description("LightScape Renderer")]
		LSB = 80,

		[Description("Python Script")]
		PY = 81,

		[Description("Python Compiled Bytecode")]
		PYC = 82,

		[Description("CSS StyleSheet")]
		CSS = 83,

		[Description("VRay Material")]
		VISMAT = 84,

		[Description("MPEG-4 Video")]
		MP4 = 85,

		[Description("AVI Video")]
		AVI = 86,

		[Description("Windows Media Video")]
		WMV = 87,

		[Description("Revit Material")]
		RFAMAT = 88,

		[Description("MicroStation Cell Library")]
		CEL = 89,

		[Description("MicroStation Design Library")]
		DGNLIB = 90,

		[Description("Revit Sheet")]
		RVTSHEET = 91,

		[Description("SketchUp Material")]
		SKM = 92,

		[Description("SketchUp Line Weight")]
		STYLE = 93,

		[Description("JSON Document")]
		JSON = 94,

		[Description("Revit Fill Pattern")]
		FILLPATTERN = 95,

		[Description("Illuminating Engineering Society")]
		IES = 96,

		[Description("Rhino Material")]
		RMTL = 97,
	}
}
