using System;

namespace Evsanix.DataCapture.Common.Internals.Attributes
{
    /// <summary>
    /// Names a code template applied to the member when the SDK is built, with its value.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class CodeTemplateAttribute : Attribute
    {
        public CodeTemplateAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public object Value { get; set; }
    }
}
