using System;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Login model.
/// </summary>
public class LoginModel : BaseModel
{
	#region Fields

	string _accessToken;
	string _tokenType;
	int _expiresIn;
	string _issuedAt;
	string _expiresAt;
	string _refreshToken;
	string _data;
	string _error;
	string _errorDescription;
	string _refreshTokenExpiration;

	/// <summary>
	/// This holds the parsed form of Data. GetExtraData fills it on demand, and the Data setter
	/// clears it.
	/// </summary>
	ExtraData _extraData;

	#endregion Fields

	#region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="LoginModel"/> class.
	/// </summary>
	public LoginModel()
	{
		_extraData = null;
	}

	#endregion Constructors

	#region Properties

	/// <summary>
	/// Gets or sets the Access Token.
	/// </summary>
	/// <value>The access token.</value>
	[JsonProperty("access_token")]
	public string AccessToken
	{
		get => _accessToken;
		set
		{
			// Ordinal comparison: only an exact character change notifies, and null compared with
			// null counts as equal.
			if (string.Equals(_accessToken, value, StringComparison.Ordinal))
				return;

			_accessToken = value;

            NotifyPropertyChanged(ModelsCode.AccessToken);
		}
	}

	/// <summary>
	/// Gets or sets the Token Type.
	/// </summary>
	/// <value>The type of the token.</value>
	[JsonProperty("token_type")]
	public string TokenType
	{
		get => _tokenType;
		set
		{
			if (string.Equals(_tokenType, value, StringComparison.Ordinal))
				return;

			_tokenType = value;

            NotifyPropertyChanged(ModelsCode.TokenType);
		}
	}

	/// <summary>
	/// Gets or sets the Expires In.
	/// </summary>
	/// <value>The expires in.</value>
	[JsonProperty("expires_in")]
	public int ExpiresIn
	{
		get => _expiresIn;
		set
		{
			if (_expiresIn == value)
				return;

			_expiresIn = value;

            NotifyPropertyChanged(ModelsCode.ExpiresIn);
		}
	}

	/// <summary>
	/// Gets or sets the issued Date.
	/// </summary>
	/// <value>The issued date.</value>
	[JsonProperty(".issued")]
	public string IssuedAt
	{
		// The JSON keys ".issued" and ".expires" start with a dot. Both values are kept as raw
		// strings and never parsed here.
		get => _issuedAt;
		set
		{
			if (string.Equals(_issuedAt, value, StringComparison.Ordinal))
				return;

			_issuedAt = value;

            NotifyPropertyChanged(ModelsCode.IssuedAt);
		}
	}

	/// <summary>
	/// Gets or sets the expires.
	/// </summary>
	/// <value>The expires.</value>
	[JsonProperty(".expires")]
	public string ExpiresAt
	{
		get => _expiresAt;
		set
		{
			if (string.Equals(_expiresAt, value, StringComparison.Ordinal))
				return;

			_expiresAt = value;

            NotifyPropertyChanged(ModelsCode.ExpiresAt);
		}
	}

	/// <summary>
	/// Gets or sets the refresh token.
	/// </summary>
	/// <value>The refresh token.</value>
	[JsonProperty("refresh_token")]
	public string RefreshToken
	{
		get => _refreshToken;
		set
		{
			if (string.Equals(_refreshToken, value, StringComparison.Ordinal))
                return;

            _refreshToken = value;

            NotifyPropertyChanged(ModelsCode.RefreshToken);
        }
    }

	/// <summary>
	/// Gets or sets the data.
	/// </summary>
	/// <value>The data.</value>
	[JsonProperty("data")]
	public string Data
	{
		get => _data;
		set
		{
			if (string.Equals(_data, value, StringComparison.Ordinal))
				return;

			_data = value;
			// The cached parse is dropped before any notification. Handlers that read the derived
			// values then parse the new Data instead of getting the old result.
			_extraData = null;

			// Every property below reads from Data, so each is announced whenever Data changes. A
			// new Data-backed property needs its own line in this list.
			NotifyPropertyChanged(ModelsCode.HasTemporaryPassword);
			NotifyPropertyChanged(ModelsCode.ContentSiteKey);
			NotifyPropertyChanged(ModelsCode.ProgramType);
			NotifyPropertyChanged(ModelsCode.MemberId);
			NotifyPropertyChanged(ModelsCode.FirstName);
			NotifyPropertyChanged(ModelsCode.LastName);
			NotifyPropertyChanged(ModelsCode.ContentServerLocation);
			NotifyPropertyChanged(ModelsCode.IsContactUsEnabled);
			NotifyPropertyChanged(ModelsCode.IsPreferencesEnabled);
			NotifyPropertyChanged(ModelsCode.ProgramId);
			NotifyPropertyChanged(ModelsCode.ProgramName);
			NotifyPropertyChanged(ModelsCode.GroupId);
			NotifyPropertyChanged(ModelsCode.GroupName);
			NotifyPropertyChanged(ModelsCode.MasterGroupId);
			NotifyPropertyChanged(ModelsCode.MasterGroupName);
			NotifyPropertyChanged(ModelsCode.UserName);
			NotifyPropertyChanged(ModelsCode.Data);
		}
	}

