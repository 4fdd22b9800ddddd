/*
 * Turns Revit internal lengths, which are in feet, into display strings. These can be feet-inch
 * text rounded to 1/256", decimal inches, meters, or nominal inch sizes rounded to 1/32".
 * ReturnLengthDoubleStringValue works by parsing the text that ReturnLengthStringValue builds, so
 * the two formats must stay in step. The voltage and diameter converters scale a parsed number by
 * fixed factors. Every method except ReturnLengthDoubleStringValue catches all exceptions and
 * returns "" or null instead.
 */
using System;
using System.Linq;
using System.Text;

namespace BrineRen.RevitCommon.Helpers
{
    public static class ValueHelper
    {
        public static string ReturnLengthStringValue(string input)
        {
            try
            {
                if (input == null) return "";

                // Handle units of zero end with special condition
                if (input == "0") return "0";

                // Revit API stores the lengths in feet in its internal DB
                double feet = double.Parse(input);
                // The sign is set aside and only the magnitude is split into parts; the minus sign
                // is put back at the end.
                bool isNegative = feet < 0;
                feet = Math.Abs(feet);

                // Remove the ft
                double totalFeet = Math.Floor(feet);


                // Only the fractional foot is kept from here on; for 1.5 ft, totalFeet is 1 and
                // 0.5 remains, which becomes 6 inches.
                feet = feet - totalFeet;


                // Now to the inches
                feet = feet * 12;

                double totalInches = Math.Floor(feet);

                // Lastly, the fraction to 1/256"
                feet = feet - totalInches;
                feet = feet * 256;

                // The remainder is rounded to the nearest 1/256 inch, so the result can be as high
                // as 256.
                double totalFractions = Math.Round(feet, 0);

                int divideBy = 256;

                // A remainder just under one inch rounds to 256/256, so it carries into the next
                // inch, and 12 inches carry into the next foot.
                if (totalFractions == divideBy)
                {
                    totalFractions = 0;
                    totalInches++;
                    if (totalInches == 12)
                    {
                        totalFeet++;
                        totalInches = 0;
                    }
                }
                // The guard is required because 0 % 2 is 0, so a zero numerator would make the
                // halving loop run forever.
                if (totalFractions > 0)
                {
                    // Halving stops at an odd numerator, which leaves the fraction in lowest
                    // terms: for 0.0625 ft, 192/256 reduces to 3/4.
                    while ((totalFractions % 2) == 0)
                    {
                        totalFractions = totalFractions / 2;
                        divideBy = divideBy / 2;
                    }
                }

                // Format the output string
                StringBuilder sb = new StringBuilder();

                // Zero parts are left out, so 1.0 ft gives "1'" with no inch mark. An input such
                // as "0.0" gives "", because the check for zero above is an exact string match.
                if (totalFeet > 0)
                    sb.AppendFormat("{0}'", totalFeet);

                if (totalInches > 0)
                {
                    if (sb.Length > 0) sb.Append(" ");
                    sb.Append(totalInches);
                }

                if (totalFractions > 0)
                {
                    if (sb.Length > 0) sb.Append(" ");
                    sb.AppendFormat("{0}/{1}", totalFractions, divideBy);
                }

                if (totalInches > 0 || totalFractions > 0)
                    sb.Append("\"");

                // The sign is added only when something was printed, so a tiny negative value that
                // rounds to nothing returns "".
                if (isNegative && sb.Length > 0) sb.Insert(0, "-");

                return sb.ToString();
            }
            catch
            {
                return "";
            }
        }

