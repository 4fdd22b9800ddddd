/*
 * Stores and reads GUIDs on Revit elements and on the document's project information through
 * extensible-storage schemas. Each schema is looked up by a fixed GUID and built on first use when
 * it is absent. Revision IDs go on element types under one schema, while a company list and a
 * project GUID each go on project information under their own schemas. ReplaceSchemaIfNecessary
 * moves revision IDs from an older schema onto the current one and then erases the older schema.
 * SetCompanyIds, GetProjectId and ReplaceSchemaIfNecessary open their own transactions;
 * SetRevisionId opens none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.Handlers
{
    internal class SchemaHandler : ISchemaHandler
    {
        private readonly IRevitFactory _revitFactory;
        /// <summary>
        /// GUID of the earlier revision schema. Only ReplaceSchemaIfNecessary looks it up, and
        /// nothing here ever builds it.
        /// </summary>
        private readonly Guid _oldSchemaGuid = new Guid("1d16003d-e67e-42bc-9ec1-9ac85a97bcc2");

        /// <summary>
        /// GUID of the current revision schema built by GetSchema, which holds one Guid field named
        /// RevisionId.
        /// </summary>
        private readonly Guid _schemaGuid = new Guid("0c1e0fcf-9f74-44c7-bdb9-fce5a7e973a0");

        /// <summary>
        /// GUID of the schema on project information that holds the CompanyIds array field.
        /// </summary>
        private readonly Guid _projectSpaceSchemaGuid = new Guid("be2fc712-7b7c-492a-99aa-cb3cd34c3e2e");

        /// <summary>
        /// GUID of the schema on project information that holds the single projectId Guid field.
        /// </summary>
        private readonly Guid _analyticsSchemaGuid = new Guid("FD1CA1F2-8BDF-4149-B980-C56018E0DBCC");

        public SchemaHandler(IRevitFactory revitFactory)
        {
            _revitFactory = revitFactory;
        }

        /// <summary>
        /// Returns the registered revision schema, or builds one when Lookup finds nothing. The
        /// schema counts as missing when Lookup returns either null or a wrapper whose IsNull is
        /// set.
        /// </summary>
        private ISchema GetSchema()
        {
            ISchema unifiSchema = _revitFactory.Schema.Lookup(_schemaGuid);

            if (unifiSchema != null && !unifiSchema.IsNull)
            {
                return unifiSchema;
            }

            ISchemaBuilder builder = _revitFactory.NewSchemaBuilder(_schemaGuid);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("INVL");

            // The field name given here must match the strings passed to GetField in
            // GetRevisionId, SetRevisionId and ReplaceSchemaIfNecessary.
            IFieldBuilder revisionIdField = builder.AddSimpleField("RevisionId", typeof(Guid));
            revisionIdField.SetDocumentation("The GUID assigned to this version of the FamilyType or ElementType by Unifi.");

            builder.SetSchemaName("UnifiRevisionInfo");

            unifiSchema = builder.Finish();

            return unifiSchema;
        }

        /// <summary>
        /// Follows the same lookup-or-build steps as GetSchema, for the company list. The field is
        /// an array field, so its value is read and written as IList&lt;Guid&gt;.
        /// </summary>
        private ISchema GetProjectSpaceSchema()
        {
            ISchema unifiSchema = _revitFactory.Schema.Lookup(_projectSpaceSchemaGuid);

            if (unifiSchema != null && !unifiSchema.IsNull)
            {
                return unifiSchema;
            }

            ISchemaBuilder builder = _revitFactory.NewSchemaBuilder(_projectSpaceSchemaGuid);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("INVL");

            IFieldBuilder companyIdsField = builder.AddArrayField("CompanyIds", typeof(Guid));
            companyIdsField.SetDocumentation("GUIDs that are the ");

            builder.SetSchemaName("ProjectSpaceInfo");

            unifiSchema = builder.Finish();

            return unifiSchema;
        }

        /// <summary>
        /// Follows the same lookup-or-build steps, for the projectId field that GetProjectId reads
        /// and writes.
        /// </summary>
        private ISchema GetAnalyticsSchema()
        {
            ISchema unifiSchema = _revitFactory.Schema.Lookup(_analyticsSchemaGuid);

            if (unifiSchema != null && !unifiSchema.IsNull)
            {
                return unifiSchema;
            }

            ISchemaBuilder builder = _revitFactory.NewSchemaBuilder(_analyticsSchemaGuid);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("INVL");

            IFieldBuilder projectIdField = builder.AddSimpleField("projectId", typeof(Guid));
            projectIdField.SetDocumentation("The GUID assigned to this project document by UNIFI");

            builder.SetSchemaName("UnifiProjectId");

            unifiSchema = builder.Finish();

            return unifiSchema;
        }

        /// <summary>
        /// Returns null when the element has no valid entity for the revision schema, and otherwise
        /// the stored RevisionId. Because it goes through GetSchema, a call can build the schema
        /// first.
        /// </summary>
        public Guid? GetRevisionId(IElement element)
        {
            ISchema schema = GetSchema();

            IEntity entry = element.GetEntity(schema);
            if (entry == null || !entry.IsValid())
            {
                return null;
            }

            return entry.Get<Guid>(schema.GetField("RevisionId"));
        }

        /// <summary>
        /// Sets a new entity that holds only revisionId on the element, in place of any earlier
        /// entity of this schema. Any exception is swallowed and reported as false.
        /// </summary>
        public bool SetRevisionId(IElement element, Guid revisionId)
        {
            try
            {
                ISchema schema = GetSchema();

                IEntity entity = _revitFactory.NewEntity(schema);
                IField revisionField = schema.GetField("RevisionId");

                entity.Set(revisionField, revisionId);

                element.SetEntity(entity);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Does nothing unless the older schema is present. GetSchema is called first so that the
        /// new schema exists before entities are copied onto it.
        /// </summary>
        public void ReplaceSchemaIfNecessary(IDocument document)
        {
            ISchema oldSchema = _revitFactory.Schema.Lookup(_oldSchemaGuid);
            ISchema newSchema = GetSchema();

            if (oldSchema != null && !oldSchema.IsNull)
            {
                using (ITransaction schemaTransaction =
                    _revitFactory.NewTransaction(document, "Unifi Schema Cleanup"))
                {
                    schemaTransaction.Start();
                    try
                    {
                        // Only elements of the class given by TypeProvider.SystemTypeType are
                        // visited. Old-schema entities on any other elements are not copied, and
                        // they are removed by the erase below.
                        IFilteredElementCollector collector = _revitFactory.NewFilteredElementCollector(document)
                            .OfClass(Utilities.TypeProvider.SystemTypeType);

                        foreach (IElement element in collector)
                        {
                            IEntity oldEntity = element.GetEntity(oldSchema);

                            if (!oldEntity.IsValid())
                            {
                                continue;
                            }

                            IEntity newEntity = _revitFactory.NewEntity(newSchema);
                            newEntity.Set(newSchema.GetField("RevisionId"), oldEntity.Get<Guid>(oldSchema.GetField("RevisionId")));

                            // The old entity is deleted before the new one is set, so each
                            // migrated element ends up carrying only the new schema's entity.
                            element.DeleteEntity(oldSchema);
                            element.SetEntity(newEntity);
                        }

                        // Erasing after the loop removes the old schema and any entities still on
                        // it. Commit runs only if every step succeeded; on an exception the
                        // transaction is left uncommitted for the using block to dispose.
                        document.EraseSchemaAndAllEntities(oldSchema);

                        schemaTransaction.Commit();
                    }
                    catch
                    {
                        //Do Nothing
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new list on every call. The list is empty when project information has no
        /// valid entity, when the stored list is null, or when any step throws, so callers never
        /// receive null.
        /// </summary>
        public List<Guid> GetCompanyIds(IDocument document)
        {
            try
            {
                ISchema projectSpaceSchema = GetProjectSpaceSchema();

                IEntity projectInformationEntity = document.ProjectInformation.GetEntity(projectSpaceSchema);

                List<Guid> companies = new List<Guid>();

                IField companiesField = projectSpaceSchema.GetField("CompanyIds");

                if (!projectInformationEntity.IsValid())
                {
                    return companies;
                }

                // Get reads the array field as IList<Guid>, and its items are then copied into the
                // list created above.
                IList<Guid> companyIds = projectInformationEntity.Get<IList<Guid>>(companiesField);
                if (companyIds != null)
                {
                    companies.AddRange(companyIds);
                }

                return companies;
            }
            catch
            {
                return new List<Guid>();
            }
        }

        /// <summary>
        /// Writes the whole list as a fresh entity, replacing any earlier company list instead of
        /// merging with it. The null-conditional RollBack covers a failure that happens before
        /// NewTransaction returns.
        /// </summary>
        public bool SetCompanyIds(IDocument document, List<Guid> companyIds)
        {
            ITransaction companiesTransaction = null;

            try
            {
                companiesTransaction = _revitFactory.NewTransaction(document, "UNIFI Information");
                companiesTransaction.Start();

                ISchema projectSpaceSchema = GetProjectSpaceSchema();

                IEntity projectInformationEntity = _revitFactory.NewEntity(projectSpaceSchema);
                IField companiesField = projectSpaceSchema.GetField("CompanyIds");

                // The cast matches the IList<Guid> type in which the array field is stored.
                projectInformationEntity.Set(companiesField, (IList<Guid>) companyIds);

                document.ProjectInformation.SetEntity(projectInformationEntity);

                companiesTransaction.Commit();

                return true;
            }
            catch
            {
                companiesTransaction?.RollBack();

                return false;
            }
        }

        /// <summary>
        /// Returns the stored project GUID. When there is no valid entity, or the stored value is
        /// Guid.Empty, it creates, saves and returns a new GUID.
        /// </summary>
        public Guid GetProjectId(IDocument document)
        {
            try
            {
                ISchema projInfoSchema = GetAnalyticsSchema();
                var projInfoEntity = document.ProjectInformation.GetEntity(projInfoSchema);

                if (projInfoEntity != null && projInfoEntity.IsValid())
                {
                    var projectId = projInfoEntity.Get<Guid>("projectId");
                    if (projectId != Guid.Empty)
                    {
                        return projectId;
                    }
                }

                // id doesn't exist, so create one and save it
                ITransaction projectIdTransaction = _revitFactory.NewTransaction(document, "Set UNIFI Project Id");

                projectIdTransaction.Start();
                Guid newGuid = Guid.NewGuid();
                // A new entity built on the schema replaces the one already on project
                // information, so a stored Guid.Empty is overwritten.
                projInfoEntity = _revitFactory.NewEntity(projInfoSchema);
                IField projIdField = projInfoSchema.GetField("projectId");

                projInfoEntity.Set(projIdField, newGuid);

                document.ProjectInformation.SetEntity(projInfoEntity);

                projectIdTransaction.Commit();

                return newGuid;
            }
            catch
            {
                // On failure a new GUID is returned without being saved, so each failing call
                // yields a different value.
                return Guid.NewGuid();
            }
        }
    }
}
