/*
 * Checks small helpers. Enum values map to and from their description text. File names escape and
 * unescape the characters that are not allowed in paths, and element names are cleaned. The JSON
 * converters for enums and strings are also checked.
 */
using System;
using BrineRen.BraririaCore.Serialization;
using BrineRen.BraririaCore.Util;
using BrineRen.SelroMex.Authorization;
using BrineRen.SelroMex.Enums;
using Newtonsoft.Json;
using Xunit;

namespace BrineRen.Core.Tests
{
    public class HelperTests
    {
        [Fact]
        public void HelpersDescribeEnumsAndCleanNames()
        {
            // A value with a description gives that text; Deny evidently has none, so its name is
            // returned.
            Assert.Equal("CAD Imports", DataCollectionCategory.CADImports.GetDescription());
            Assert.Equal("Deny", Effect.Deny.GetDescription());
            Assert.Equal(DataCollectionCategory.CADImports, "CAD Imports".GetValueFromDescription<DataCollectionCategory>());

            // Each of / : " * ? < > | \ becomes a named token such as &slash; or &quot;, and
            // UncleanFileName reverses the mapping exactly.
            var cleaned = CategoryMap.CleanFileName("A/B: \"C\"*?<>|\\");
            Assert.Equal("A&slash;B&colon; &quot;C&quot;&star;&question;&lt;&gt;&pipe;&backslash;", cleaned);
            Assert.Equal("A/B: \"C\"*?<>|\\", CategoryMap.UncleanFileName(cleaned));
            // Element cleaning turns the tokens back into characters and replaces the NUL between
            // A and B with "-".
            Assert.Equal("Door \"1\" *2* / A-B", ElementNameHelper.CleanElementName("Door &quot;1&quot; &star;2&star; &slash; A\0B"));
        }

        [Fact]
        public void DescriptionLookupIsExactAndTypeChecked()
        {
            // The lookup is case-sensitive, and it does not accept the enum member name in place
            // of the description.
            Assert.Throws<ArgumentException>(() => "cad imports".GetValueFromDescription<DataCollectionCategory>());
            Assert.Throws<ArgumentException>(() => "CADImports".GetValueFromDescription<DataCollectionCategory>());
            // A type argument that is not an enum throws InvalidOperationException rather than
            // ArgumentException.
            Assert.Throws<InvalidOperationException>(() => "x".GetValueFromDescription<int>());
        }

        [Fact]
        public void ConvertersReadAndWriteText()
        {
            var enumConverter = new GenericEnumFieldConverter<DesignProgram>();
            Assert.Equal("\"Revit2020\"", JsonConvert.SerializeObject(DesignProgram.Revit2020, enumConverter));
            // Reading ignores case ("revit2020"), and an unknown name gives the enum's default
            // value instead of throwing.
            Assert.Equal(DesignProgram.Revit2020, JsonConvert.DeserializeObject<DesignProgram>("\"revit2020\"", enumConverter));
            Assert.Equal(default(DesignProgram), JsonConvert.DeserializeObject<DesignProgram>("\"Unknown\"", enumConverter));

            var stringConverter = new StringConverter();
            Assert.Equal("\"it's\"", JsonConvert.SerializeObject("it's", stringConverter));
            // A bare number token is read as its text, and a JSON null stays null.
            Assert.Equal("12", JsonConvert.DeserializeObject<string>("12", stringConverter));
            Assert.Null(JsonConvert.DeserializeObject<string>("null", stringConverter));
        }
    }
}