        public static string ReturnLengthDoubleStringValue(string input)
        {
            if (input == null) return "";

            // The value is first formatted as feet-inch text, for example "1' 6 3/4\"". That text
            // is then parsed back into decimal inches, here 18.750.
            input = ValueHelper.ReturnLengthStringValue(input);
            if (input.Length == 0) return "";
            // Returns double string value from revit units
            bool containsFeetValue;
            string feetValue = "";
            int indexOfFirstIncrement;
            string wholeInches;

            if(input.IndexOf("'") == -1)
            {
                containsFeetValue = false;
            }
            else
            {
                containsFeetValue = true;
                int indexOfFeet = input.IndexOf("'");
                feetValue = input.Substring(0, indexOfFeet);

                string indexRestOfString = "";
                // With no space after the feet there are no inches, so "2'" returns "24.000"
                // directly.
                if (input.IndexOf(" ") == -1)
                {
                    return (Convert.ToDouble(feetValue) * 12.0).ToString("0.000");
                }
                else 
                {
                    // This skips the apostrophe and the space after it, leaving only the inch
                    // part, such as "6 3/4\"".
                    indexRestOfString = input.Substring(indexOfFeet + 2);
                    input = indexRestOfString;
                    
                }

            }

            // Code to determine inches *ONLY* value pulled from inputs
            indexOfFirstIncrement = input.IndexOf(" ");
            wholeInches = null;

            // A space separates whole inches from the fraction, as in "6 3/4\"".
            if (!(indexOfFirstIncrement == -1))
            {
                wholeInches = input.Substring(0, indexOfFirstIncrement);
            }
            else if (input.IndexOf("/") != -1)
            {
                // Only a fraction, no whole inches
                wholeInches = "0";
            }
            else
            {
                // This is the whole-inches-only case: the trailing inch mark is dropped, so "6\""
                // becomes "6".
                wholeInches = input.Substring(0, (input.Count()) - 1);
            }


            // Code to apply the division ('/') in fraction values
            string calculatedInches = "";
            if (!(input.IndexOf("/") == -1))
            {
                // When there are no whole inches, indexOfFirstIncrement is -1, so the numerator
                // starts at position 0.
                int numeratorLength = (input.IndexOf("/") - (indexOfFirstIncrement + 1));
                string numeratorText = input.Substring(indexOfFirstIncrement + 1, numeratorLength);
                // The denominator runs from after the slash up to the final inch mark; for "6
                // 3/4\"" it is "4".
                string denominatorText = input.Substring(input.IndexOf("/") + 1, (input.Count()) - 1 - (input.IndexOf("/") + 1));

                calculatedInches = (Convert.ToDouble(wholeInches) + (Convert.ToDouble(numeratorText) / Convert.ToDouble(denominatorText))).ToString("0.000");
            }
            else
            {
                // Whole inches are padded as text to match the three-decimal format of the
                // fraction branch.
                calculatedInches = $"{wholeInches}.000";
            }

            if(containsFeetValue)
            {
                // Feet are added back as inches: 12 + 6.75 gives "18.750".
                double feetConvert = Convert.ToDouble(feetValue) * 12.0;
                calculatedInches = (Convert.ToDouble(calculatedInches) + feetConvert).ToString("0.000");
            }
            

            return calculatedInches;
        }

        public static string ConvertVoltageToRevitDoubleUnit(string input)
        {
            try
            {
                double voltInput = double.Parse(input);

                // The parsed value is divided by 0.3048 squared and rounded to two decimals. Text
                // that cannot be parsed gives null.
                var voltToRevit = voltInput / (Math.Pow(.3048,2));
                voltToRevit = Math.Round(voltToRevit, 2);

                return voltToRevit.ToString();
            }
            catch
            {
                return null;
            }
        }

