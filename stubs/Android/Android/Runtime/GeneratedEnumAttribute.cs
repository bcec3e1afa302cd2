// Stand-in for the Android platform (see README): marks a parameter bound from Java int constants.
namespace Android.Runtime;

[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
public sealed class GeneratedEnumAttribute : Attribute
{
}