	/// <summary>
	/// Gets or sets the error.
	/// </summary>
	/// <value>The error.</value>
	[JsonProperty("error")]
	public string Error
	{
		get => _error;
		set
		{
			if (string.Equals(_error, value, StringComparison.Ordinal))
				return;

			_error = value;

            NotifyPropertyChanged(ModelsCode.Error);
		}
	}

	/// <summary>
	/// Gets or sets the error description.
	/// </summary>
	/// <value>The error description.</value>
	[JsonProperty("error_description")]
	public string ErrorDescription
	{
		get => _errorDescription;
		set
		{
			if (string.Equals(_errorDescription, value, StringComparison.Ordinal))
				return;

			_errorDescription = value;

            NotifyPropertyChanged(ModelsCode.ErrorDescription);
		}
	}

	/// <summary>
	/// Gets or sets the refresh token expiration.
	/// </summary>
	/// <value>The refresh token expiration.</value>
	[JsonProperty("tokenExpiration")]
	public string RefreshTokenExpiration
	{
		get => _refreshTokenExpiration;
		set
		{
			if (string.Equals(_refreshTokenExpiration, value, StringComparison.Ordinal))
				return;

			_refreshTokenExpiration = value;

			// RefreshTokenExpirationTime is derived from this string, so both are announced. It
			// reads the string as minutes from now: "30" gives now plus 30 minutes, and null or
			// "abc" gives now plus 15. It is recomputed against DateTime.Now on every read, so two
			// reads differ. A value large enough to pass DateTime.MaxValue makes AddMinutes throw.
			NotifyPropertyChanged(ModelsCode.RefreshTokenExpirationTime);
			NotifyPropertyChanged(ModelsCode.RefreshTokenExpiration);
		}
	}

	/// <summary>
	/// Gets the refresh token expiration time.
	/// </summary>
	/// <value>The refresh token expiration time.</value>
	[JsonIgnore]
	public DateTime RefreshTokenExpirationTime => long.TryParse(RefreshTokenExpiration, out var refreshTokenExpirationTime) ? DateTime.Now.AddMinutes(refreshTokenExpirationTime) : DateTime.Now.AddMinutes(15);

