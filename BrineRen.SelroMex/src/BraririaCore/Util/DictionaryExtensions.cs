using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace BrineRen.BraririaCore.Util
{
    [ComVisible(true)]
    public static class DictionaryExtensions
    {
        #region public methods

        public static bool ContentEquals<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, Dictionary<TKey, TValue> otherDictionary) 
        {
            // Both dictionaries are sorted by key and their pairs compared in order with default
            // equality. A null dictionary counts as empty, so null and an empty dictionary compare
            // equal. For example, {b:2, a:1} and {a:1, b:2} are equal.
            return (otherDictionary ?? new Dictionary<TKey, TValue>()).OrderBy(kvp => kvp.Key).SequenceEqual((dictionary ?? new Dictionary<TKey, TValue>()).OrderBy(kvp => kvp.Key));

        }

        #endregion   
    }
}
