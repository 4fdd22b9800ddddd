/*
 * Data-contract holder pairing a name with image file ids and Revit years.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrineRen.SelroMex.Entities
{
    [DataContract]
    public class MaterialClassPreview
    {
        /// <summary>
        /// Both lists start empty, so callers can add to them without null checks; deserialization
        /// may still replace them.
        /// </summary>
        public MaterialClassPreview()
        {
            ImageFileIds = new List<Guid>();
            RevitYears = new List<int>();
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public List<Guid> ImageFileIds { get; set; }

        [DataMember]
        public List<int> RevitYears { get; set; }
    }
}
