/*
 * Lists search matching modes such as exact, partial and synonym; marked Obsolete.
 */
using System;

namespace BrineRen.SelroMex.Entities
{
    [Obsolete("last valid in 3.5.0.0")]
    public enum SearchSubfield
    {
        English,
        ExactMatch,
        PartialMatch,
        Synonym,
        CamelCase
    }
}
