namespace GEN.DAQ.RPC.eDrive.Demo
{
    using System;


    /// <summary>
    /// This class shall only contain utility methods of converting datatypes.
    /// </summary>
    public class Conversion
    {
        /// <summary>
        /// Give back invalid value e.g. a string for number representation
        /// </summary>
        public static string InvalidValue = "- - -";

        /// <summary>
        ///  Convert a number of seconds into n-Hours n-Minutes n-Seconds, H:MM:SS
        /// </summary>
        /// <param name="aSeconds">Number of Seconds</param>
        /// <returns>n-Hours n-Minutes n-Seconds</returns>
        public static string SecToHourStr(double aSeconds)
        {
            string lPrefix = "";
            double lTmpSeconds = aSeconds;
            if (aSeconds < 0)
            {
                lPrefix = "- ";
                lTmpSeconds = -aSeconds;
            }

            // The negative sign is split off first so the truncation works on the magnitude. For
            // example, -3725 becomes "- 1:02:05".
            int lHour = (int)Math.Truncate(lTmpSeconds / 3600.0);
            lTmpSeconds = lTmpSeconds - (lHour * 3600);

            int lMinutes = (int)Math.Truncate(lTmpSeconds / 60.0);
            lTmpSeconds = lTmpSeconds - (lMinutes * 60);

            int lSec = (int)Math.Truncate(lTmpSeconds);

            string lRetString = string.Format("{0}{1}:{2:00}:{3:00}",
                                        lPrefix, lHour,
                                        lMinutes, lSec);
            return lRetString;
        }

        #region Convert byte values to string

        /// <summary>
        /// Convert byte values to string
        /// </summary>
        /// <param name="nBytes">Values given in bytes</param>
        /// <returns>String according the highest value.</returns>
        public static string ConvertToBytes(long nBytes)
        {
            int lSizeExponent = 1;

            // Default value in bytes.
            double lValue = 0;

            // Default no suffix.
            string strSuffix = "";

            // The logarithm of the base 2 of nBytes, rounded. The initial value of lSizeExponent is 1.
            if (nBytes > 0)
            {
                // This is the power of two closest to nBytes. Because of the rounding, 768 bytes
                // (exponent 9.58, rounded to 10) is already shown as "0.75 K". Zero and negative
                // counts keep exponent 1 and print as plain numbers.
                lSizeExponent = (int)Math.Round(Math.Log(nBytes) / Math.Log(2));

            }

            if (lSizeExponent > 59)
            {
                lValue = nBytes / Math.Pow(2, 60);
                strSuffix = "E";
            }
            else if (lSizeExponent > 49)
            {
                lValue = nBytes / Math.Pow(2, 50);
                strSuffix = "P";
            }
            else if (lSizeExponent > 39)
            {
                lValue = nBytes / Math.Pow(2, 40);
                strSuffix = "T";
            }
            else if (lSizeExponent > 29)
            {
                lValue = nBytes / Math.Pow(2, 30);
                strSuffix = "G";
            }
            else if (lSizeExponent > 19)
            {
                lValue = nBytes / Math.Pow(2, 20);
                strSuffix = "M";
            }
            else if (lSizeExponent > 9)
            {
                lValue = nBytes / Math.Pow(2, 10);
                strSuffix = "K";
            }
            else
            {
                lValue = nBytes;
            }
            if (string.IsNullOrEmpty(strSuffix))
            {
                // Plain byte counts have no fixed decimals and no trailing space, unlike the
                // prefixed form.
                return lValue.ToString();
            }
            else
            {
                return string.Format("{0:0.00}", lValue) + " " + strSuffix;
            }
        }
        #endregion Convert byte values to string


        #region convert value to chanceover

        internal static void ChangeOverConvert(double dValue, double dChangeOver, long nDecimalDigits, out long nChangeOvers, out long nUnits, out long nDecimals)
        {
            nChangeOvers = 0;
            nUnits = 0;
            nDecimals = 0;
            // Round the compared value half of the most significant decimal value.

            double dTemp = Math.Abs(dValue) + 0.5 / Math.Pow(10, nDecimalDigits);
            bool bDecimals = false;
            if (dChangeOver > 1)
            {
                bDecimals = true;  // Decimal makes only sense for numbers > 1.
            }

            if (bDecimals)
            {
                nChangeOvers = (long)(dTemp / dChangeOver);
                dTemp -= nChangeOvers * dChangeOver;
            }

            nUnits = (long)(dTemp);
            dTemp -= nUnits;

            nDecimals = (long)(dTemp * Math.Pow(10, nDecimalDigits));
        }


