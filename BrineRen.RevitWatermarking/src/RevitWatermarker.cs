/*
 * Stores revision, history and target-element data on Revit elements through extensible-storage
 * schemas, each found by a fixed GUID and built on first use if no schema with that GUID is
 * registered yet. Every public method first goes through one of the private schema getters, so
 * schema creation is lazy and shared. Revision ids go to the family schema for IFamily elements
 * and to the plain schema otherwise. Watermark history is kept as one JSON string, and the target
 * element id sits on the document's ProjectInformation. Only SetTargetElementId opens its own
 * transaction; the other setters open none, leaving any transaction to the caller.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitWatermarking.Interfaces;

namespace BrineRen.RevitWatermarking
{
    public partial class RevitWatermarker : IRevitWatermark
    {
        /// <summary>
        /// All lookups go by these GUIDs, so changing one makes data already stored under it
        /// unreachable through this class.
        /// </summary>
        private readonly Guid _familySchemaGuid = new Guid("f91387d5-74ed-40bc-8a3f-bdf665ddbd7c");
        /// <summary>
        /// Receives the text of exceptions caught by the setters.
        /// </summary>
        private readonly Action<string> _log;
        private readonly Guid _oldSchemaGuid = new Guid("1d16003d-e67e-42bc-9ec1-9ac85a97bcc2");
        /// <summary>
        /// Supplies the schema registry, schema builders, new entities and transactions.
        /// </summary>
        private readonly IRevitFactory _revitFactory;
        /// <summary>
        /// Plain revision schema for non-family elements; SetRevisionId erases it from a family's
        /// document.
        /// </summary>
        private readonly Guid _schemaGuid = new Guid("0c1e0fcf-9f74-44c7-bdb9-fce5a7e973a0");
        private readonly Guid _targetElementSchemaGuid = new Guid("8ad0efa6-2758-4a79-b246-32f61b34afd6");
        private readonly Guid _watermarkSchemaGuid = new Guid("5dd7c8d5-27bc-4cca-98a7-13eb305a0f2f");

        public RevitWatermarker(IRevitFactory revitFactory, Action<string> log)
        {
            _revitFactory = revitFactory;
            _log = log;
        }

        /// <summary>
        /// Picks the schema the same way SetRevisionId does, so reads match writes. It returns null
        /// both when the element has no entity for that schema and when the stored value is
        /// Guid.Empty.
        /// </summary>
        public Guid? GetRevisionId(IElement element)
        {
            var schema = element is IFamily
                ? GetFamilySchema()
                : GetSchema();
            var entity = element.GetEntity(schema);
            if (!entity.IsValid()) return null;

            var revisionId = entity?.Get<Guid>(schema.GetField("RevisionId"));

            return revisionId == Guid.Empty ? null : revisionId;
        }

        /// <summary>
        /// Returns false and logs on any exception. For a family it first erases the plain schema,
        /// then writes to the family schema.
        /// </summary>
        public bool SetRevisionId(IElement element, Guid revisionId)
        {
            try
            {
                ISchema schema;
                if (element is IFamily)
                {
                    try
                    {
                        // Erases the schema together with every entity of it in the family's
                        // document; a failure here is only logged, and the write still goes ahead.
                        RemoveSchema(element.Document, _schemaGuid);
                    }
                    catch (Exception e)
                    {
                        _log(e.ToString());
                    }

                    schema = GetFamilySchema();
                }
                else
                {
                    schema = GetSchema();
                }

                var entity = element.GetEntity(schema);
                var field = schema.GetField("RevisionId");
                // Reusing an existing entity keeps its other fields, such as the family schema's
                // bool flags; a new entity is made only when none is stored yet.
                if (!entity.IsValid()) entity = _revitFactory.NewEntity(schema);

                entity.Set(field, revisionId);
                element.SetEntity(entity);
                return true;
            }
            catch (Exception e)
            {
                _log(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns -1 when ProjectInformation holds no entity for the target schema; otherwise it
        /// returns the stored int.
        /// </summary>
        public int GetTargetElementId(IDocument document)
        {
            var schema = GetTargetElementSchema();
            var entity = document.ProjectInformation.GetEntity(schema);
            var elementIdField = schema.GetField("targetElementId");

            if (!entity.IsValid()) return -1;

            return entity.Get<int>(elementIdField);
        }

        /// <summary>
        /// Wraps the write in its own transaction. A fresh entity is created each time, so it
        /// replaces any earlier value as a whole.
        /// </summary>
        public bool SetTargetElementId(IDocument document, int elementId)
        {
            ITransaction transaction = null;

            try
            {
                transaction = _revitFactory.NewTransaction(document, "UNIFI Information");

                transaction.Start();

                var schema = GetTargetElementSchema();
                var entity = _revitFactory.NewEntity(schema);
                var elementIdField = schema.GetField("targetElementId");
                entity.Set(elementIdField, elementId);
                document.ProjectInformation.SetEntity(entity);

                transaction.Commit();

                return true;
            }
            catch
            {
                // The transaction is null if NewTransaction itself threw, hence the
                // null-conditional. Nothing is logged here, and false is returned.
                transaction?.RollBack();

                return false;
            }
        }

        /// <summary>
        /// Returns an empty list when no history entity exists; otherwise it parses the Data
        /// string. A stored JSON null would come back as null rather than as an empty list.
        /// </summary>
        public List<Watermark> GetWatermarks(IElement element)
        {
            var schema = GetWatermarkSchema();
            var entity = element.GetEntity(schema);

            if (!entity.IsValid()) return new List<Watermark>();

            var data = entity.Get<string>("Data");

            return JsonConvert.DeserializeObject<List<Watermark>>(data);
        }

        /// <summary>
        /// Replaces the whole history with the serialized list; callers append by reading with
        /// GetWatermarks, adding, and writing back. One entry serializes as
        /// [{"revisionId":…,"timestamp":…}].
        /// </summary>
        public bool SetWatermarks(IElement element, List<Watermark> watermarks)
        {
            try
            {
                var schema = GetWatermarkSchema();
                var entity = element.GetEntity(schema);
                if (!entity.IsValid()) entity = _revitFactory.NewEntity(schema);

                entity.Set<string>("Data", JsonConvert.SerializeObject(watermarks));
                element.SetEntity(entity);

                return true;
            }
            catch (Exception e)
            {
                _log(e.ToString());
            }

            return false;
        }

        /// <summary>
        /// Treats both a null lookup result and a schema whose IsNull is set as missing, then
        /// builds a publicly readable and writable schema with a single Guid field.
        /// </summary>
        private ISchema GetSchema()
        {
            var schema = _revitFactory.Schema.Lookup(_schemaGuid);
            if (schema != null && !schema.IsNull) return schema;

            var builder = _revitFactory.NewSchemaBuilder(_schemaGuid);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("INVL");
            var idField = builder.AddSimpleField("RevisionId", typeof(Guid));
            idField.SetDocumentation("The GUID assigned to this version of the FamilyType or ElementType by Unifi.");
            builder.SetSchemaName("UnifiRevisionInfo");
            schema = builder.Finish();
            return schema;
        }

        /// <summary>
        /// Does nothing when no schema with that GUID is registered.
        /// </summary>
        private void RemoveSchema(IDocument doc, Guid schemaGuid)
        {
            var schema = _revitFactory.Schema.Lookup(schemaGuid);
            if (schema != null && !schema.IsNull)
            {
                doc.EraseSchemaAndAllEntities(schema);
            }
        }

        /// <summary>
        /// Builds RevisionId plus three bool fields; the methods here only ever write RevisionId.
        /// </summary>
        private ISchema GetFamilySchema()
        {
            var schema = _revitFactory.Schema.Lookup(_familySchemaGuid);
            if (schema == null || schema.IsNull)
            {
                var builder = _revitFactory.NewSchemaBuilder(_familySchemaGuid);
                builder.SetReadAccessLevel(AccessLevel.Public);
                builder.SetWriteAccessLevel(AccessLevel.Public);
                builder.SetVendorId("INVL");
                var idField = builder.AddSimpleField("RevisionId", typeof(Guid));
                idField.SetDocumentation(
                    "The GUID assigned to this version of the FamilyType or ElementType by Unifi.");

                var modifiedField = builder.AddSimpleField("ModifiedInProject", typeof(bool));
                modifiedField.SetDocumentation("The bool assigned to this version of the FamilyType or ElementType " +
                                               "as to know if element was modified in Project as compared to Unifi.");

                var overwriteField = builder.AddSimpleField("OverwriteExisting", typeof(bool));
                overwriteField.SetDocumentation(
                    "The bool assigned to this version of the FamilyType or ElementType as to overwrite with what is in Unifi.");

                var rememberField = builder.AddSimpleField("RememberOverwrite", typeof(bool));
                rememberField.SetDocumentation("The bool assigned to this verison of the FamilyType or ElementType " +
                                               "as to remember the overwrite choice.");

                builder.SetSchemaName("UnifiFamilyRevisionInfo");

                schema = builder.Finish();
            }

            return schema;
        }

        /// <summary>
        /// A single string field holds the whole history as JSON.
        /// </summary>
        private ISchema GetWatermarkSchema()
        {
            var schema = _revitFactory.Schema.Lookup(_watermarkSchemaGuid);
            if (schema == null || schema.IsNull)
            {
                var builder = _revitFactory.NewSchemaBuilder(_watermarkSchemaGuid);
                builder.SetReadAccessLevel(AccessLevel.Public);
                builder.SetWriteAccessLevel(AccessLevel.Public);
                builder.SetVendorId("INVL");
                builder.SetSchemaName("UnifiHistory");
                var historyField = builder.AddSimpleField("Data", typeof(string));
                historyField.SetDocumentation(
                    "The historical data of UNIFI revisions.");

                schema = builder.Finish();
            }

            return schema;
        }

        /// <summary>
        /// A single int field stored on ProjectInformation, read by GetTargetElementId and written
        /// by SetTargetElementId.
        /// </summary>
        private ISchema GetTargetElementSchema()
        {
            var schema = _revitFactory.Schema.Lookup(_targetElementSchemaGuid);
            if (schema != null && !schema.IsNull) return schema;

            var builder = _revitFactory.NewSchemaBuilder(_targetElementSchemaGuid);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("INVL");
            var elementIdField = builder.AddSimpleField("targetElementId", typeof(int));
            elementIdField.SetDocumentation("The ID of important element of the document - " +
                                            "systemtype | view element ID");
            builder.SetSchemaName("TargetElement");
            schema = builder.Finish();
            return schema;
        }
    }

    /// <summary>
    /// One history entry; the JsonProperty names fix the stored JSON keys, so renaming the C#
    /// properties does not change the stored format.
    /// </summary>
    public class Watermark
    {
        [JsonProperty("revisionId")]
        public Guid RevisionId { get; set; }

        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }
    }
}
