// Stand-in for the Android/Java platform (Java.Interop): nothing here has Android.
using System;

namespace Java.Interop
{
    /// <summary>Names the Java type parameters of a bound generic Java type.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
