/*
 * Converts between DesignProgram values, Revit release years and file types, and keeps no state.
 * ToRevitYear maps through an explicit switch, while ToRevitDesignProgram parses a member name
 * built from the year. The two therefore agree only while the versioned members keep the "Revit"
 * plus year naming. GetAssociatedFileTypes lists the file types each program handles.
 * FileTypeExtension.IsRevitFileType uses its Revit branch, and
 * FileTypeExtension.AssociatedDesignProgram maps in the opposite direction.
 */
using System;
using System.Collections.Generic;

namespace BrineRen.ValviNor.UI.Enums
{
    public static class Extensions
    {
        /// <summary>
        /// Only the thirteen versioned Revit members, 2009 through 2021, have a year; for instance,
        /// Revit2015 gives 2015.
        /// </summary>
        public static int? ToRevitYear(this DesignProgram designProgram)
        {
            switch (designProgram)
            {
                case DesignProgram.Revit2009:
                    return 2009;
                case DesignProgram.Revit2010:
                    return 2010;
                case DesignProgram.Revit2011:
                    return 2011;
                case DesignProgram.Revit2012:
                    return 2012;
                case DesignProgram.Revit2013:
                    return 2013;
                case DesignProgram.Revit2014:
                    return 2014;
                case DesignProgram.Revit2015:
                    return 2015;
                case DesignProgram.Revit2016:
                    return 2016;
                case DesignProgram.Revit2017:
                    return 2017;
                case DesignProgram.Revit2018:
                    return 2018;
                case DesignProgram.Revit2019:
                    return 2019;
                case DesignProgram.Revit2020:
                    return 2020;
                case DesignProgram.Revit2021:
                    return 2021;
                // The unversioned Revit member and every non-Revit program end here with null,
                // which DorbeliaDataModel.MinRevitYear turns into an empty string.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Example: 2020 becomes the name "Revit2020", which parses to that member. A year with no
        /// matching member returns null.
        /// </summary>
        public static DesignProgram? ToRevitDesignProgram(this int revitYear)
        {
            // Any int is accepted as input; a negative year gives a name like "Revit-5", which
            // fails the parse and yields null.
            if (Enum.TryParse("Revit" + revitYear, out DesignProgram designProgram))
                return designProgram;

            return null;
        }

        /// <summary>
        /// Returns a new list on every call, so a caller may change it freely. A type can appear
        /// under several programs: OBJ is listed for Blender, Formit, ThreeDSMax and Inventor.
        /// AssociatedDesignProgram maps OBJ only to ThreeDSMax, so the two mappings are not exact
        /// inverses.
        /// </summary>
        public static List<FileType> GetAssociatedFileTypes(
            this DesignProgram designProgram)
        {
            var fileTypes = new List<FileType>();

            switch (designProgram)
            {
                case DesignProgram.AutoCAD:

                    fileTypes.AddRange(
                        new[]
                        {
                    FileType.DWG,
                    FileType.DXF,
                    FileType.DWT,
                    FileType.PCP,
                    FileType.CTB,
                    FileType.STB,
                    FileType.PAT,
                    FileType.SHX,
                    FileType.PC3,
                    FileType.SCR_,
                    FileType.LSP,
                    FileType.VLX
                        });

                    break;
                // Blender lists OBJ as well, which maps back to ThreeDSMax; only BLEND maps back
                // to Blender.
                case DesignProgram.Blender:
                    fileTypes.AddRange(
                        new[]
                        {
                            FileType.BLEND,
                            FileType.OBJ
                        });

                    break;
                case DesignProgram.Dynamo:
                    fileTypes.AddRange(
                        new[]
                        {
                            FileType.DYF,
                            FileType.DYN
                        });

                    break;

                case DesignProgram.Excel:
                    fileTypes.AddRange(
                        new[]
                        {
                            FileType.XLS,
                            FileType.XLSB,
                            FileType.XLSM,
                            FileType.XLSX,
                            FileType.CSV
                        });

                    break;

                // Formit's OBJ likewise maps back to ThreeDSMax, while AXM, STL and SAT map back
                // to Formit.
                case DesignProgram.Formit:
                    fileTypes.AddRange(new[]
                    {
                        FileType.AXM,
                        FileType.STL,
                        FileType.OBJ,
                        FileType.SAT
                    });

                    break;

                case DesignProgram.Grasshopper:

                    fileTypes.AddRange(new[]
                    {
                        FileType.GH3D,
                        FileType.GH,
                        FileType.GHX
                    });

                    break;

                case DesignProgram.MSWord:

                    fileTypes.AddRange(new[]
                    {
                        FileType.DOCX,
                        FileType.DOC,
                        FileType.RTF
                    });

                    break;

                case DesignProgram.PowerPoint:

                    fileTypes.AddRange(new[]
                    {
                        FileType.PPTX,
                        FileType.PPT
                    });

                    break;

                case DesignProgram.Microstation:

                    fileTypes.AddRange(new[]
                    {
                        FileType.DGN,
                        FileType.CEL,
                        FileType.DGNLIB
                    });

                    break;

                // Every versioned Revit member and plain Revit fall through to one shared list, so
                // the year does not narrow the file types.
                case DesignProgram.Revit2009:
                case DesignProgram.Revit2010:
                case DesignProgram.Revit2011:
                case DesignProgram.Revit2012:
                case DesignProgram.Revit2013:
                case DesignProgram.Revit2014:
                case DesignProgram.Revit2015:
                case DesignProgram.Revit2016:
                case DesignProgram.Revit2017:
                case DesignProgram.Revit2018:
                case DesignProgram.Revit2019:
                case DesignProgram.Revit2020:
                case DesignProgram.Revit2021:
                case DesignProgram.Revit:
                    // SCHEDULE, VIEW, SYSTEMTYPE, MODELGROUP and DETAILGROUP are in
                    // FileTypeExtension's InvalidDownloadTypes, so IsDownloadable is false for
                    // them even though they belong to Revit.
                    fileTypes.AddRange(new[]
                    {
                        FileType.RFA,
                        FileType.SCHEDULE,
                        FileType.VIEW,
                        FileType.SYSTEMTYPE,
                        FileType.RVT,
                        FileType.MODELGROUP,
                        FileType.DETAILGROUP,
                        FileType.RTE,
                        FileType.RFT,
                        FileType.RFAMAT,
                        FileType.RVTSHEET
                    });
                    break;

                case DesignProgram.Rhino:

                    fileTypes.AddRange(new[]
                    {
                        FileType.RHINO3DM,
                        FileType.RHINO3DMBAK,
                        FileType.RHINORWS
                    });

                    break;

                case DesignProgram.SketchUp:

                    fileTypes.AddRange(new[]
                    {
                        FileType.SKP,
                        FileType.LAYOUT,
                        FileType.SKM,
                        FileType.STYLE
                    });

                    break;

                case DesignProgram.ThreeDSMax:

                    fileTypes.AddRange(new[]
                    {
                        FileType.ThreeDS,
                        FileType.MAX,
                        FileType.OBJ
                    });

                    break;

                case DesignProgram.Maya:

                    fileTypes.AddRange(new[]
                    {
                        FileType.MA,
                        FileType.MB
                    });

                    break;

                case DesignProgram.Photoshop:
                    fileTypes.AddRange(new[] {FileType.PSD});
                    break;

                case DesignProgram.Illustrator:
                    fileTypes.AddRange(new[]
                    {
                        FileType.AI,
                        FileType.EPS
                    });
                    break;

                case DesignProgram.InDesign:
                    fileTypes.AddRange(new[] {FileType.INDD});
                    break;

                case DesignProgram.Navisworks:
                    fileTypes.AddRange(new[]
                    {
                        FileType.NWF,
                        FileType.NWC,
                        FileType.NWD
                    });
                    break;

                case DesignProgram.Solidworks:
                    fileTypes.AddRange(new[] {FileType.SLDPRT});
                    break;

                // Miscellaneous gathers image, text, PDF and JSON types, and every one of them
                // maps back to Miscellaneous in AssociatedDesignProgram.
                case DesignProgram.Miscellaneous:

                    fileTypes.AddRange(
                        new[]
                        {
                    FileType.TIF,
                    FileType.TIFF,
                    FileType.PDF,
                    FileType.TXT,
                    FileType.BMP,
                    FileType.PNG,
                    FileType.GIF,
                    FileType.JPG,
                    FileType.JPEG,
                    FileType.JSON
                        });

                    break;

                // Inventor lists OBJ too, but OBJ maps back to ThreeDSMax; only IAM and IPT map
                // back to Inventor.
                case DesignProgram.Inventor:
                    fileTypes.AddRange(new[]
                    {
                        FileType.OBJ,
                        FileType.IAM,
                        FileType.IPT
                    });

                    break;

                case DesignProgram.Video:
                    fileTypes.AddRange(new[]
                    {
                        FileType.MP4,
                        FileType.AVI,
                        FileType.WMV
                    });

                    break;

                // new FileType[1] adds one element holding default(FileType), the value zero, so
                // the list has one entry rather than none.
                case DesignProgram.None:
                    fileTypes.AddRange(new FileType[1]);

                    break;

                // Any DesignProgram value without its own case gets the same single zero-valued
                // entry.
                default:
                    fileTypes.AddRange(new FileType[1]);

                    break;
            }

            return fileTypes;
        }
    }
}
