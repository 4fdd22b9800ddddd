/*
 * Groups the items a user is notified about: repository files and batches split into admin and
 * user lists, plus content requests. Each list starts empty.
 */
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
    public class UserNotifications
    {
        public List<RepositoryFile> AdminFiles { get; set; } = new List<RepositoryFile>();
        public List<RepositoryFile> UserFiles { get; set; } = new List<RepositoryFile>();
        public List<RepositoryBatch> AdminBatches { get; set; } = new List<RepositoryBatch>();
        public List<RepositoryBatch> UserBatches { get; set; } = new List<RepositoryBatch>();
        public List<ContentRequestModel> ContentRequests { get; set; } = new List<ContentRequestModel>();
    }
}
