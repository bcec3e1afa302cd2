// Stand-in for the Android platform (see README). The members a bound type reaches its Java class
// through. No Java runs here: the class is never found, a constructor makes no Java object, and a
// call or field read answers what an absent Java peer gives (no object, zero, false).
namespace Java.Interop;

public class JniPeerMembers
{
    public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
    {
        JniPeerTypeName = jniPeerTypeName ?? throw new ArgumentNullException(nameof(jniPeerTypeName));
        ManagedPeerType = managedPeerType ?? throw new ArgumentNullException(nameof(managedPeerType));
        IsInterface = isInterface;
        JniPeerType = new JniType(jniPeerTypeName);
        InstanceMethods = new JniInstanceMethods();
        StaticMethods = new JniStaticMethods();
        StaticFields = new JniStaticFields();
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
        internal JniInstanceMethods()
        {
        }

        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;

        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

        public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;

        public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;

        public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

        public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

        public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

        public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

        public float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
    }

    public sealed unsafe class JniStaticMethods
    {
        internal JniStaticMethods()
        {
        }

        public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
        {
        }

        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;

        public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => false;

        public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => 0;

        public float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => 0;
    }

    public sealed class JniStaticFields
    {
        internal JniStaticFields()
        {
        }

        public JniObjectReference GetObjectValue(string encodedMember) => default;
    }
}
