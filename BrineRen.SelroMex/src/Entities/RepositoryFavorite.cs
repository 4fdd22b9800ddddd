/*
 * Links a username to a file id in a numbered repository, under its own favorite id.
 */
using System;

namespace BrineRen.SelroMex.Entities
{
    public class RepositoryFavorite
    {
        public Guid FavoriteId { get; set; }
        public string Username { get; set; }
        public Guid FileId { get; set; }
        public int RepositoryNumber { get; set; }
    }
}
