/*
 * Reads a token endpoint's JSON reply through Newtonsoft attributes, then derives values from it.
 * RefreshTokenExpirationTime turns the raw expiration strings into a local DateTime. Data holds a
 * second, nested JSON document. Each derived getter (DisplayLifetimeSavings, MemberId and the
 * rest) parses that document into ExtraData again on every read, so repeated reads repeat the full
 * parse and nothing is cached.
 */
using System;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Model
{
    public class TokenResponseModel
    {
        /// <summary>
        /// Shape of the JSON held inside Data; its values are reached only through the wrapper
        /// getters below.
        /// </summary>
        public class ExtraData
        {
            public bool HasTemporaryPassword { get; set; }
            public string ContentSiteKey { get; set; }
            public string ProgramType { get; set; }
            public long MemberId { get; set; }

            public bool DisplayLifetimeSavings { get; set; }
            public bool IsContactUsEnabled { get; set; }
        }

        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("userName")]
        public string Username { get; set; }

        [JsonProperty(".issued")]
        public string IssuedAt { get; set; }

        [JsonProperty(".expires")]
        public string ExpiresAt { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("tokenExpiration")]
        public string RefreshTokenExpiration { get; set; }

        /// <summary>
        /// Uses the first source that parses. A whole number in RefreshTokenExpiration counts as
        /// minutes from now, so "30" gives now plus 30 minutes. Otherwise the ExpiresAt text is
        /// parsed as a date under the current culture. Otherwise the result is now plus 15 minutes.
        /// The value is recomputed on every read, so the minute-based answer moves forward with the
        /// clock.
        /// </summary>
        public DateTime RefreshTokenExpirationTime
        {
            get
            {
                var now = DateTime.Now;
                if (long.TryParse(RefreshTokenExpiration, out long duration))
                {
                    return now.AddMinutes(duration);
                } else if (DateTime.TryParse(ExpiresAt, out DateTime eat))
                {
                    return eat;
                } else // expire after 15 min
                {
                    return DateTime.Now.AddMinutes(15);
                }
            }
        }

        /// <summary>
        /// Required.AllowNull makes the data key mandatory in the reply but lets its value be null;
        /// a reply without the key fails deserialization.
        /// </summary>
        [JsonProperty("data", Required = Required.AllowNull)]
        public string Data { get; set; }

        public bool DisplayLifetimeSavings
        {
            get
            {
                // A null Data becomes the JSON literal null, which deserializes to a null object,
                // so the getter returns false instead of throwing. Text that is not valid JSON
                // still throws from here.
                var d = JsonConvert.DeserializeObject<ExtraData>(Data ?? "null", new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    DefaultValueHandling = DefaultValueHandling.Populate
                });

                return d != null && d.DisplayLifetimeSavings;
            }
        }
        public bool IsContactUsEnabled
        {
            get
            {
                var d = JsonConvert.DeserializeObject<ExtraData>(Data ?? "null", new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    DefaultValueHandling = DefaultValueHandling.Populate
                });

                return d != null && d.IsContactUsEnabled;
            }
        }
        public bool HasTemporaryPassword
        {
            get
            {
                var d = JsonConvert.DeserializeObject<ExtraData>(Data ?? "null", new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    DefaultValueHandling = DefaultValueHandling.Populate
                });

                return d != null && d.HasTemporaryPassword;
            }
        }

        public string ContentSiteKey
        {
            get
            {
                var d = JsonConvert.DeserializeObject<ExtraData>(Data ?? "null", new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    DefaultValueHandling = DefaultValueHandling.Populate
                });

                return d?.ContentSiteKey;
            }
        }

        public string ProgramType
        {
            get
            {
                var d = JsonConvert.DeserializeObject<ExtraData>(Data ?? "null", new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    DefaultValueHandling = DefaultValueHandling.Populate
                });

                return d?.ProgramType;
            }
        }

        public long MemberId
        {
            get
            {
                var d = JsonConvert.DeserializeObject<ExtraData>(Data ?? "null", new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    DefaultValueHandling = DefaultValueHandling.Populate
                });

                // Zero stands for no data, so a missing object and a member id of 0 read the same.
                return d == null ? 0: d.MemberId;
            }
        }
    }
}
