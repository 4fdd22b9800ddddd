/*
 * Erases one fixed extensible-storage schema and all its entities from a project document, using
 * one transaction per attempt, and returns whether that worked. Family documents are skipped and
 * return false.
 */
#region Namespaces

using System;
using BrineRen.RevitCommon;

#endregion

namespace BrineRen.RevitToolbar.Handlers
{
    public class EnigmaCleanHandler
    {
        public static bool CleanProject(IDocument doc, IRevitFactory revit)
        {
            bool ret = false;
            if (doc.IsFamilyDocument)
            {
                return ret;
            }
            ret = true;

            Guid enigmaSchemaId = Guid.Parse("b4a4ade1-a646-400d-aded-3cf64d759c01");
            ISchema enigmaSchema = revit.Schema.Lookup(enigmaSchemaId);
            // The schema is looked up again after each commit, so the loop runs until the lookup
            // finds nothing. If an erase throws, ret becomes false and the loop stops, so the
            // method then returns false.
            while (enigmaSchema != null & ret == true)
            {
                ITransaction t = revit.NewTransaction(doc, "forget Enigma schema");
                t.Start();
                try
                {
                    revit.Schema.EraseSchemaAndAllEntities(enigmaSchema, true);
                }
                catch (Exception)
                {
                    ret = false;
                }
                t.Commit();
                enigmaSchema = revit.Schema.Lookup(enigmaSchemaId);
            }

            return ret;
        }
    }
}