        public static string ConvertDiameterToRevitDoubleUnit(string input)
        {
            try
            {
                double ductInput = double.Parse(input);

                // The value is multiplied by 12 and by a fixed factor, with no rounding. Text that
                // cannot be parsed gives null.
                var ductToRevit = ductInput * 12.0 * 0.0069435;

                return ductToRevit.ToString();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Meters are feet times 0.3048, rounded to four decimals. The fractional unit reuses the
        /// feet-inch formatter on the double's text. Any other unit throws, and the catch turns
        /// that into null.
        /// </summary>
        [Obsolete("Use ConvertInteralValueToUnitTypeIdLengthValue")]
        public static string ConvertInteralValueToDisplayUnitTypeLengthValue(double input, DisplayUnitType displayType)
        {
            // Function converts the internal length units to selected display unit type i.e. Meters, Feet & Inches Fractional

            try
            {
                object output;

                switch (displayType)
                {
                    case DisplayUnitType.DUT_METERS:

                        output = Math.Round(input * 0.3048, 4);
                        break;
                    case DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES:
                        output = ReturnLengthStringValue(input.ToString());
                        break;
                    default:
                        throw new Exception("Not supported");
                }

                return output.ToString();
            }
            catch
            {
                return null;
            }
        }

        public static string ConvertInteralValueToUnitTypeIdLengthValue(double input, IForgeTypeId unitTypeId)
        {
            // Function converts the internal length units to selected display unit type i.e. Meters, Feet & Inches Fractional

            try
            {
                object output;

                // The unit is matched by exact type id string. An unknown id, or a null
                // unitTypeId, ends in the catch and returns null.
                switch (unitTypeId.TypeId)
                {
                    case "autodesk.unit.unit:meters-1.0.0":

                        output = Math.Round(input * 0.3048, 4);
                        break;
                    case "autodesk.unit.unit:feetFractionalInches-1.0.0":
                        output = ReturnLengthStringValue(input.ToString());
                        break;
                    default:
                        throw new Exception("Not supported");
                }

                return output.ToString();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// This follows the same steps as ReturnLengthStringValue, but rounds to 1/32 inch, always
        /// reports in inches, and does not handle the sign. The return type is object, but every
        /// path returns a string.
        /// </summary>
        public static object NominalDiameterSizeString(string input)
        {
            try
            {
                if (input == null) return "";
                // Handle units of zero end with special condition
                if (input == "0") return "0";

                // Revit API stores the lengths in feet in its internal DB
                double feet = double.Parse(input);

                // The extreme double values are treated as having no size and return "".
                if (feet == double.MaxValue || feet == double.MinValue) return "";

                // Remove the ft
                double totalFeet = Math.Floor(feet);

                feet = feet - totalFeet;

                // Now to the inches
                feet = feet * 12;

                double totalInches = Math.Floor(feet);

                // Lastly, the fraction to 1/32"
                feet = feet - totalInches;
                feet = feet * 32;

                double totalFractions = Math.Round(feet, 0);

                int divideBy = 32;

                // A remainder that rounds to 32/32 carries into the next inch, and 12 inches carry
                // into a foot, which is then folded back into inches below.
                if (totalFractions == divideBy)
                {
                    totalFractions = 0;
                    totalInches++;
                    if (totalInches == 12)
                    {
                        totalFeet++;
                        totalInches = 0;
                    }
                }
                if (totalFractions > 0)
                {
                    // As above, halving reduces the fraction: for 0.0625 ft, 24/32 becomes 3/4,
                    // giving "3/4\"".
                    while ((totalFractions % 2) == 0)
                    {
                        totalFractions = totalFractions / 2;
                        divideBy = divideBy / 2;
                    }
                }

                // Format the output string
                StringBuilder sb = new StringBuilder();

                // Whole feet are folded into the inches, so exactly 1.0 ft formats as 12".
                totalInches += totalFeet * 12;
                totalFeet = 0;
                if (totalInches > 0)
                {
                    if (sb.Length > 0) sb.Append(" ");
                    sb.Append(totalInches);
                }

                if (totalFractions > 0)
                {
                    if (sb.Length > 0) sb.Append(" ");
                    sb.AppendFormat("{0}/{1}", totalFractions, divideBy);
                }

                if (totalInches > 0 || totalFractions > 0)
                    sb.Append("\"");

                return sb.ToString();
            }
            catch
            {
                return "";
            }

        }
    }
}
