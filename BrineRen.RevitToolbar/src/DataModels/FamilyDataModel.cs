using System;
using System.Collections.ObjectModel;
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels
{
    /// <summary>
    /// A loadable family, or a group of system types sharing one family name (HasSystemTypes).
    /// </summary>
    public class FamilyDataModel : ElementDataModel
    {
        public IElementId FamilyId { get; set; }

        public string CategoryName { get; set; }

        public bool HasSystemTypes { get; set; }

        public Guid? RevisionId { get; set; }

        public bool? ModifiedInProject { get; set; }

        public byte[] PreviewImageBytes { get; set; }

        public ObservableCollection<FamilySymbolDataModel> Types { get; set; } = new ObservableCollection<FamilySymbolDataModel>();
    }
}
