using System;
using System.Runtime.CompilerServices;

namespace Evsanix.DataCapture.Common.Internals
{
    public static class ArgumentValidation
    {
        /// <summary>
        /// Returns the value unchanged, or throws ArgumentNullException naming the parameter and
        /// the member it was passed to.
        /// </summary>
        public static T RequireNotNull<T>(this T value, string paramName = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            if (value is null)
            {
                throw new ArgumentNullException(paramName, $"Value cannot be null in {memberName}.");
            }
            return value;
        }
    }
}
