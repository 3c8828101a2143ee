namespace TMPro
{
    /// <summary>
    /// Custom validation types added by user derived from the TMP_InputValidator base class.
    /// </summary>

    [System.Serializable]
    public class TMP_DigitValidator : TMP_InputValidator
    {
        // Custom text input validation function
        public override char Validate(ref string text, ref int pos, char ch)
        {
            // Only ASCII digits pass: each goes onto the end of text and moves the caret one place;
            // returning (char)0 rejects the character.
            if (ch >= '0' && ch <= '9')
            {
                text += ch;
                pos += 1;
                return ch;
            }

            return (char)0;
        }
    }
}
