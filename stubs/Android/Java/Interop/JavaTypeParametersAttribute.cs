// Stand-in for the Android platform (see README): names the Java type parameters of a bound type.
namespace Java.Interop;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
public sealed class JavaTypeParametersAttribute : Attribute
{
    public JavaTypeParametersAttribute(string[] typeParameters)
    {
        TypeParameters = typeParameters;
    }

    public string[] TypeParameters { get; }
}
