/*
 * Holds a usergroup's id and name.
 */
using System;

namespace BrineRen.SelroMex.Entities.Licensing
{
    public class UsergroupSimple
    {
        #region Instance Properties

        /// <summary>
        /// Nullable; the parameterless constructor leaves it null, while the other always sets a
        /// value.
        /// </summary>
        public Guid? UsergroupId { get; set; }

        public string Name { get; set; }

        #endregion

        #region Constructors

        public UsergroupSimple(Guid id, string name)
        {
            UsergroupId = id;
            Name = name;
        }


        public UsergroupSimple()
        {
        }

        #endregion
    }
}
