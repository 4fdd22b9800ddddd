using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
    ///<summary>
    /// This is used by a client (WebUploader) to allocate valid, invalid, and duplicate files for the Upload Page
    /// </summary>
    public class ScreenedFileUpload
    {
        /// <summary>
        /// List of valid design family and project files
        /// </summary>
        public List<string> ValidFiles { get; set; }

        /// <summary>
        /// List of valid image preview files (jpg, bmp, png)
        /// </summary>
        public List<string> PreviewImageFiles { get; set; }

        /// <summary>
        /// List of valid XML type catalog files
        /// </summary>
        public List<string> TypeCatalogFiles { get; set; }

        /// <summary>
        /// List of invalid files, based on set of approved file types
        /// </summary>
        public List<string> InvalidFiles { get; set; }

        /// <summary>
        /// List of duplicate files, based on same filename and design program
        /// </summary>
        public List<string> DuplicateFiles { get; set; }

        /// <summary>
        /// Every list starts empty rather than null, so screening code can add files to any bucket
        /// and callers can enumerate the result without null checks.
        /// </summary>
        public ScreenedFileUpload()
        {
            this.ValidFiles = new List<string>();
            this.PreviewImageFiles = new List<string>();
            this.TypeCatalogFiles = new List<string>();
            this.InvalidFiles = new List<string>();
            this.DuplicateFiles = new List<string>();
        }
    }

}
