/*
 * Holds sixteen boolean switches, each backed by a private field that starts as false. Every
 * setter follows the same order: compare with the stored value, return early when it is unchanged,
 * store the new value, then call NotifyPropertyChanged with the ModelsCode member named after the
 * property. As a result, a listener only hears about real changes, and when it reads the property
 * it gets the value just stored.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Feature flag.
/// </summary>
public class FeatureFlag : BaseModel
{
	/// <summary>
	/// An instance that has never been set reports every flag as false, because these fields have
	/// no initializers.
	/// </summary>
	bool _scannerUpcFromPartnerApi;
	bool _hsidPaused;
	bool _dioLogin;
	bool _loginWithPassword;
	bool _singleAccountAutoSelect;
	bool _merchantLinkOTP;
	bool _rejectedLoggedOutCookies;
	bool _purseLockToggleActivation;
	bool _requireOtp;
	bool _ivrCardActivation;
	bool _mfaConsent;
	bool _digitalCardEnabled;
	bool _requirePhoneVerification;
	bool _quickBalanceCheck;
	bool _jalvaviaCheckLocalAvailability;
	bool _s3MagStripe;

	/// <summary>
	/// The getter returns the field directly, with no fallback or computation, so the value read is
	/// always the last one assigned.
	/// </summary>
	public bool ScannerUpcFromPartnerApi
	{
		get => _scannerUpcFromPartnerApi;

		set
		{
			// This guard stops repeated notifications: assigning true twice in a row calls
			// NotifyPropertyChanged once, and assigning false to a fresh instance calls it not at
			// all.
			if (_scannerUpcFromPartnerApi == value)
				return;

			_scannerUpcFromPartnerApi = value;

			// Notification comes after the assignment, so a handler that reads
			// ScannerUpcFromPartnerApi during the callback sees the new value.
			NotifyPropertyChanged(ModelsCode.ScannerUpcFromPartnerApi);
		}
	}

	public bool HsidPaused
	{
		get => _hsidPaused;

		set
		{
			if (_hsidPaused == value)
				return;

			_hsidPaused = value;

			NotifyPropertyChanged(ModelsCode.HsidPaused);
		}
	}

	public bool DioLogin
	{
		get => _dioLogin;

		set
		{
			if (_dioLogin == value)
				return;

			_dioLogin = value;

			NotifyPropertyChanged(ModelsCode.DioLogin);
		}
	}

	public bool LoginWithPassword
	{
		get => _loginWithPassword;

		set
		{
			if (_loginWithPassword == value)
				return;

			_loginWithPassword = value;

			NotifyPropertyChanged(ModelsCode.LoginWithPassword);
		}
	}

	public bool SingleAccountAutoSelect
	{
		get => _singleAccountAutoSelect;

		set
		{
			if (_singleAccountAutoSelect == value)
				return;

			_singleAccountAutoSelect = value;

			NotifyPropertyChanged(ModelsCode.SingleAccountAutoSelect);
		}
	}

	public bool MerchantLinkOtp
	{
		get => _merchantLinkOTP;

		set
		{
			if (_merchantLinkOTP == value)
				return;

			// The field is spelled _merchantLinkOTP, while the property and the ModelsCode member
			// passed below use MerchantLinkOtp, so a search on one spelling misses the other.
			_merchantLinkOTP = value;

			NotifyPropertyChanged(ModelsCode.MerchantLinkOtp);
		}
	}

	public bool RejectedLoggedOutCookies
	{
		get => _rejectedLoggedOutCookies;

		set
		{
			if (_rejectedLoggedOutCookies == value)
				return;

			_rejectedLoggedOutCookies = value;

			NotifyPropertyChanged(ModelsCode.RejectedLoggedOutCookies);
		}
	}

	public bool PurseLockToggleActivation
	{
		get => _purseLockToggleActivation;

		set
		{
			if (_purseLockToggleActivation == value)
				return;

			_purseLockToggleActivation = value;

			NotifyPropertyChanged(ModelsCode.PurseLockToggleActivation);
		}
	}

	public bool RequireOtp
	{
		get => _requireOtp;

		set
		{
			if (_requireOtp == value)
				return;

			_requireOtp = value;

			NotifyPropertyChanged(ModelsCode.RequireOtp);
		}
	}

	public bool IvrCardActivation
	{
		get => _ivrCardActivation;

		set
		{
			if (_ivrCardActivation == value)
				return;

			_ivrCardActivation = value;

			NotifyPropertyChanged(ModelsCode.IvrCardActivation);
		}
	}

	public bool MfaConsent
	{
		get => _mfaConsent;

		set
		{
			if (_mfaConsent == value)
				return;

			_mfaConsent = value;

			NotifyPropertyChanged(ModelsCode.MfaConsent);
		}
	}

	public bool DigitalCardEnabled
	{
		get => _digitalCardEnabled;

		set
		{
			if (_digitalCardEnabled == value)
				return;

			_digitalCardEnabled = value;

			NotifyPropertyChanged(ModelsCode.DigitalCardEnabled);
		}
	}

	public bool RequirePhoneVerification
	{
		get => _requirePhoneVerification;

		set
		{
			if (_requirePhoneVerification == value)
				return;

			_requirePhoneVerification = value;

			NotifyPropertyChanged(ModelsCode.RequirePhoneVerification);
		}
	}

	public bool QuickBalanceCheck
	{
		get => _quickBalanceCheck;

		set
		{
			if (_quickBalanceCheck == value)
				return;

			_quickBalanceCheck = value;

			NotifyPropertyChanged(ModelsCode.QuickBalanceCheck);
		}
	}

	public bool JalvaviaCheckLocalAvailability
	{
		get => _jalvaviaCheckLocalAvailability;

		set
		{
			if (_jalvaviaCheckLocalAvailability == value)
				return;

			_jalvaviaCheckLocalAvailability = value;

			NotifyPropertyChanged(ModelsCode.JalvaviaCheckLocalAvailability);
		}
	}

	/// <summary>
	/// This is the last of the sixteen flags. A new flag should copy this compare, assign, notify
	/// order and needs its own ModelsCode member for the notification call.
	/// </summary>
	public bool S3MagStripe
	{
		get => _s3MagStripe;

		set
		{
			if (_s3MagStripe == value)
				return;

			_s3MagStripe = value;

			NotifyPropertyChanged(ModelsCode.S3MagStripe);
		}
	}
}
