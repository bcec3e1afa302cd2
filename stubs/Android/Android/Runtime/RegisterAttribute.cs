// Stand-in for the Android platform (see README): ties a managed member to its Java name and signature.
namespace Android.Runtime;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute
{
    public RegisterAttribute(string name)
    {
        Name = name;
    }

    public RegisterAttribute(string name, string signature, string connector)
        : this(name)
    {
        Signature = signature;
        Connector = connector;
    }

    public string Name { get; }

    public string Signature { get; set; }

    public string Connector { get; set; }

    public bool DoNotGenerateAcw { get; set; }

    public int ApiSince { get; set; }
}
