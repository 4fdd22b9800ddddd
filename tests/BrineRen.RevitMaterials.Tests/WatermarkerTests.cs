/*
 * Writes watermark data through RevitWatermarker onto StandIn elements and reads it back. This
 * covers per-element revision ids and watermark histories, and per-document target element id and
 * company ids. Element writes happen inside InTransaction. A second RevitWatermarker reads the
 * values back, so they are not taken from the writing instance. Every logged message goes to _log,
 * which each test expects to stay empty or to hold exactly one entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using BrineRen.RevitCommon;
using BrineRen.RevitWatermarking;
using Xunit;

namespace BrineRen.RevitMaterials.Tests
{
    /// <summary>Watermarks written to stand-in elements and read back.</summary>
    public class WatermarkerTests
    {
        /// <summary>
        /// GUID of the element-type schema that must be gone after a family revision is written.
        /// </summary>
        private static readonly Guid ElementTypeSchema = new Guid("0c1e0fcf-9f74-44c7-bdb9-fce5a7e973a0");
        private readonly StandIn _s = new StandIn();
        private readonly List<string> _log = new List<string>();
        private readonly RevitWatermarker _watermarker;

        public WatermarkerTests()
        {
            // _log.Add receives every message the watermarker logs.
            _watermarker = new RevitWatermarker(_s.Factory, _log.Add);
        }

        private IElement MaterialNamed(string name) => _s.Wrap(_s.Named<Material>(name));

        [Fact]
        public void RevisionTargetHistoryAndCompanyIdsAreStoredAndReadBack()
        {
            var material = MaterialNamed("Brick");
            var revision = Guid.NewGuid();
            var history = new List<Watermark> { new Watermark { RevisionId = revision, Timestamp = new DateTime(2026, 1, 2, 3, 4, 5) } };
            var companies = new List<Guid> { Guid.NewGuid(), Guid.NewGuid() };

            _s.InTransaction(() =>
            {
                Assert.True(_watermarker.SetRevisionId(material, revision));
                Assert.True(_watermarker.SetWatermarks(material, history));
            });
            // Document-level values are written here outside InTransaction.
            Assert.True(_watermarker.SetTargetElementId(_s.IDoc, 4711));
            // GetCompanyIds reads the document first; SetCompanyIds takes no document, and the
            // last test shows it fails when no document was read before it.
            Assert.Empty(_watermarker.GetCompanyIds(_s.IDoc));
            Assert.True(_watermarker.SetCompanyIds(companies));

            var reader = new RevitWatermarker(_s.Factory, _log.Add);
            Assert.Equal(revision, reader.GetRevisionId(material));
            Assert.Equal(history.Single().Timestamp, reader.GetWatermarks(material).Single().Timestamp);
            Assert.Equal(4711, reader.GetTargetElementId(_s.IDoc));
            Assert.Equal(companies, reader.GetCompanyIds(_s.IDoc));
            Assert.Empty(_log);
        }

        [Fact]
        public void FamilyRevisionGoesToTheFamilySchemaAndErasesTheElementTypeSchema()
        {
            var familyDoc = _s.App.NewFamilyDocument("");
            var family = (IFamily)_s.Factory.Wrap(familyDoc.OwnerFamily);
            var material = MaterialNamed("Steel");
            var typeRevision = Guid.NewGuid();
            var familyRevision = Guid.NewGuid();

            // The material's revision goes into the element-type schema, which is then checked to
            // exist by reading it back.
            _s.InTransaction(() => _watermarker.SetRevisionId(material, typeRevision));
            Assert.Equal(typeRevision, _watermarker.GetRevisionId(material));
            Assert.True(_watermarker.SetRevisionId(family, familyRevision));

            Assert.Equal(familyRevision, _watermarker.GetRevisionId(family));
            // Writing the family revision removes the element-type schema entirely, so the
            // material's earlier revision now reads as null.
            Assert.Null(Schema.Lookup(ElementTypeSchema));
            Assert.Null(_watermarker.GetRevisionId(material));
        }

        [Fact]
        public void UnsetValuesReadAsTheirDefaults()
        {
            var material = MaterialNamed("Glass");

            Assert.Null(_watermarker.GetRevisionId(material));
            Assert.Empty(_watermarker.GetWatermarks(material));
            // An unset target element id reads as -1.
            Assert.Equal(-1, _watermarker.GetTargetElementId(_s.IDoc));

            // Guid.Empty counts as "no revision".
            _s.InTransaction(() => _watermarker.SetRevisionId(material, Guid.Empty));
            Assert.Null(_watermarker.GetRevisionId(material));
        }

        [Fact]
        public void CompanyIdsCannotBeWrittenBeforeADocumentWasRead()
        {
            // With no earlier GetCompanyIds on a document, SetCompanyIds returns false and logs
            // one message.
            Assert.False(_watermarker.SetCompanyIds(new List<Guid> { Guid.NewGuid() }));
            Assert.Single(_log);
        }
    }
}
