/*
 * Gathers what callers do with one open document: element lookup and deletion, schema erasure,
 * units, warnings, phases, family editing and loading, and saving or closing. The IElement,
 * IFamily and IUIDocument objects it returns lead on to the other interfaces.
 */
using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Document; only the members callers use.
    /// </summary>
    public interface IDocument
    {
        IElement GetElement(IElementId elementId);
        /// <summary>
        /// Lookup keyed by a raw numeric id instead of an IElementId wrapper.
        /// </summary>
        IElement GetElement(long p);
        IProjectInfo ProjectInformation { get; }
        void EraseSchemaAndAllEntities(ISchema schema);
        IApplication Application { get; }
        /// <summary>
        /// This overload returns a bool, while the one below takes a flag and returns nothing.
        /// </summary>
        bool Close();
        void Close(bool p);
        ICollection<IElementId> Delete(IElement element);
        ICollection<IElementId> Delete(IElementId element);
        DisplayUnit DisplayUnitSystem { get; }
        IDocument EditFamily(IFamily family);
        IUnits GetUnits();
        void SetUnits(IUnits units);
        IList<IFailureMessage> GetWarnings();
        IModelPath GetWorksharingCentralModelPath();
        bool IsDetached { get; }
        bool IsFamilyDocument { get; }
        bool IsWorkshared { get; }
        IFamily LoadFamily(string _filename, IFamilyLoadOptions options, IFamily family);
        IFamilySymbol LoadFamilySymbol(string path, string typename, IFamilyLoadOptions options);
        IUIDocument NewUIDocument();
        string PathName { get; }
        IList<IPhase> Phases { get; }
        void Save();
        void SaveAs(string viewPath, bool overwriteIfFileExists);
        void SaveAs(string viewPath);
        ISettings Settings { get; }
        ISiteLocation SiteLocation { get; }
        IElement get_Element(IElementId id);
    }
}
