using System.Collections.Generic;
using BrineRen.ValviNor.UI.DataModels;
using BrineRen.ValviNor.UI.Enums;
using BrineRen.ValviNor.UI.ViewModels;

namespace BrineRen.ValviNor.UI.API
{
    /// <summary>
    /// Class ApiHelpers provides the lists
    /// of filters and file type ids
    /// </summary>
    public class ApiHelpers
    {
        /// <summary>
        /// defines the property Filters as a list of filter data models
        /// </summary>
        public List<FilterDataModel> Filters 
        {
            // Each read builds a new list, so changes made by a caller do not carry over to the
            // next read.
            get
            {
                // Name is the label shown to the user and Tag is the value matched. They differ in
                // three entries, so filter on Tag, never on Name.
                return new List<FilterDataModel>
                {
                    new FilterDataModel() { Name = "VDI", Tag = "VDI"},
                    new FilterDataModel() { Name = "EMCS V3-0", Tag = "EMCS V3-0"},
                    new FilterDataModel() { Name = "CIBSE PDT 1", Tag = "CIBSE PDT 1"},
                    new FilterDataModel() { Name = "BIMEPAUS Rev 3", Tag = "BIMEPAUS REVISION 3"},
                    new FilterDataModel() { Name = "NBS", Tag = "NBS"},
                    new FilterDataModel() { Name = "SEEK", Tag = "SEEK"},
                    new FilterDataModel() { Name = "ANZRS V3", Tag = "ANZRS VERSION 3"},
                    new FilterDataModel() { Name = "EMCS V2", Tag = "EMCS V2-0"},
                    new FilterDataModel() { Name = "Master", Tag = "Master"},
                    new FilterDataModel() { Name = "COBie", Tag = "COBie"},
                    new FilterDataModel() { Name = "ADSK", Tag = "ADSK"},
                };
            }
        }


        /// <summary>
        /// defines the property FileTypeIds as a list of file type data models
        /// </summary>
        public List<FileTypeDataModel> FileTypeIds 
        {
            get
            {
                // Ids are FileType enum values, even though the displayed names differ.
                return new List<FileTypeDataModel>
                {
                    new FileTypeDataModel() { Name = "Revit Family", Id = (int)FileType.RFA},
                    new FileTypeDataModel() { Name = "Schedule", Id = (int)FileType.SCHEDULE },
                    new FileTypeDataModel() { Name = "Content Guide", Id = (int)FileType.PDF }
                };
            }
        }
    }
}
