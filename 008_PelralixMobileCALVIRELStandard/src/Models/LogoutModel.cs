using System;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Logout model.
/// </summary>
public class LogoutModel : BaseModel
{
	#region Fields

	/// <summary>
	/// The attributes fix the JSON names, so renaming these properties leaves the serialized keys
	/// grant_type, refresh_token and correlation_id unchanged.
	/// </summary>
	string _grantType;
	string _refreshToken;
	string _correlationId;

	#endregion Fields

	#region Properties

	/// <summary>
	/// Gets or sets the grant_type.
	/// </summary>
	/// <value>The grant_type.</value>
	[JsonProperty("grant_type")]
	public string GrantType
	{
		get => _grantType;
		set
		{
			// Ordinal comparison: only an exact character change notifies, and null compared with
			// null counts as equal.
			if (string.Equals(_grantType, value, StringComparison.Ordinal))
				return;

			_grantType = value;

			NotifyPropertyChanged(ModelsCode.GrantType);
		}
	}

	/// <summary>
	/// Gets or sets the refresh_token.
	/// </summary>
	/// <value>The refresh_token.</value>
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
	/// Gets or sets the correlation_id.
	/// </summary>
	/// <value>The correlation_id.</value>
	[JsonProperty("correlation_id")]
	public string CorrelationId
	{
		get => _correlationId;
		set
		{
			if (string.Equals(_correlationId, value, StringComparison.Ordinal))
				return;

			_correlationId = value;

			NotifyPropertyChanged(ModelsCode.CorrelationId);
		}
	}

	#endregion Properties
}
