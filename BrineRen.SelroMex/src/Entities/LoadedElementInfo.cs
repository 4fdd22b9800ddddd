using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Information for an element that was loaded from a family or family library.
    /// </summary>
    [Serializable]
    public class LoadedElementInfo
    {
        /// <summary>
        /// The name of the element that was load.
        /// </summary>
        public string ElementName { get; set; }
        /// <summary>
        /// The GUID stored in the element.
        /// </summary>
        public Guid? RevisionId { get; set; }
        /// <summary>
        /// The full type name of the element that was found.
        /// </summary>
        public List<string> TypeNames { get; set; }
        /// <summary>
        /// Whether or not the active revision ID stored on the element was manually modified within the project.
        /// </summary>
        public bool ModifiedInProject { get; set; }
    }
}