        /// <summary>
        /// Decompose the value in change over counter, mayor unit counter and decimal unit counter.
        /// If value lower one change over ingnore decimal accuracy.
        /// </summary>
        /// <param name="dValue">Value for conversion.</param>
        /// <param name="lDecimalAccuracy">Maximal allowed number of decimals.</param>
        /// <param name="dChangeOver">Changeover for converting units.</param>
        /// <param name="szUnit">Unit of the given value.</param>
        /// <returns>String as change over format.</returns>
        public static string ConvertChangeOverToString(double dValue, long lDecimalAccuracy, double dChangeOver, string szUnit)
        {
            string strTime = "";

            if (dChangeOver < 0)
            {
                return strTime;
            }

            if (lDecimalAccuracy < 0)
            {
                lDecimalAccuracy = 0;
            }

            // Values up to 1 in magnitude, and changeovers of 1 or less, skip the changeover form
            // and fall back to engineering formatting.
            if ((Math.Abs(dValue) <= 1) || (dChangeOver <= 1))
            {
                return ConvertDoubleToString(dValue, (int)lDecimalAccuracy, szUnit);
            }

            if (Math.Abs(dValue) < dChangeOver)
            {
                return ConvertDoubleToStringDecAcc(dValue, (int)lDecimalAccuracy, szUnit);
            }

            // nSignif is the number of digits in the changeover, used to zero-pad the units field.
            // For a changeover of 60, that is 2 digits, so 3725.5 prints as "62:05.5" with one
            // decimal.
            int nSignif = (int)Math.Floor(Math.Log10(Math.Abs(dChangeOver)));
            nSignif++;
            long lChangeOvers;
            long lUnits;
            long lDecimals;


            ChangeOverConvert(dValue, dChangeOver, lDecimalAccuracy, out lChangeOvers, out lUnits, out lDecimals);

            if (dValue < 0)
            {
                strTime += "-";
            }

            string szDecimalDelimiter = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            if (lChangeOvers > 0)
            {
                strTime += lChangeOvers.ToString();
                strTime += ":";
            }


            strTime += lUnits.ToString(new string('0', nSignif));

            if (lDecimalAccuracy > 0)
            {
                strTime += szDecimalDelimiter;
                strTime += lDecimals.ToString(new string('0', (int)lDecimalAccuracy));
            }

            return strTime;
        }


        /// <summary>
        /// Convert string to double with given High number value .
        /// </summary>
        /// <param name="strValue">String value for converting.</param>
        /// <param name="dChangeOver">High number change over.</param>
        /// <returns>double converted from string.</returns>
        public static double ConvertStringToChangeOver(string strValue, double dChangeOver)
        {
            if ((strValue == null) || (strValue.Length == 0))
            {
                return double.NaN;
            }

            bool bNegativ = false;
            double dValue = 0;

            if (strValue.IndexOf(':') != -1)
            {
                string []strSplit = strValue.Split(':');
                double dChangeOvers;
                // Only the first field before ':' is taken as the changeover count, and text after
                // a second ':' is ignored. Its sign applies to the whole result, so "-1:30" with a
                // changeover of 60 gives -90.
                if ((strSplit.Length > 0) && double.TryParse(strSplit[0].Trim(), out dChangeOvers))
                {
                    if (dChangeOvers < 0)
                    {
                        bNegativ = true;
                        dChangeOvers = -dChangeOvers;
                    }

                    dValue += dChangeOvers * dChangeOver;

                }

                if (strSplit.Length > 1)
                {
                    strValue = strSplit[1];
                }
                else {
                    strValue = "";
                }

            }

            if (strValue.Length == 0)
            {
                return dValue;
            }

            // The remainder can carry an engineering prefix, and a text that cannot be parsed
            // makes the whole result NaN.
            dValue += ConvertStringToDouble(strValue);

            if (bNegativ)
            {
                return -dValue;
            }

            return dValue;
        }

