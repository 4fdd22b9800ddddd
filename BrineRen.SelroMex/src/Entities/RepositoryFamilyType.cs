/*
 * Holds a family type's name, a separate searchable name, and its parameter list, which starts
 * null.
 */
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
    public class RepositoryFamilyType
    {
        public string Name { get; set; }

        public string SearchableName { get; set; }

        public List<RepositoryParameter> Parameters { get; set; }
    }
}
