/*
 * Contract for per-family stored values: a revision id plus flags for modification in the project,
 * the overwrite choice and whether to remember it. Getters return nullables, so null differs from
 * false; setters return success.
 */
using BrineRen.RevitCommon;
using System;

namespace  BrineRen.RevitToolbar.Interfaces
{
    public interface IFamilySchemaHandler
    {
        Guid? GetRevisionId(IFamily family);

        void RemoveEntity(IFamily family);

        bool? GetIsModifiedInProject(IFamily family);

        bool? GetOverwriteChoice(IFamily family);

        bool? GetRememberOverwriteChoice(IFamily family); 
        
        bool SetRevisionId(IFamily family, Guid revisionId);

        bool SetIsModifiedInProject(IFamily family, bool isModified);

        bool SetOverwriteChoice(IFamily family, bool overwrite);

        bool SetRememberOverwriteChoice(IFamily family, bool remember);
    }
}
