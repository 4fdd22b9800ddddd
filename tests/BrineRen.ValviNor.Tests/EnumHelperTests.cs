/*
 * Checks the extension methods on FileType and DesignProgram: file type from an extension,
 * extensions from a file type, program and Revit rules, and Revit year conversion in both
 * directions.
 */
using System.Collections.Generic;
using BrineRen.ValviNor.UI.Enums;
using Xunit;

namespace BrineRen.ValviNor.Tests
{
    public class EnumHelperTests
    {
        /// <summary>
        /// An extension that matches no type, such as ".nothing", gives FileType.ANY instead of
        /// throwing.
        /// </summary>
        [Theory]
        [InlineData(".rfa", FileType.RFA)]
        [InlineData(".3dm", FileType.RHINO3DM)]
        [InlineData(".nothing", FileType.ANY)]
        public void FileTypeFromExtension_ByNameThenByAttribute(string extension, FileType expected)
        {
            Assert.Equal(expected, extension.GetFileTypeFromFileExtension());
        }

        [Fact]
        public void FileTypeExtensions_NameFirstThenEveryAttribute()
        {
            // The expected order is the enum name with a dot, then its lower-case form, then the
            // attribute extension.
            Assert.Equal(new[] {".RHINORWS", ".rhinorws", ".rws"}, FileType.RHINORWS.GetFileTypeExtensions());
        }

        [Fact]
        public void FileTypeRules_ProgramRevitAndDownloadable()
        {
            Assert.Equal(DesignProgram.ThreeDSMax, FileType.OBJ.AssociatedDesignProgram());
            Assert.True(FileType.RFA.IsRevitFileType());
            Assert.False(FileType.PDF.IsRevitFileType());
            Assert.False(FileType.SCHEDULE.IsDownloadable());
            Assert.True(FileType.RFA.IsDownloadable());
        }

        [Fact]
        public void DesignProgram_RevitYearsBothWays()
        {
            Assert.Equal(2019, DesignProgram.Revit2019.ToRevitYear());
            // Plain Revit has no year, so the result is null.
            Assert.Null(DesignProgram.Revit.ToRevitYear());
            Assert.Equal(DesignProgram.Revit2021, 2021.ToRevitDesignProgram());
            // A year with no matching program value gives null.
            Assert.Null(2040.ToRevitDesignProgram());
            // None maps to a list whose only item is ANY.
            Assert.Equal(new List<FileType> {FileType.ANY}, DesignProgram.None.GetAssociatedFileTypes());
        }
    }
}
