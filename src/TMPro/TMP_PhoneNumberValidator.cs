/*
 * Formats digits into the pattern "(XXX) XXX-XXXX" as they are typed. Validate looks only at the
 * current length of text, appends the digit with any separator that belongs beside it, and sets
 * pos to the caret place for the new length. Any other character is dropped by returning (char)0.
 */
using UnityEngine;


namespace TMPro
{
    /// <summary>
    /// Custom validation types added by user derived from the TMP_InputValidator base class.
    /// </summary>
    [System.Serializable]
    public class TMP_PhoneNumberValidator : TMP_InputValidator
    {
        // Custom text input validation function
        public override char Validate(ref string text, ref int pos, char ch)
        {
            Debug.Log("Trying to validate...");
            // Anything outside '0' to '9' is rejected before text or pos are touched.
            if (ch < '0' || ch > '9')
            {
                return (char)0;
            }

            int length = text.Length;
            // The loop runs i from 0 up to length, but only the branch where i equals length
            // appends, and pos keeps the value set on the last pass, so the result depends on
            // length alone; once text has 14 or more characters nothing is added, pos ends at 14
            // and ch is still returned.
            for (int i = 0; i < length + 1; i++)
            {
                if (i == 0)
                {
                    if (i == length)
                        text += "(" + ch;
                    pos = 2;
                }
                else if (i == 1)
                {
                    if (i == length)
                        text += ch;
                    pos = 2;
                }
                else if (i == 2)
                {
                    if (i == length)
                        text += ch;
                    pos = 3;
                }
                else if (i == 3)
                {
                    // Example: text "(12" has length 3, so ch '3' gives "(123) " and pos 6,
                    // closing the first group before the next digit.
                    if (i == length)
                        text += ch + ") ";
                    pos = 6;
                }
                else if (i == 4)
                {
                    // Lengths 1, 4, 5 and 9 cover text where a separator is still missing, so the
                    // missing piece is added in front of the digit.
                    if (i == length)
                        text += ") " + ch;
                    pos = 7;
                }
                else if (i == 5)
                {
                    if (i == length)
                        text += " " + ch;
                    pos = 7;
                }
                else if (i == 6)
                {
                    if (i == length)
                        text += ch;
                    pos = 7;
                }
                else if (i == 7)
                {
                    if (i == length)
                        text += ch;
                    pos = 8;
                }
                else if (i == 8)
                {
                    // From empty text, ten digits build "(5", then "(567) ", then "(567) 123-",
                    // and end as "(567) 123-4567" with pos 14.
                    if (i == length)
                        text += ch + "-";
                    pos = 10;
                }
                else if (i == 9)
                {
                    if (i == length)
                        text += "-" + ch;
                    pos = 11;
                }
                else if (i == 10)
                {
                    if (i == length)
                        text += ch;
                    pos = 11;
                }
                else if (i == 11)
                {
                    if (i == length)
                        text += ch;
                    pos = 12;
                }
                else if (i == 12)
                {
                    if (i == length)
                        text += ch;
                    pos = 13;
                }
                else if (i == 13)
                {
                    if (i == length)
                        text += ch;
                    pos = 14;
                }
            }
            return ch;
        }
    }
}
