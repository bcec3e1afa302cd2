/*
 * Public icon handle around an internal implementation. The constructor stores it after
 * ArgumentValidation.RequireNotNull and sets the implementation's Owner back to this icon.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon.Internals;

namespace Evsanix.DataCapture.Core.UI.Icon
{
    /// <summary>
    /// An icon made by <see cref="EvsanixIconBuilder"/>.
    /// </summary>
    public class EvsanixIcon
    {
        internal IEvsanixIcon Implementation { get; private set; }

        internal EvsanixIcon(IEvsanixIcon implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }
    }
}
