using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Util
{
    [ComVisible(true)]
    public class ElementNameHelper
    {
        #region public methods

        /// <summary>
        /// Only three placeholders are turned back into characters, and a null name throws.
        /// </summary>
        public static string CleanElementName(string elementName)
        {
            //Replace placeholder values with the characters they stand for before validating the name.

            return GetValidElementName(
                elementName.Replace("&quot;", "\"").Replace("&star;", "*").Replace("&slash;", "/")
                );
        }
        #endregion   

        public static List<char> GetInvalidElementNameCharsList()
        {
            //Get the list of invalid filename characters and then remove the ones we are happy to accept.
            //In this case, / " and *
            return Path.GetInvalidFileNameChars().ToList().Except(new List<char> { '/', '\"', '*' }).ToList();
        }

        #region private methods

        public static string GetValidElementName(string elementName)
        {
            //Go through our element name and replace what we need to.
            GetInvalidElementNameCharsList().ForEach(invalidchar => elementName = elementName.Replace(invalidchar, '-'));


            //Returns our fully updated element name.
            return elementName;
        }
        #endregion
    }
}