        #endregion convert value to chanceover


        /// <summary>
        /// Convert string to Time of Day in seconds e.g. "07:46:08" => 27968 seconds.
        /// </summary>
        /// <param name="strTime">The fomat must be HH:MM:SS</param>
        /// <returns>The timestamp in seconds at this day.</returns>
        public static double ConvertStringToSeconds(string strTime)
        {
            DateTime output = new DateTime();
            if (!DateTime.TryParse(strTime, out output))
            {
                return double.NaN;
            }
            // Only the time of day is kept. Any date in the text is dropped, and a date with no
            // time gives 0.
            return output.TimeOfDay.TotalSeconds;
        }

        #region convert value to time format
        /// <summary>
        /// Convert seconds to time or measuring unit
        /// </summary>
        /// <param name="dSeconds">Value in seconds.</param>
        /// <param name="lDecimalAccuracy">Preferred accuracy for extended format.</param>
        /// <returns>Seconds with mesuring unit.</returns>
        public static string ConvertSecondsToString(double dSeconds, long lDecimalAccuracy)
        {
            // Default value in seconds.
            double dValue = dSeconds;
            bool bNegativ = false;
            if (dSeconds < 0)
            {
                bNegativ = true;
                dValue = -dSeconds;
            }


            // Round to the shown accuracy before hours and minutes are split off, so that the
            // rounding carries: 59.6 s gives "0:01:00" and 0.9996 s at 3 digits "0:00:01.000".
            if (lDecimalAccuracy > 0)
            {
                double dScale = Math.Pow(10, lDecimalAccuracy);
                double dWhole = Math.Truncate(dValue);
                dValue = dWhole + Math.Round((dValue - dWhole) * dScale, MidpointRounding.AwayFromZero) / dScale;
            }
            else
            {
                dValue = Math.Round(dValue, 0);
            }

            int nHour, nMin, nSec;
            double dDecimals = 0;
            nHour = (int)Math.Truncate((dValue) / 3600);
            dValue = dValue - nHour * 3600;

            nMin = (int)Math.Truncate((dValue) / 60);
            dValue = dValue - nMin * 60;

            string strDecimal;
            if (lDecimalAccuracy > 0)
            {
                nSec = (int)Math.Truncate(dValue);
                dDecimals = (dValue - nSec) * Math.Pow(10, lDecimalAccuracy);
                string strAccu = ".{0:";

                for (int i = 0; i < lDecimalAccuracy; i++)
                {
                    strAccu = strAccu + "0";
                }
                strAccu = strAccu + "}";
                strDecimal = String.Format(strAccu, dDecimals);

            }
            else
            {
                nSec = (int)Math.Round(dValue, 0);
                dDecimals = 0;
                strDecimal = "";
            }

            string strTime;
            strTime = "";

            // Days are only split off above 24 hours, so exactly 24 hours prints as "24:00:00".
            // Years are 365 days long.
            if (nHour > 24)
            {
                int nDay = nHour / 24;
                nHour -= nDay * 24;

                if (nDay > 365)
                {
                    int nYear = nDay / 365;
                    nDay -= nYear * 365;
                    if (bNegativ)
                    {
                        strTime = string.Format("-{0} {1} {2}:{3:00}:{4:00}",
                                         nYear, nDay, nHour, nMin, nSec) + strDecimal;
                    }
                    else
                    {
                        strTime = string.Format("{0} {1} {2}:{3:00}:{4:00}",
                                     nYear, nDay, nHour, nMin, nSec) + strDecimal;
                    }
                }
                else
                {
                    if (bNegativ)
                    {
                        strTime = string.Format("-{0} {1}:{2:00}:{3:00}",
                                     nDay, nHour, nMin, nSec) + strDecimal;
                    }
                    else
                    {
                        strTime = string.Format("{0} {1}:{2:00}:{3:00}",
                                    nDay, nHour, nMin, nSec) + strDecimal;
                    }
                }
            }
            else
            {
                if (bNegativ)
                {
                    strTime = string.Format("-{0}:{1:00}:{2:00}", nHour, nMin, nSec) + strDecimal;
                }
                else
                {
                    strTime = string.Format("{0}:{1:00}:{2:00}", nHour, nMin, nSec) + strDecimal;
                }
            }
            return strTime;
        }
        #endregion convert value to time format









