// Stand-in for TextMeshPro's validator base class, which no registry serves. Not TextMeshPro itself.
using UnityEngine;

namespace TMPro
{
    public abstract class TMP_InputValidator : ScriptableObject
    {
        public abstract char Validate(ref string text, ref int pos, char ch);
    }
}
