/*
 * Item model for the catalog views, derived from Prism's BindableBase so that bound views can be
 * told when Parameters changes. An instance is built either empty or from an AngaraDataModel. Most
 * display text is computed on each read from the stored fields, and each string carries its own
 * label prefix. ProductRangeText and ProductCodeText read from Parameters, which is why its setter
 * notifies them as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Mvvm;
using BrineRen.ValviNor.UI.Enums;

namespace BrineRen.ValviNor.UI.DataModels
{
    [Serializable]
    public class DorbeliaDataModel : BindableBase
    {
        private string _title;
        public DorbeliaDataModel()
        {

        }

        /// <summary>
        /// Copies only three fields. Title goes through its setter, so LowerTitle is filled in and
        /// a null title throws.
        /// </summary>
        public DorbeliaDataModel(AngaraDataModel data, int revityear)
        {
            CurrentRevisionId = data.CurrentRevisionId;
            Title = data.Title;
            RepositoryFileId = data.RepositoryFileId;
        }

        public string CurrentRevisionId { get; set; }
        public string RepositoryFileId { get; set; }

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                LowerTitle = value.ToLower();
            }
        }
        public string LowerTitle { get; private set; }

        public bool HasTypeCatalog { get; set; }
        public string RevisionNumber { get; set; }
        public string Category { get; set; }
        public string Filename { get; set; }

        public DateTime? Created { get; set; }

        public DesignProgram? MinDesignProgram { get; set; }

        /// <summary>
        /// Example: Revit2018 gives "Minimum Revit Year: 2018". A program with no year, such as
        /// plain Revit or AutoCAD, gives an empty string, and so does an unset value.
        /// </summary>
        public string MinRevitYear
        {
            get
            {
                if (MinDesignProgram.HasValue)
                {
                    var year = MinDesignProgram.Value.ToRevitYear();
                    return year.HasValue ? $"Minimum Revit Year: {year.Value}" : string.Empty;
                }

                return string.Empty;
            }
        }

        public FileType FileType { get; set; }
        public List<ApiTag> Tags { get; set; }

        public List<ChannelDataModel> Channels { get; set; }

        public bool IsPdf => FileType == FileType.PDF;

        List<ParameterDataModel> _parameters = new List<ParameterDataModel>();

        /// <summary>
        /// Also raises ProductRangeText and ProductCodeText, because both are computed from this
        /// list and bound labels would otherwise keep their old text.
        /// </summary>
        public List<ParameterDataModel> Parameters
        {
            get => _parameters;
            set
            {
                _parameters = value;
                RaisePropertyChanged("Parameters");
                RaisePropertyChanged("ProductRangeText");
                RaisePropertyChanged("ProductCodeText");
            }
        }

        public string RevisionNumberText => "Revision: " + RevisionNumber;
        public string CategoryText => "Category: " + Category;
        public string FilenameText => "Filename: " + Filename;
        /// <summary>
        /// A null Created interpolates as nothing, which leaves only the label.
        /// </summary>
        public string RevisionDate => $"Revision Created: {Created}";
        /// <summary>
        /// Only RFA files get text. It uses the first parameter named ProductLine; if there is
        /// none, the null value leaves just "Product Line: ".
        /// </summary>
        public string ProductRangeText =>
            FileType.Equals(FileType.RFA)
                ? "Product Line: " + (Parameters.FirstOrDefault(x => x.Name.Equals("ProductLine"))?.Value)
                : "";
        public string ProductCodeText =>
            FileType.Equals(FileType.RFA)
             ? "Product Code: " + Parameters.FirstOrDefault(x => x.Name.Equals("ProductCode"))?.Value : "";

        public int PreviewImageSize => 100;

        /// <summary>
        /// Prefixes the relative PreviewImageUrl with the service base and appends ".png".
        /// </summary>
        public string AbsolutePreviewImageUrl => "https://licensing.addin-vendor.example/addins/catalog/api" + PreviewImageUrl + ".png";
        public string PreviewImageUrl { get; set; }
    }
}
