/*
 * Records an element type with its category name. Family name, revision id and parameters are not
 * set by the constructor and stay null until assigned.
 */
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsSystemType : AnalyticsElement
    {
        public string CategoryName
        {
            get;
            set;
        }

        public string FamilyName
        {
            get;
            set;
        }

        public Guid? RevisionId
        {
            get;
            set;
        }

        /// <summary>
        /// Null by default, unlike the family instance record, which starts with an empty list.
        /// </summary>
        public List<AnalyticsTypeParameter> Parameters
        {
            get;
            set;
        }

        public AnalyticsSystemType(IElementType elementType) : base(elementType)
        {
            CategoryName = elementType.CategoryName;
        }
    }
}
