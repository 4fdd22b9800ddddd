/*
 * Describes one uploaded file revision and the user who uploaded it.
 */
using System;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    public class UploadNotificationInfo
    {
        public string Filename { get; set; }
        public int RevisionNumber { get; set; }
        public FileType FileType { get; set; }
        public Guid FileId { get; set; }
        public Guid FileRevisionId { get; set; }
        public Guid UploadingUserId { get; set; }
        public string Notes { get; set; }

        /// <summary>
        /// The text omits RevisionNumber, FileId and Notes and identifies the revision only by
        /// FileRevisionId.
        /// </summary>
        public override string ToString() => $"File = {Filename}, Type = {FileType}, Revision = {FileRevisionId}, User = {UploadingUserId}";
    }
}
