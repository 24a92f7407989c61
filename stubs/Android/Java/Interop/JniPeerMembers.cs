// Stand-in for the Android/Java platform (Java.Interop): nothing here has Android.
// The peer members of a bound Java class: its name, its managed peer type, and the JNI calls of
// its methods and fields. Every call would go into a Java VM, so each throws NotSupportedException.
using System;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        readonly string _jniPeerTypeName;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            _jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public Type ManagedPeerType { get; }

        /// <summary>
        /// Java.Interop looks the Java class up by name and caches it; here any read throws,
        /// including through Java.Lang.Object's ThresholdClass.
        /// </summary>
        public JniType JniPeerType => throw NoJava("class reference");

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        NotSupportedException NoJava(string encodedMember)
        {
            return new NotSupportedException($"{_jniPeerTypeName}: {encodedMember} needs a Java VM; nothing here has Android.");
        }

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers _members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                _members = members;
            }

            /// <summary>
            /// Java.Interop makes the Java object here and returns its reference; this stub throws
            /// before any object exists.
            /// </summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => throw _members.NoJava("constructor " + constructorSignature);

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => throw _members.NoJava("constructor " + constructorSignature);

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers _members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                _members = members;
            }

            /// <summary>
            /// Java.Interop resolves each member by its encoded name and signature and caches the
            /// ID; nothing is looked up here.
            /// </summary>
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => throw _members.NoJava(encodedMember);
        }

        public sealed class JniInstanceFields
        {
            readonly JniPeerMembers _members;

            internal JniInstanceFields(JniPeerMembers members)
            {
                _members = members;
            }

            public int GetInt32Value(string encodedMember, IJavaPeerable self) => throw _members.NoJava(encodedMember);

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => throw _members.NoJava(encodedMember);

            public void SetValue(string encodedMember, IJavaPeerable self, int value) => throw _members.NoJava(encodedMember);

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => throw _members.NoJava(encodedMember);
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers _members;

            internal JniStaticFields(JniPeerMembers members)
            {
                _members = members;
            }

            /// <summary>
            /// Java.Interop reads and writes the Java field itself; these stubs keep no value, so
            /// no set is ever seen by a later get.
            /// </summary>
            public bool GetBooleanValue(string encodedMember) => throw _members.NoJava(encodedMember);

            public int GetInt32Value(string encodedMember) => throw _members.NoJava(encodedMember);

            public float GetSingleValue(string encodedMember) => throw _members.NoJava(encodedMember);

            public JniObjectReference GetObjectValue(string encodedMember) => throw _members.NoJava(encodedMember);

            public void SetValue(string encodedMember, bool value) => throw _members.NoJava(encodedMember);

            public void SetValue(string encodedMember, int value) => throw _members.NoJava(encodedMember);

            public void SetValue(string encodedMember, float value) => throw _members.NoJava(encodedMember);
        }
    }
}
