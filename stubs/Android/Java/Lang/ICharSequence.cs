// Stand-in for the Java platform (Java.Lang): nothing here has Android.
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>Text as Java hands it around; ToString gives the characters.</summary>
    public partial interface ICharSequence : IJavaObject, IEnumerable<char>
    {
        int Length();
    }
}
