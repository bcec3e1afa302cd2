// Stand-in for the Android platform (see README). The members a bound type reaches its Java class
// through. No Java runs here: a constructor makes, and a call or field read is answered by, the
// plain Java objects of JavaObjects.cs.
namespace Java.Interop;

public class JniPeerMembers
{
    public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
    {
        JniPeerTypeName = jniPeerTypeName ?? throw new ArgumentNullException(nameof(jniPeerTypeName));
        ManagedPeerType = managedPeerType ?? throw new ArgumentNullException(nameof(managedPeerType));
        IsInterface = isInterface;
        JniPeerType = new JniType(jniPeerTypeName);
        InstanceMethods = new JniInstanceMethods(jniPeerTypeName);
        StaticMethods = new JniStaticMethods(jniPeerTypeName);
        StaticFields = new JniStaticFields(jniPeerTypeName);
    }

    public string JniPeerTypeName { get; }

    public Type ManagedPeerType { get; }

    public bool IsInterface { get; }

    public JniType JniPeerType { get; }

    public JniInstanceMethods InstanceMethods { get; }

    public JniStaticMethods StaticMethods { get; }

    public JniStaticFields StaticFields { get; }

    public sealed unsafe class JniInstanceMethods
    {
        readonly string javaClass;

        internal JniInstanceMethods(string javaClass)
        {
            this.javaClass = javaClass;
        }

        /// <summary>
        /// The virtual, nonvirtual and abstract calls below all take this one path by this class's
        /// name, unlike JNI, where a nonvirtual call ignores overrides in the object's class.
        /// </summary>
        object Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            => JavaObjects.Invoke(javaClass, self.PeerReference.Handle, encodedMember, JavaObjects.Parameters(encodedMember), parameters);

        /// <summary>A new object of the class the managed type is bound to.</summary>
        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            => new JniObjectReference(JavaObjects.New(JavaObjects.JavaClassOf(declaringType)));

        /// <summary>
        /// Empty, and StartCreateInstance ignores the constructor signature and arguments, so no
        /// Java constructor runs with the values given, whereas the library's pair constructs the
        /// Java object with them.
        /// </summary>
        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);

        public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);

        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);

        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new((IntPtr)Invoke(encodedMember, self, parameters));

        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new((IntPtr)Invoke(encodedMember, self, parameters));

        public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean(Invoke(encodedMember, self, parameters));

        public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean(Invoke(encodedMember, self, parameters));

        public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Invoke(encodedMember, self, parameters));

        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32(Invoke(encodedMember, self, parameters));

        public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64(Invoke(encodedMember, self, parameters));

        public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64(Invoke(encodedMember, self, parameters));

        public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle(Invoke(encodedMember, self, parameters));

        public float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle(Invoke(encodedMember, self, parameters));
    }

    public sealed unsafe class JniStaticMethods
    {
        readonly string javaClass;

        internal JniStaticMethods(string javaClass)
        {
            this.javaClass = javaClass;
        }

        object Invoke(string encodedMember, JniArgumentValue* parameters)
            => JavaObjects.Invoke(javaClass, IntPtr.Zero, encodedMember, JavaObjects.Parameters(encodedMember), parameters);

        public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Invoke(encodedMember, parameters);

        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => new((IntPtr)Invoke(encodedMember, parameters));

        public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => Convert.ToBoolean(Invoke(encodedMember, parameters));

        public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => Convert.ToInt32(Invoke(encodedMember, parameters));

        public float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => Convert.ToSingle(Invoke(encodedMember, parameters));
    }

    public sealed class JniStaticFields
    {
        readonly string javaClass;

        internal JniStaticFields(string javaClass)
        {
            this.javaClass = javaClass;
        }

        /// <summary>A static field ("NAME.Ltype;") holds the same object each time.</summary>
        public JniObjectReference GetObjectValue(string encodedMember)
        {
            var dot = encodedMember.IndexOf('.');
            return new(JavaObjects.StaticField(javaClass, encodedMember[..dot], encodedMember[(dot + 1)..]));
        }
    }
}
