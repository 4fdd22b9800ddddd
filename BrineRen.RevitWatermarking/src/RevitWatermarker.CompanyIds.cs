using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitWatermarking
{
    /// <summary>
    /// Company ids live on the project information element, in the project-space schema that the
    /// toolbar's schema handler reads and writes as well.
    /// </summary>
    public partial class RevitWatermarker
    {
        private readonly Guid _projectSpaceSchemaGuid = new Guid("be2fc712-7b7c-492a-99aa-cb3cd34c3e2e");

        /// <summary>
        /// The document of the last GetCompanyIds call, which SetCompanyIds writes back to.
        /// </summary>
        private IDocument _companyDocument;

        /// <summary>
        /// A project with no stored ids yields an empty list. The document is kept for
        /// SetCompanyIds.
        /// </summary>
        public List<Guid> GetCompanyIds(IDocument document)
        {
            _companyDocument = document;
            var schema = GetProjectSpaceSchema();
            var entity = document.ProjectInformation.GetEntity(schema);
            if (!entity.IsValid()) return new List<Guid>();

            return entity.Get<IList<Guid>>(schema.GetField("CompanyIds")).ToList();
        }

        /// <summary>
        /// Replaces the whole stored list of the document last read, in its own transaction. With
        /// no document read before, the write fails and false is returned.
        /// </summary>
        public bool SetCompanyIds(List<Guid> companyIds)
        {
            ITransaction transaction = null;

            try
            {
                transaction = _revitFactory.NewTransaction(_companyDocument, "UNIFI Information");
                transaction.Start();

                var schema = GetProjectSpaceSchema();
                var entity = _revitFactory.NewEntity(schema);
                entity.Set(schema.GetField("CompanyIds"), (IList<Guid>)companyIds);
                _companyDocument.ProjectInformation.SetEntity(entity);

                transaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                _log(e.ToString());
                transaction?.RollBack();
                return false;
            }
        }

        private ISchema GetProjectSpaceSchema()
        {
            var schema = _revitFactory.Schema.Lookup(_projectSpaceSchemaGuid);
            if (schema != null && !schema.IsNull) return schema;

            var builder = _revitFactory.NewSchemaBuilder(_projectSpaceSchemaGuid);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("INVL");
            var companiesField = builder.AddArrayField("CompanyIds", typeof(Guid));
            companiesField.SetDocumentation("The GUIDs of the companies the project belongs to.");
            builder.SetSchemaName("ProjectSpaceInfo");
            return builder.Finish();
        }
    }
}
