using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint
{
	/// <summary>
	/// <para>Listener which is being triggered when the user wants to hide a hint.    </para>
	/// </summary>
	/// <java-name>
	/// com/evsanix/datacapture/core/internal/sdk/ui/hint/HideHintListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/hint/HideHintListener", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHideHintListenerInvoker")]
	public interface IHideHintListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>Callback triggered when the user wants to hide a guidance hint.    </para>
		/// </summary>
		/// <java-name>
		/// userWantsToHideGuidance
		/// </java-name>
		[global::Android.Runtime.Register ("userWantsToHideGuidance", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/GuidanceHint;)V", "GetUserWantsToHideGuidance_Lcom_evsanix_datacapture_core_internal_sdk_ui_hint_GuidanceHint_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHideHintListenerInvoker, SellaTra")]
		void UserWantsToHideGuidance (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.GuidanceHint? guidance);

		/// <summary>
		/// <para>Callback triggered when the user wants to hide a toast hint.    </para>
		/// </summary>
		/// <java-name>
		/// userWantsToHideToast
		/// </java-name>
		[global::Android.Runtime.Register ("userWantsToHideToast", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint;)V", "GetUserWantsToHideToast_Lcom_evsanix_datacapture_core_internal_sdk_ui_hint_ToastHint_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.IHideHintListenerInvoker, SellaTra")]
		void UserWantsToHideToast (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint.ToastHint? toast);
	}
}