        #region Conversion methods

        /// <summary>
        /// Find first occurance of a list of characters in a string and return index of occurance
        /// </summary>
        internal static int FindFirstOccurance(string LookIn, string LookFor)
        {
            for (int i = 0; i < LookIn.Length; i++)
            {
                for (int j = 0; j < LookFor.Length; j++)
                {

                    if (LookIn[i] == LookFor[j])
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
        #endregion



        /// <summary>
        /// Convert engineering string to double value
        /// like 1k => 1000
        /// </summary>
        /// <param name="String">Delimiter shall be string nany text can be included to. case sensitive.</param>
        /// <returns>If empty string or invalid to convert return NaN, success return double value.</returns>
        public static double ConvertStringToDouble(string String)
        {
            double dRetVal = Double.NaN;
            string strIn = String;

            if (string.IsNullOrWhiteSpace(strIn))
            {
                return dRetVal;
            }

            strIn = strIn.Trim();
            int nDelimiterPos;
            // The first prefix letter found anywhere in the trimmed text counts. A number in
            // exponent form such as "1e3" has no prefix letter, so it is parsed as a plain number.
            nDelimiterPos = FindFirstOccurance(strIn, catod_engineering_delimiter);
            if (nDelimiterPos == -1)
            {
                // There is no delimiter, try full conversion.
                if (Double.TryParse(strIn, out dRetVal))
                {
                    return dRetVal;
                }
                else
                {
                    return Double.NaN;
                }
            }

            // A prefix is only accepted as the very last character, so "1k5" and "k1" return NaN.
            if (nDelimiterPos != strIn.Length - 1)
            {
                // The delimiter has to be the last char.
                return dRetVal;
            }

            string strValue = strIn.Substring(0, nDelimiterPos);
            char cDelimiter = strIn[nDelimiterPos];


            double dValue = 0;

            // Get the value
            if (!Double.TryParse(strValue, out dValue))
            {
                return dRetVal;
            }

            // Get the multiplier
            int nIndex = FindFirstOccurance(catod_engineering_delimiter, cDelimiter.ToString());
            if (nIndex == -1)
            {
                return Double.NaN;
            }


            // Forces the micro sign to index 6, the same index as 'u', so both spellings give
            // 10^-6.
            if (cDelimiter == 'µ')
            {
                nIndex = 6; // micro at index 6
            }

            // Index 7 ('m') maps directly to 10^-3. Indexes from 8 ('k') upward get one added,
            // because this table has no slot for the 10^0 step.
            if (nIndex > 7)
            {
                // There is no exponent -9. But we want to convert to -9 as multiplier.
                nIndex++;
            }

            // Convert to double.
            dRetVal = dValue;
            // Index 0 maps to 10^-24, so index * 3 - 24 gives the exponent. For example, 'k' is
            // found at 8 and shifted to 9, so "2k" gives 2 * 10^3.
            dRetVal *= Math.Pow(10, nIndex * 3 - 24);
            return dRetVal;

        }

        /// <summary>
        /// Take value and give back value without delimeter and delimter
        /// </summary>
        /// <param name="dValue">Input value</param>
        /// <param name="nSignif">Significance in digits for finding the right delimiter</param>
        /// <param name="engineering_delimiters">Text containing engineering delimeter descriptions</param>
        /// <param name="cDelim">[out] Delimeter string</param>
        /// <param name="nDigits_before_point">[out] Sets number of digits before decimal point</param>
        /// <returns>Scaled double value without delimeter and counter of digits before point</returns>
        internal static double GetIndexAndDelimeter(double dValue,
                                                    int nSignif,
                                                    string engineering_delimiters,
                                                    out char cDelim,
                                                    out int nDigits_before_point,
                                                    string Units)
        {
            cDelim = ' ';
            nDigits_before_point = 1;
            if (dValue == 0 || Double.IsNaN(dValue))
            {
                return dValue;
            }

            if (!EngineeringAllowed(dValue, Units))
            {
                return dValue;
            }

            // Get exponent 
            var exp = (int)Math.Floor(Math.Log10(Math.Abs(dValue)));

            // Number format rounding could cause the one-off error
            // So we adjust accordingly
            double ddValue = Math.Abs(Math.Floor((dValue / Math.Pow(10, exp) * Math.Pow(10, nSignif - 1)) + 0.5));
            long lddValue = (long)ddValue;
            string strddValue = lddValue.ToString();

            if (strddValue.Length > nSignif)
            {
                exp++;
            }

            var mid_point = (engineering_delimiters.Length / 2) * 3;

            // Integer division truncates toward zero, so the tie to an index relies on exp +
            // mid_point being non-negative. The clamp below handles values out of range.
            var index = (exp + mid_point) / 3;
            var max_index = engineering_delimiters.Length - 1;

            if (index < 0 || index > max_index)
            {
                // Values beyond the table range are pinned to the smallest or largest prefix, and
                // exp is reset to that prefix's exponent.
                index = Math.Max(0, Math.Min(index, max_index));
                exp = 3 * index - mid_point;

            }

            cDelim = engineering_delimiters[index];
            // Divides by 10^(index*3-24), so the returned value is the mantissa that goes with
            // cDelim.
            dValue /= Math.Pow(10, index * 3 - mid_point);

            // This is the count of digits shown before the decimal point after scaling. For
            // example, 12345 with 4 significant digits gives exp 4, index 9 ('k'), and 4 + 24 - 27
            // + 1 = 2 digits, as in "12.35".
            nDigits_before_point = exp + mid_point - 3 * index + 1;
            return dValue;
        }

        public static string ConvertFrequencyToString(double Value)
        {
            if (double.IsNaN(Value))
            {
                return InvalidValue;
            }

            string strValue = string.Empty;

            if (Value < 1 && Value > -1)
            {
                // Magnitudes under 1 use general format with no prefix, and the trailing space
                // matches the "value unit" layout of the other branch.
                strValue = Value.ToString("G") + " ";
            }
            else
            {
                strValue = ConvertDoubleToStringTrimmed(Value, 4, null);
            }

            return strValue;
        }
    
        #region rounding values to string


        /// <summary>
        /// Convert a double value to a string representation with resultion significance depending on engineering settings
        /// </summary>
        /// <param name="Value">Input value to be represented</param>
        /// <param name="Signif">Significance in digits</param>
        /// <returns>The String to set the tag to</returns>
        public static string ConvertDoubleToString(double Value, int Signif, string Units)
        {
            // Significance is clamped to the range 4 to 99 before use.
            if (Signif < 4) Signif = 4;
            if (Signif > 99) Signif = 99;

            if (double.IsNaN(Value))
            {
                return InvalidValue;
            }
            int nDigits;
            char cDelim = ' ';

            GetIndexAndDelimeter(Value, Signif, cdtoa_engineering_delimiter, out cDelim, out nDigits, Units);

            // The decimals left over are Signif minus the digits before the point, so the total
            // significant digits stay near Signif. With a 4-digit minimum, 12.345 k is shown as
            // "12.35 k".
            return ConvertDoubleToStringDecAcc(Value, Signif - nDigits, Units);
        }

        /// <summary>    
        /// Convert a double value to a string representation with resolution significance depending on engineering settings
        /// </summary>
        /// <param name="Value">Input value to be represented</param>
        /// <param name="Signif">Significance in digits</param>
        /// <returns>The String to set the tag to</returns>
        [Obsolete("This method is obsolete. The ConvertDoubleToString method requires the technical unit string as extra argument.", true)]
        public static string ConvertDoubleToString(double Value, int Signif)
        {
            return ConvertDoubleToString(Value, Signif, null);
        }


        /// <summary>
        /// Convert a double value to a string with maximal given decimal accuracy
        /// regardless of the engineering settings.
        /// </summary>
        /// <param name="dValue">Input value to be represented.</param>
        /// <param name="nDecAcc">Decimal accuracy.</param>
        /// <returns>Converted number as string.</returns>
        [Obsolete("This method is obsolete. The ConvertDoubleToStringDecAcc method requires the technical unit string as extra argument.", true)]
        public static string ConvertDoubleToStringDecAcc(double dValue, int nDecAcc)
        {
            return ConvertDoubleToStringDecAcc(dValue, nDecAcc, null);
        }

        /// <summary>
        /// Convert a double value to a string with maximal given decimal accuracy
        /// regardless of the engineering settings.
        /// </summary>
        /// <param name="dValue">Input value to be represented.</param>
        /// <param name="nDecAcc">Decimal accuracy.</param>
        /// <param name="Units">The unit the value represents</param>
        /// <returns>Converted number as string.</returns>
        public static string ConvertDoubleToStringDecAcc(double dValue, int nDecAcc, string Units)
        {
            return ConvertDoubleToStringDecAccTrimmed(dValue, nDecAcc, Units, false);
        }

        public static string ConvertDoubleToStringTrimmed(double Value, int Signif, string Units)
        {
            if (Signif < 4) Signif = 4;
            if (Signif > 99) Signif = 99;

            if (double.IsNaN(Value))
            {
                return InvalidValue;
            }
            int nDigits = 1;
            char cDelim = ' ';

            GetIndexAndDelimeter(Value, Signif, cdtoa_engineering_delimiter, out cDelim, out nDigits, Units);

            return ConvertDoubleToStringDecAccTrimmed(Value, Signif - nDigits, Units, true);
        }

        /// <summary>
        /// Convert a double value to a string using the engineering settings.
        /// Trailing zeros are cut out, e.g. 22m2 => 22 m2, and not 22.0 m2.
        /// </summary>
        /// <param name="dValue">Input value to be represented</param>
        /// <param name="Units">The unit the value represents</param>
        /// <param name="nMaxDecAcc">maximal decimal accurcy</param>
        /// <returns>The String to set the tag to</returns>
        public static string ConvertDoubleToStringDecAccTrimmed(double dValue, int nMaxDecAcc, string Units)
        {
            return ConvertDoubleToStringDecAccTrimmed(dValue, nMaxDecAcc, Units, true);
        }

        /// <summary>
        /// Convert a double value to a string with maximal given decimal accuracy regardless of the engineering settings.
        /// </summary>
        /// <param name="dValue">Input value to be represented.</param>
        /// <param name="nMaxDecAcc">Maximal decimal accuracy.</param>
        /// <param name="Units">The unit the value represents</param>
        /// <param name="TrimEndZero">Trim trailing zeros</param>
        /// <returns>Converted number as string.</returns>
        private static string ConvertDoubleToStringDecAccTrimmed(double dValue, int nMaxDecAcc, string Units, bool TrimEndZero)
        {
            string strValue;
            char chrDelimeter;

            if (!Conversion.ConvertDoubleToValueAndDelimiter(dValue, nMaxDecAcc, Units, TrimEndZero, cdtoa_engineering_delimiter, out strValue, out chrDelimeter))
            {
                return InvalidValue;
            }

            strValue += " ";

            if (chrDelimeter != ' ')
            {
                strValue += chrDelimeter.ToString();
            }
            return strValue;
        }

        #endregion rounding values to string


        /// <summary>
        /// Convert millimeter to inch.
        /// </summary>
        /// <param name="dMM">Length in mm.</param>
        /// <returns>Length in inch.</returns>
        public static double ConvertMMToInch(double dMM)
        {
            if (dMM != 0)
            {
                return dMM / 25.4;
            }

            return 0;
        }

        /// <summary>
        /// Convert inch to millimeter.
        /// </summary>
        /// <param name="dInch">Length in inch.</param>
        /// <returns>Length in mm.</returns>
        public static double ConvertInchToMM(double dInch)
        {
            return dInch * 25.4;
        }

        /// <summary>
        /// Convert pixels on x-axes to millimeter.
        /// </summary>
        /// <param name="Pixels">Length in pixels.</param>
        /// <returns>Length in mm.</returns>
        public static double ConvertXPixelsToMM(double Pixels, float DpiX)
        {
            return Conversion.ConvertInchToMM(Conversion.ConvertXPixelsToInch(Pixels, DpiX));
        }

        public static double ConvertXMMToPixels(double mm, float DpiX)
        {
            return DpiX * Conversion.ConvertMMToInch(mm);
        }

        /// <summary>
        /// Convert pixels on x-axes to inch.
        /// </summary>
        /// <param name="dPixels">Length in pixels.</param>
        /// <returns>Length in inch.</returns>
        public static double ConvertXPixelsToInch(double dPixels, float DpiX)
        {
            // A DPI of zero gives infinity or NaN; it does not throw.
            return dPixels / DpiX;
        }

        /// <summary>
        /// Convert inch to pixels on x-axes.
        /// </summary>
        /// <param name="dInch">Length in inch.</param>
        /// <param name="DpiX">DPI on x-axes.</param>
        /// <returns>Length in pixel.</returns>
        public static double ConvertXInchToPixels(double dInch, float DpiX)
        {
            return DpiX * dInch;
        }

        /// <summary>
        /// Convert pixels on y-axes to millimeter.
        /// </summary>
        /// <param name="dPixels">Length in pixels.</param>
        /// <returns>Length in mm.</returns>
        public static double ConvertYPixelsToMM(double dPixels, float DpiY)
        {
            return Conversion.ConvertInchToMM(Conversion.ConvertYPixelsToInch(dPixels, DpiY));
        }

        public static double ConvertYMMToPixels(double dMM, float DpiY)
        {
            return DpiY * Conversion.ConvertMMToInch(dMM);
        }

        /// <summary>
        /// Convert pixels on y-axes to inch.
        /// </summary>
        /// <param name="dPixels">Length in pixels.</param>
        /// <returns>Length in inch.</returns>
        public static double ConvertYPixelsToInch(double dPixels, float DpiY)
        {
            return dPixels / DpiY;
        }

        /// <summary>
        /// Convert inch to pixels on y-axes.
        /// </summary>
        /// <param name="dInch">Length in inch.</param>
        /// <param name="DpiY">DPI on y-axes.</param>
        /// <returns>Length in pixel.</returns>
        public static double ConvertYInchToPixels(double dInch, float DpiY)
        {
            return DpiY * dInch;
        }

        /// <summary>
        /// Convert points to millimeter.
        /// </summary>
        /// <param name="dPoint">Length in points.</param>
        /// <returns>Length in mm.</returns>
        public static double ConvertPointsToMM(double dPoint)
        {
            return Conversion.ConvertInchToMM(Conversion.ConvertPointsToInch(dPoint));
        }

        /// <summary>
        /// Convert points to inch.
        /// </summary>
        /// <param name="Points">Length in points.</param>
        /// <returns>Length in inch.</returns>
        public static double ConvertPointsToInch(double Points)
        {
            if (Points != 0)
            {
                return Points / 72;
            }
            return 0;
        }

        /// <summary>
        /// Convert millimeter to point.
        /// </summary>
        /// <param name="dMM">Length in mm.</param>
        /// <returns>Length in point.</returns>
        public static double ConvertMMToPoint(double dMM)
        {
            return Conversion.ConvertInchToPoint(Conversion.ConvertMMToInch(dMM));
        }

        /// <summary>
        /// Convert inch to point.
        /// </summary>
        /// <param name="dInch">Length in inch.</param>
        /// <returns>Length in point.</returns>
        public static double ConvertInchToPoint(double dInch)
        {
            return dInch * 72;
        }


        /// <summary>
        /// Convert color to rgb unsigned int.
        /// </summary>
        /// <param name="Color">Color for conversion.</param>
        /// <returns>Converted unsigned int of color.</returns>
        public static uint ConvertColorToRGBUint(System.Drawing.Color Color)
        {
            // Alpha is set to 0 first, so the result holds only the RGB bits, as 0x00RRGGBB.
            return (uint)System.Drawing.Color.FromArgb(0, Color).ToArgb();
        }



        /// <summary>
        /// Check whether engineering is allowed for the current value.
        /// </summary>
        /// <param name="Value">Input value.</param>
        /// <param name="Units">Technical unit string.</param>
        /// <returns>true if engineering is allowed, otherwise false.</returns>
        public static bool EngineeringAllowed(double Value, string Units)
        {
            return true;
        }

        /// <summary>
        /// Convert a value to a string using the engineering settings.
        /// </summary>
        public static bool ConvertDoubleToValueAndDelimiter(
            double dValue,
            int nMaxDecAcc,
            string Units,
            bool TrimEndZero,
            string engineering_delimiters,

            out string strValue,
            out char chrDelimeter)
        {
            strValue = string.Empty;
            chrDelimeter = ' ';
            if (double.IsNaN(dValue))
            {
                return false;
            }

            if (nMaxDecAcc < 0) nMaxDecAcc = 0;
            if (nMaxDecAcc > 99) nMaxDecAcc = 99;

            int nDigitsBeforePoint;

            if (!EngineeringAllowed(dValue, Units))
            {

                // No engineering.
                var strPattern = "0";

                int nDigitsBeforePointE;

                // Adding 0.001 keeps Log10 finite for a zero value. The cast truncates toward
                // zero, so for values under 1 the result is at most 0 and is clamped below.
                nDigitsBeforePointE = (int)Math.Log10(Math.Abs(dValue) + 0.001);
                if (nDigitsBeforePointE < 0)
                {
                    nDigitsBeforePointE = 0;
                }

                nMaxDecAcc -= nDigitsBeforePointE;


                if (nMaxDecAcc > 0)
                {
                    var pad = new string('0', nMaxDecAcc);    // String of 0000000...
                    strPattern = strPattern + "." + pad;
                }

                strValue = dValue.ToString(strPattern);

            }
            else
            {
                nDigitsBeforePoint = 1;
                // GetIndexAndDelimeter will set nDigitsBeforePoint as the point by reference.
                dValue = GetIndexAndDelimeter(dValue, 4, engineering_delimiters, out chrDelimeter, out nDigitsBeforePoint, null);

                string strPattern = "{0:0.";

                if (nMaxDecAcc == 0)
                {
                    strPattern = "{0:0}";
                    strValue = string.Format(strPattern, dValue);
                }
                else
                {
                    strPattern += new string('0', nMaxDecAcc);
                    strPattern += "}";
                    strValue = string.Format(strPattern, dValue);
                }
            }

            // The separator is looked up in the current culture, which is the same culture the
            // string.Format and ToString calls above format with. Only the first character after
            // it is skipped, so this assumes a separator one character long.
            int pos = strValue.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            string strValue1 = strValue;
            string strValue2 = string.Empty;
            if (pos != -1)
            {
                strValue1 = strValue.Substring(0, pos);
                strValue2 = strValue.Substring(pos + 1);
                if (TrimEndZero)
                {
                    // Trimming can leave an empty fraction. In that case the separator is left out
                    // as well, so 12.00 becomes "12".
                    strValue2 = strValue2.TrimEnd(new char[] { '0' });
                }
            }

            strValue = strValue1;
            if (strValue2.Length > 0)
            {
                strValue = strValue + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                strValue = strValue + strValue2;
            }
            strValue = strValue.Trim();

            return true;
        }



        /// <summary>
        /// Convert temperature value from Celcius to Fahrenheit.
        /// </summary>
        /// <param name="dTempInCelcius">Temp. in Celcius</param>
        /// <returns>Temp. in Fahrenheit</returns>
        public static double ConvertCelciusToFahrenheit(double dTempInCelcius)
        {
            if (double.IsNaN(dTempInCelcius))
            {
                return dTempInCelcius;
            }

            return dTempInCelcius * 1.8 + 32;
        }

        /// <summary>
        /// Convert temperature value from Celcius to Kelvin.
        /// </summary>
        /// <param name="dTempInCelcius">Temp. in Celcius</param>
        /// <returns>Temp. in Kelvin</returns>
        public static double ConvertCelciusToKelvin(double dTempInCelcius)
        {
            if (double.IsNaN(dTempInCelcius))
            {
                return dTempInCelcius;
            }

            return dTempInCelcius + 273.15;
        }
    




        #region lookups
        /// <summary>
        /// This parse table has no space and lists 'u' as micro, so from index 8 ('k') on, each
        /// letter sits one slot below its place in the format table. The parser makes up for this
        /// by shifting those indexes up by one.
        /// </summary>
        static string catod_engineering_delimiter = "yzafpnumkMGTPEZYµ";
        /// <summary>
        /// Index 8 holds a space for "no prefix", so half the length (8) times 3 gives a midpoint
        /// exponent of 24: index 0 is 10^-24 (y), index 8 is 10^0, and index 16 is 10^24 (Y).
        /// </summary>
        static string cdtoa_engineering_delimiter = "yzafpnµm kMGTPEZY";
        #endregion lookups
    }
}