	/// <summary>
	/// Gets the has temporary password.
	/// </summary>
	/// <value>The has temporary password.</value>
	[JsonIgnore]
	public bool HasTemporaryPassword
    {
		// Derived getters parse Data on their first read, so Data must hold a JSON object by then.
		// A null parse result makes the member access throw.
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.HasTemporaryPassword;
		}
	}

	/// <summary>
	/// Gets the content site key.
	/// </summary>
	/// <value>The content site key.</value>
	[JsonIgnore]
	public string ContentSiteKey
    {
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.ContentSiteKey;
		}
	}

	/// <summary>
	/// Gets the type of the program.
	/// </summary>
	/// <value>The type of the program.</value>
	[JsonIgnore]
	public string ProgramType
    {
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.ProgramType;
		}
	}

	/// <summary>
	/// Gets the member identifier.
	/// </summary>
	/// <value>The member identifier.</value>
	[JsonIgnore]
	public override long MemberId
    {
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.MemberId;
		}
	}

	/// <summary>
	/// Gets the first name.
	/// </summary>
	/// <value>The first name.</value>
	[JsonIgnore]
	public string FirstName
    {
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.FirstName;
		}
	}

	/// <summary>
	/// Gets the last name.
	/// </summary>
	/// <value>The last name.</value>
	[JsonIgnore]
	public string LastName
    {
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.LastName;
		}
	}

	/// <summary>
	/// Gets the content server location.
	/// </summary>
	/// <value>The content server location.</value>
	[JsonIgnore]
	public string ContentServerLocation
    {
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.ContentServerLocation;
		}
	}

	/// <summary>
	/// Gets a value indicating whether this instance is contact us enabled.
	/// </summary>
	/// <value><c>true</c> if this instance is contact us enabled; otherwise, <c>false</c>.</value>
	[JsonIgnore]
	public bool IsContactUsEnabled
    {
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.IsContactUsEnabled;
		}
	}

	/// <summary>
	/// Gets a value indicating whether this instance is preferences enabled.
	/// </summary>
	/// <value><c>true</c> if this instance is preferences enabled; otherwise, <c>false</c>.</value>
	[JsonIgnore]
	public bool IsPreferencesEnabled
	{
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.IsPreferencesEnabled;
		}
	}

	/// <summary>
	/// Gets the program identifier
	/// </summary>
	/// <value>The program identifier.</value>
	[JsonIgnore]
	public int ProgramId
	{
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.ProgramId;
		}
	}

	/// <summary>
	/// Gets the name of the program
	/// </summary>
	/// <value>The name of the program.</value>
	[JsonIgnore]
	public string ProgramName
	{
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.ProgramName;
		}
	}

	/// <summary>
	/// Gets the group identifier
	/// </summary>
	/// <value>The group identifier.</value>
	[JsonIgnore]
	public double GroupId
	{
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.GroupId;
		}
	}

	/// <summary>
	/// Gets the name of the group
	/// </summary>
	/// <value>The name of the group.</value>
	[JsonIgnore]
	public string GroupName
	{
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.GroupName;
		}
	}

	/// <summary>
	/// Gets the master group identifier
	/// </summary>
	/// <value>The master group identifier.</value>
	[JsonIgnore]
	public double MasterGroupId
	{
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.MasterGroupId;
		}
	}

	/// <summary>
	/// Gets the name of the master group
	/// </summary>
	/// <value>The name of the master group.</value>
	[JsonIgnore]
	public string MasterGroupName
	{
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.MasterGroupName;
		}
	}

	/// <summary>
	/// Gets the name of the user
	/// </summary>
	/// <value>The name of the user.</value>
	[JsonIgnore]
	public string UserName
	{
		get
		{
			var extraData = GetExtraData(Data);
			return extraData.UserName;
		}
	}
	#endregion Properties

	#region Methods

	/// <summary>
	/// Parsing happens only when nothing is cached. While a cached value exists the argument is
	/// ignored, so a fresh parse depends on the Data setter clearing the cache. A null result is
	/// not cached and gets parsed again on the next call.
	/// </summary>
	ExtraData GetExtraData(string data)
	{
		if (_extraData is null)
			_extraData = Newtonsoft.Json.JsonConvert.DeserializeObject<ExtraData>(data ?? "{}");

		return _extraData;
	}

	/// <summary>
	/// Determines whether this instance is raldavia.
	/// </summary>
	/// <returns><c>true</c> if this instance is raldavia; otherwise, <c>false</c>.</returns>
	public bool IsRaldaVia() => ProgramId == 48;

    /// <summary>
    /// Determines whether ProgramId is 56.
    /// </summary>
	/// <returns><c>true</c> if ProgramId == 56; otherwise, <c>false</c>.</returns>
	public bool IsProgram56() => ProgramId == 56;

	/// <summary>
	/// Determines whether ProgramId is 35.
	/// </summary>
	/// <returns><c>true</c> if ProgramId == 35; otherwise, <c>false</c>.</returns>
	public bool IsProgram35() => ProgramId == 35;
	#endregion Methods

	#region Nested Types

	/// <summary>
	/// Extra data carried in the login response.
	/// </summary>
	public class ExtraData
	{
		/// <summary>
		/// There are no JsonProperty attributes here, so these properties bind to the keys inside
		/// Data by Newtonsoft name matching, which falls back to case-insensitive.
		/// </summary>
		public bool HasTemporaryPassword { get; set; }
		public string ContentSiteKey { get; set; }
		public string ProgramType { get; set; }
		public long MemberId { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string ContentServerLocation { get; set; }
		public bool IsContactUsEnabled { get; set; }
		public bool IsPreferencesEnabled { get; set; }
		public int ProgramId { get; set; }
		public string ProgramName { get; set; }
		public double GroupId { get; set; }
		public string GroupName { get; set; }
		public double MasterGroupId { get; set; }
		public string MasterGroupName { get; set; }
		public string UserName { get; set; }
	}

	#endregion Nested Types
}
