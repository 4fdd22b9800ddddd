/*
 * Maps each FileType to a single DesignProgram and to its file extensions, and maps an extension
 * string back to a FileType. It also answers whether a type is a Revit type or downloadable.
 * GetFileTypeFromFileExtension tries the enum name first. Only if that fails does it scan every
 * member's extensions from GetFileTypeExtensions, which reads FileTypeExtensionAttribute through
 * reflection. IsRevitFileType reuses Extensions.GetAssociatedFileTypes, and the only shared state
 * is the read-only InvalidDownloadTypes array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ValviNor.UI.Util;

namespace BrineRen.ValviNor.UI.Enums
{
    public static class FileTypeExtension
    {
        /// <summary>
        /// The five Revit types that IsDownloadable rejects; every other value, ANY included,
        /// counts as downloadable.
        /// </summary>
        private static readonly FileType[] InvalidDownloadTypes =
        {
            FileType.SCHEDULE,
            FileType.SYSTEMTYPE,
            FileType.VIEW,
            FileType.MODELGROUP,
            FileType.DETAILGROUP
        };

        /// <summary>
        /// Each type returns one program, even where GetAssociatedFileTypes lists it under several;
        /// OBJ, for instance, always gives ThreeDSMax. ANY and values without a case give None.
        /// </summary>
        public static DesignProgram AssociatedDesignProgram(this FileType fileType)
        {
            switch (fileType)
            {
                case FileType.DWG:
                case FileType.DXF:
                case FileType.DWT:
                case FileType.PCP:
                case FileType.CTB:
                case FileType.STB:
                case FileType.PAT:
                case FileType.SHX:
                case FileType.PC3:
                case FileType.SCR_:
                case FileType.LSP:
                case FileType.VLX:
                    return DesignProgram.AutoCAD;

                case FileType.BLEND:
                    return DesignProgram.Blender;

                case FileType.DYF:
                case FileType.DYN:
                    return DesignProgram.Dynamo;

                case FileType.XLS:
                case FileType.XLSM:
                case FileType.XLSB:
                case FileType.XLSX:
                case FileType.CSV:
                    return DesignProgram.Excel;

                case FileType.AXM:
                case FileType.STL:
                case FileType.SAT:
                    return DesignProgram.Formit;

                case FileType.GH3D:
                case FileType.GH:
                case FileType.GHX:
                    return DesignProgram.Grasshopper;

                case FileType.RTF:
                case FileType.DOCX:
                case FileType.DOC:
                    return DesignProgram.MSWord;

                case FileType.DGN:
                case FileType.CEL:
                case FileType.DGNLIB:
                    return DesignProgram.Microstation;

                // Revit types return the unversioned Revit member, so ToRevitYear on the result is
                // null rather than a year.
                case FileType.RFA:
                case FileType.RVT:
                case FileType.SYSTEMTYPE:
                case FileType.VIEW:
                case FileType.SCHEDULE:
                case FileType.DETAILGROUP:
                case FileType.MODELGROUP:
                case FileType.RTE:
                case FileType.RFT:
                case FileType.RFAMAT:
                case FileType.RVTSHEET:
                    return DesignProgram.Revit;

                case FileType.RHINO3DM:
                case FileType.RHINO3DMBAK:
                case FileType.RHINORWS:
                    return DesignProgram.Rhino;

                case FileType.SKP:
                case FileType.LAYOUT:
                case FileType.SKM:
                case FileType.STYLE:
                    return DesignProgram.SketchUp;

                case FileType.PDF:
                case FileType.TIF:
                case FileType.TXT:
                case FileType.JPG:
                case FileType.JPEG:
                case FileType.BMP:
                case FileType.PNG:
                case FileType.GIF:
                case FileType.TIFF:
                case FileType.JSON:
                    return DesignProgram.Miscellaneous;

                case FileType.PPTX:
                case FileType.PPT:
                    return DesignProgram.PowerPoint;

                case FileType.OBJ:
                case FileType.ThreeDS:
                case FileType.MAX:
                    return DesignProgram.ThreeDSMax;

                case FileType.MA:
                case FileType.MB:
                    return DesignProgram.Maya;

                case FileType.PSD:
                    return DesignProgram.Photoshop;

                case FileType.AI:
                case FileType.EPS:
                    return DesignProgram.Illustrator;

                case FileType.INDD:
                    return DesignProgram.InDesign;

                case FileType.NWD:
                case FileType.NWC:
                case FileType.NWF:
                    return DesignProgram.Navisworks;

                case FileType.SLDPRT:
                    return DesignProgram.Solidworks;

                case FileType.IPT:
                case FileType.IAM:
                    return DesignProgram.Inventor;

                case FileType.MP4:
                case FileType.AVI:
                case FileType.WMV:
                    return DesignProgram.Video;

                case FileType.ANY:
                default:
                    return DesignProgram.None;
            }
        }

        /// <summary>
        /// Example: ".dwg" has its dots removed and parses case-insensitively to DWG. The digit
        /// check is needed because Enum.TryParse accepts numeric text such as "12" even when no
        /// member has that value. Such input goes to the fallback instead, and so does a string
        /// that is empty after dot removal.
        /// </summary>
        public static FileType GetFileTypeFromFileExtension(this string extension)
        {
            if (!Enum.TryParse(extension.Replace(".", ""), true, out FileType fileType) ||
                extension.Replace(".", "").All(char.IsDigit))
            {
                // Fallback: ANY stays unless the raw string, dots kept, equals one of a member's
                // extensions, ignoring case. Members are scanned in enum order and the first match
                // wins.
                fileType = FileType.ANY;

                foreach (FileType item in Enum.GetValues(typeof(FileType)))
                    if (item.GetFileTypeExtensions().Any(ex =>
                        string.Equals(extension, ex, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        fileType = item;
                        break;
                    }
            }

            return fileType;
        }

        /// <summary>
        /// The result starts with "." plus the member name, for example ".DWG" for DWG. It is
        /// followed by each ActualFileExtension from FileTypeExtensionAttribute on that member, so
        /// every member yields at least one extension.
        /// </summary>
        public static string[] GetFileTypeExtensions(this FileType value)
        {
            var fi = value.GetType().GetField(value.ToString());
            List<string> output = new List<string> { string.Format(".{0}", value) };
            
            foreach (FileTypeExtensionAttribute attribute in fi.GetCustomAttributes(typeof(FileTypeExtensionAttribute),
                false) as FileTypeExtensionAttribute[])
            {
                output.Add(attribute.ActualFileExtension);
            }

            return output.ToArray();
        }

        /// <summary>
        /// Builds the Revit list afresh on each call. Since all versioned Revit members share that
        /// list, checking plain Revit covers them all.
        /// </summary>
        public static bool IsRevitFileType(this FileType type)
        {
            return Extensions.GetAssociatedFileTypes(DesignProgram.Revit).Contains(type);
        }

        public static bool IsDownloadable(this FileType type)
        {
            // Linear Contains over the five-entry array.
            return !InvalidDownloadTypes.Contains(type);
        }
    }
}
