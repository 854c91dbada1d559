/*
 * Two stateless string helpers: one tests text for being a decimal number or a hex string, and the
 * other converts a NUL-terminated char buffer into a string.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace StampSeal
{
    class Common
    {
        public static bool IsNumeric(string StrTarget, bool Radix)
        {
            double rtnValue;
            bool rtnStatus = false;
            if (Radix)
            {
                if (StrTarget.IndexOf(",") >= 0)
                {
                    rtnStatus = false;
                }
                else
                {
                    // With a null provider the text is parsed by the current culture, and
                    // NumberStyles.Any accepts a trailing sign, so "5-" parses; the check below
                    // rejects a first sign that is the last character.
                    rtnStatus = double.TryParse(StrTarget, System.Globalization.NumberStyles.Any, null, out rtnValue);
                    if (rtnStatus)
                    {
                        if ((StrTarget.IndexOf("-") + 1 == StrTarget.Length) || (StrTarget.IndexOf("+") + 1 == StrTarget.Length))
                        {
                            rtnStatus = false;
                        }
                    }
                }
            }
            else
            {
                // Hex mode accepts only one or more hex digits, with no sign, prefix or spaces, so
                // an empty string fails.
                rtnStatus = Regex.IsMatch(StrTarget, @"\A\b[0-9a-fA-F]+\b\Z");
            }
            return rtnStatus;
        }
        public static string CharArray2String(char[] CharArray)
        {
            string rtnValue = string.Empty;
            // Characters after the first NUL are dropped, and a buffer with no NUL is copied
            // whole.
            for (int LCnt = 0; LCnt < CharArray.Count<char>(); LCnt++)
            {
                // NULL이면 break
                if (CharArray[LCnt] == 0x00)
                {
                    break;
                }
                rtnValue += CharArray[LCnt];
            }
            return rtnValue;
        }
    }
}
