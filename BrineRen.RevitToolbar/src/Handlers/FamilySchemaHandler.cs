/*
 * Reads and writes four values stored on a family through one extensible-storage schema,
 * identified by a fixed GUID. The four values are a revision GUID, a modified-in-project flag, an
 * overwrite choice and a remember-overwrite choice. Every getter and setter first calls GetSchema,
 * which returns the registered schema or builds and registers it on first use. Getters return null
 * when the family carries no valid entity for the schema, so callers can tell "never stored" apart
 * from false. Setters reuse the family's existing entity, or make a new one when there is none,
 * change one field and write the entity back. They return false instead of throwing.
 */
using System;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitToolbar.Interfaces;

namespace BrineRen.RevitToolbar.Handlers
{
    internal class FamilySchemaHandler : IFamilySchemaHandler
    {
        private readonly IRevitFactory _revitFactory;
        /// <summary>
        /// Fixed identity of the schema. Lookup, creation and every entity read or write use this
        /// value, so changing it orphans data already stored on families.
        /// </summary>
        private readonly Guid _schemaGuid = new Guid("f91387d5-74ed-40bc-8a3f-bdf665ddbd7c");

        public FamilySchemaHandler(IRevitFactory revitFactory)
        {
            _revitFactory = revitFactory;
        }

        /// <summary>
        /// Lookup comes first, so the builder runs only when no schema with this GUID exists yet.
        /// Later calls get the registered schema back. The field names set here must match the
        /// strings passed to GetField in the methods below.
        /// </summary>
        private ISchema GetSchema()
        {
            ISchema schema = _revitFactory.Schema.Lookup(_schemaGuid);

            // If schema didn't exist, create it

            if (schema == null || schema.IsNull)
            {
                ISchemaBuilder builder = _revitFactory.NewSchemaBuilder(_schemaGuid);
                // Read and write access are both public, so any code can read and change these
                // fields, not only this vendor's.
                builder.SetReadAccessLevel(AccessLevel.Public);
                builder.SetWriteAccessLevel(AccessLevel.Public);
                builder.SetVendorId("INVL");

                // Revision Id field
                IFieldBuilder revisionIdField = builder.AddSimpleField("RevisionId", typeof(Guid));
                revisionIdField.SetDocumentation("The GUID assigned to this version of the FamilyType or ElementType by Brariria.");

                // Is Modified in Project Field
                IFieldBuilder modifiedInProjectField = builder.AddSimpleField("ModifiedInProject" , typeof(bool));
                modifiedInProjectField.SetDocumentation("The bool assigned to this version of the FamilyType or ElementType as to know if element was modified in Project as compared to Brariria.");

                // Project Overwrite choice
                IFieldBuilder overwriteExistingField = builder.AddSimpleField("OverwriteExisting", typeof(bool));
                overwriteExistingField.SetDocumentation("The bool assigned to this version of the FamilyType or ElementType as to overwrite with what is in Brariria.");

                // Remember Overwrite Choice
                IFieldBuilder rememberOverwriteField = builder.AddSimpleField("RememberOverwrite", typeof(bool));
                rememberOverwriteField.SetDocumentation("The bool assigned to this verison of the FamilyType or ElementType as to remember the overwrite choice.");

                // Done defining Schema
                builder.SetSchemaName("BraririaFamilyRevisionInfo");
                schema = builder.Finish();
            }
            return schema;
        }

        /// <summary>
        /// Clears only the revision value by writing Guid.Empty into RevisionId. The entity itself
        /// stays on the family, and the other three fields are written back as they were read. Any
        /// exception is swallowed, so callers get no signal of failure.
        /// </summary>
        public void RemoveEntity(IFamily family)
        {
            try
            {
                ISchema schema = GetSchema();
                IEntity entity = family.GetEntity(schema);
                if (!entity.IsValid())
                {
                    entity = _revitFactory.NewEntity(schema);
                }
                var field = schema.GetField("RevisionId");
                entity.Set(field, Guid.Empty);
                family.SetEntity(entity);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns null when the family has no valid entity. If the entity exists, the stored GUID
        /// is returned even when it is Guid.Empty, which is what RemoveEntity leaves behind.
        /// </summary>
        public Guid? GetRevisionId(IFamily family)
        {
            ISchema schema = GetSchema();
            IEntity entity = family.GetEntity(schema);
            if (entity.IsValid())
            {
                return entity.Get<Guid>(schema.GetField("RevisionId"));
            }
            return null;
        }

        /// <summary>
        /// A null result means no entity is stored. False means an entity exists with this flag
        /// unset or cleared.
        /// </summary>
        public bool? GetIsModifiedInProject(IFamily family)
        {
            ISchema schema = GetSchema();
            IEntity entity = family.GetEntity(schema);
            if (entity.IsValid())
            {
                return entity.Get<bool>(schema.GetField("ModifiedInProject"));
            }
            return null;
        }

        public bool? GetOverwriteChoice(IFamily family)
        {
            ISchema schema = GetSchema();
            IEntity entity = family.GetEntity(schema);
            if (entity.IsValid())
            {
                return entity.Get<bool>(schema.GetField("OverwriteExisting"));
            }
            return null;
        }

        public bool? GetRememberOverwriteChoice(IFamily family)
        {
            ISchema schema = GetSchema();
            IEntity entity = family.GetEntity(schema);
            if (entity.IsValid())
            {
                return entity.Get<bool>(schema.GetField("RememberOverwrite"));
            }
            return null;
        }

        /// <summary>
        /// When the family already has an entity, it is updated in place, so the other three fields
        /// keep their stored values. Only a family with no entity gets a fresh one from NewEntity.
        /// Any exception from lookup, creation or writing returns false.
        /// </summary>
        public bool SetRevisionId(IFamily family, Guid revisionId)
        {
            try
            {
                ISchema schema = GetSchema();
                IEntity entity = family.GetEntity(schema);
                if (!entity.IsValid())
                {
                    entity = _revitFactory.NewEntity(schema);
                }
                var field = schema.GetField("RevisionId");
                entity.Set(field, revisionId);
                family.SetEntity(entity);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Same read-modify-write pattern as SetRevisionId, applied to the ModifiedInProject field.
        /// </summary>
        public bool SetIsModifiedInProject(IFamily family, bool isModified)
        {
            try
            {
                ISchema schema = GetSchema();
                IEntity entity = family.GetEntity(schema);
                if (!entity.IsValid())
                {
                    entity = _revitFactory.NewEntity(schema);
                }
                var field = schema.GetField("ModifiedInProject");
                entity.Set(field, isModified);
                family.SetEntity(entity);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same read-modify-write pattern, applied to the OverwriteExisting field.
        /// </summary>
        public bool SetOverwriteChoice(IFamily family, bool overwrite)
        {
            try
            {
                ISchema schema = GetSchema();
                IEntity entity = family.GetEntity(schema);
                if (!entity.IsValid())
                {
                    entity = _revitFactory.NewEntity(schema);
                }
                var field = schema.GetField("OverwriteExisting");
                entity.Set(field, overwrite);
                family.SetEntity(entity);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same read-modify-write pattern, applied to the RememberOverwrite field.
        /// </summary>
        public bool SetRememberOverwriteChoice(IFamily family, bool remember)
        {
            try
            {
                ISchema schema = GetSchema();
                IEntity entity = family.GetEntity(schema);
                if (!entity.IsValid())
                {
                    entity = _revitFactory.NewEntity(schema);
                }
                var field = schema.GetField("RememberOverwrite");
                entity.Set(field, remember);
                family.SetEntity(entity);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
