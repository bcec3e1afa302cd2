/*
 * Every request goes through Send. Get and Post prefix the service address and read the member's
 * token at call time, Query appends escaped parameters, and each extension method picks a route
 * and body and then unwraps envelopes such as ProfileResponse. Send shares one HttpClient and
 * turns any non-success status or exception into a call to ErrorHandler and a default result,
 * except for a cancellation the caller asked for. The location helpers keep a chosen place in
 * static fields, which then override the device's location and ZIP code for every later request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Model;
using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Models.Registration;
using Pelralix.Mobile.CALVIREL.Models.Shared;
using Pelralix.Mobile.CALVIREL.Models.User;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;
using Xamarin.Essentials;
using Card = Pelralix.Mobile.CALVIREL.Models.User.Card;
using Inquiry = Pelralix.Mobile.CALVIREL.Standard.Models.User.Inquiry;
using Product = Pelralix.Mobile.CALVIREL.Standard.Models.Benefits.Product;
using VaultCard = Pelralix.Mobile.CALVIREL.Models.User.VaultCard;

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// The older library's requests that its Android version (007) makes, called on
    /// NetworkService.Current: each goes to the services at Configuration.ServiceUrl (the vault's
    /// at Configuration.VaultServiceUrl) with the signed-in member's token, on the route the
    /// current app uses where it makes the same request. A request that fails is told to
    /// ErrorHandler and gives no result (null, false, or an empty list where the callers read
    /// one). The device's location is asked of the device.
    /// </summary>
    public static class NetworkServiceRequests
    {
        /// <summary>
        /// One client serves every request, so the timeout from Configuration applies to each send;
        /// a timed-out send is caught in Send and reported.
        /// </summary>
        static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromMilliseconds(Configuration.TimeoutInMilliseconds) };

        /// <summary>
        /// Hears of the requests that fail: the older version's handler reports them and tells
        /// the member of a lost connection.
        /// </summary>
        public static INetworkErrorHandler ErrorHandler { get; set; } = new Droid.NetworkErrorHandler();

        /// <summary>
        /// Sends one request and reads the JSON reply as T. Every failure ends in ErrorHandler and
        /// default(T), which is null for the reply types used here.
        /// </summary>
        static async Task<T> Send<T>(HttpMethod method, string url, object body, CancellationToken cancellationToken, string token)
        {
            // Declared outside the try so that the catch can give the handler whatever response
            // arrived; it is still null when the send itself threw.
            HttpResponseMessage response = null;
            try
            {
                var request = new HttpRequestMessage(method, url);
                // The token is sent with the bearer scheme on every request, including the
                // vault's.
                request.Headers.Authorization = new AuthenticationHeaderValue("bearer", token);
                // GET requests pass a null body and so carry no content.
                if (body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }

                response = await Client.SendAsync(request, cancellationToken).ConfigureAwait(false);
                // A non-success status is reported with the response alone and the body is not
                // read, so a 401 or 500 gives default(T) without any parsing.
                if (!response.IsSuccessStatusCode)
                {
                    await ErrorHandler.OnError(response).ConfigureAwait(false);
                    return default;
                }

                // The body must be JSON for T. A reply that does not parse throws and reaches the
                // catch below with the response, so for T string the body must be a quoted JSON
                // string.
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false));
            }
            catch (Exception ex) when (!(ex is OperationCanceledException && cancellationToken.IsCancellationRequested))
            {
                // The filter on this catch lets a cancellation the caller asked for propagate
                // unreported. HttpClient's timeout also throws an OperationCanceledException, but
                // the caller's token is not cancelled then, so the timeout lands here and is
                // reported with a null response.
                await ErrorHandler.OnError(ex, response).ConfigureAwait(false);
                return default;
            }
        }

        /// <summary>
        /// A member-service GET. The path must start with a slash, and AuthenticationService.Token
        /// is read at the moment of the call.
        /// </summary>
        static Task<T> Get<T>(string path, CancellationToken cancellationToken = default)
            => Send<T>(HttpMethod.Get, Configuration.ServiceUrl + path, null, cancellationToken, AuthenticationService.Token);

        /// <summary>
        /// Same as Get, but the body is POSTed as JSON.
        /// </summary>
        static Task<T> Post<T>(string path, object body, CancellationToken cancellationToken = default)
            => Send<T>(HttpMethod.Post, Configuration.ServiceUrl + path, body, cancellationToken, AuthenticationService.Token);

        /// <summary>
        /// Builds a query string from name-value pairs, dropping null values and formatting the
        /// rest in the invariant culture. For example, ("pageNumber", 2), ("isS3Only", true),
        /// ("isVisa", false) gives ?pageNumber=2&amp;isS3Only=True&amp;isVisa=False, and a latitude
        /// of 12.5 stays 12.5 in any locale. Boxed numbers and bools are never null, so only
        /// reference values such as refId can be dropped; with every value null, the result is ?
        /// alone.
        /// </summary>
        static string Query(params (string Name, object Value)[] parameters)
            => "?" + string.Join("&", parameters.Where(p => p.Value != null).Select(p => p.Name + "=" + Uri.EscapeDataString(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture))));

        #region Content

        /// <summary>
        /// The content text of the key for the member's site (or the site given).
        /// </summary>
        public static Task<string> GetContent(this NetworkService service, ContentKey key, string siteKey = null, CancellationToken cancellationToken = default)
            => Get<string>($"/content/{Uri.EscapeDataString(siteKey ?? AuthenticationService.ContentSiteKey ?? Configuration.DefaultSiteKey)}/{key}", cancellationToken);

        /// <summary>
        /// Lets a caller pass a token without a site key. The null site key makes the first
        /// overload fall back to the member's content site and then to
        /// Configuration.DefaultSiteKey. Only the site key is escaped; the content key goes into
        /// the path as its ToString text.
        /// </summary>
        public static Task<string> GetContent(this NetworkService service, ContentKey key, CancellationToken cancellationToken)
            => service.GetContent(key, null, cancellationToken);

        public static Task<BrandImagesResponse> GetBrandImages(this NetworkService service, CancellationToken cancellationToken = default)
            => Get<BrandImagesResponse>("/content/brandimages", cancellationToken);

        /// <summary>
        /// Takes no cancellation token, so it runs until the reply arrives or the client times out.
        /// </summary>
        public static Task<AppVersionResponse> GetAppVersion(this NetworkService service)
            => Get<AppVersionResponse>("/appversion");

        #endregion

        #region Member

        /// <summary>
        /// Unwraps the Profile envelope; a failed request gives null rather than an empty profile.
        /// </summary>
        public static async Task<UserProfile> GetUserProfile(this NetworkService service, CancellationToken cancellationToken = default)
            => (await Get<ProfileResponse>("/users/profile", cancellationToken).ConfigureAwait(false))?.Profile;

        /// <summary>
        /// Wraps the profile in the same envelope that GetUserProfile reads. On failure the caller
        /// gets a new BaseResponse instead of null, so the result can be read without a null check.
        /// </summary>
        public static async Task<BaseResponse> UpdateUserProfile(this NetworkService service, UserProfile profile)
            => await Post<BaseResponse>("/users/profile", new ProfileResponse { Profile = profile }).ConfigureAwait(false) ?? new BaseResponse();

        /// <summary>
        /// True when the service took the new password.
        /// </summary>
        public static async Task<bool> ChangePassword(this NetworkService service, UserPassword password, CancellationToken cancellationToken)
            => (await Post<BaseResponse>("/users/changepassword", new { username = password.Username, password = password.CurrentPassword, newPassword = password.NewPassword }, cancellationToken).ConfigureAwait(false))?.IsValid ?? false;

        /// <summary>
        /// The email goes in as username, and the language is always EN.
        /// </summary>
        public static Task<BaseResponse> ForgotPassword(this NetworkService service, ForgotPasswordRequest request)
            => Post<BaseResponse>("/registration/forgotpasswordcms", new { username = request.Email, language = "EN" });

        public static Task<ForgotEmailResponse> ForgotEmail(this NetworkService service, string cardNumber)
            => Post<ForgotEmailResponse>("/registration/forgotemail", new ForgotEmailRequest { CardNumber = cardNumber });

        /// <summary>
        /// The card's holder takes the log-in (the service names the user name Email).
        /// </summary>
        public static Task<BaseResponse> RegisterCard(this NetworkService service, RegisterCard card)
            => Post<BaseResponse>("/registration/registercardcms", new { card.CardNumber, card.ZipCode, card.DateOfBirth, Email = card.Username, card.Password });

        public static Task<BaseResponse> SubmitInquiry(this NetworkService service, Inquiry inquiry)
            => Post<BaseResponse>("/users/inquiry", inquiry);

        public static Task<Member> GetMember(this NetworkService service)
            => Get<Member>("/users/member");

        public static Task<State[]> GetStates(this NetworkService service)
            => Get<State[]>("/states");

        public static Task<AccountSummary> GetAccountSummary(this NetworkService service)
            => Get<AccountSummary>("/users/accountsummary");

        /// <summary>
        /// A failure gives null here, not an empty list.
        /// </summary>
        public static Task<List<Preference>> GetSettingsAsync(this NetworkService service, CancellationToken cancellationToken = default)
            => Get<List<Preference>>("/users/preferences", cancellationToken);

        /// <summary>
        /// The reply is awaited and then discarded, so a failure shows only through ErrorHandler.
        /// </summary>
        public static Task UpdateSettings(this NetworkService service, IEnumerable<Preference> preferences)
            => Post<BaseResponse>("/users/preferences", preferences);

        /// <summary>
        /// All three values always appear in the query, for example
        /// ?pageNumber=1&amp;isS3Only=False&amp;isVisa=True.
        /// </summary>
        public static Task<Transaction[]> GetTransactionHistory(this NetworkService service, int pageNumber, bool isS3Only, bool isVisa)
            => Get<Transaction[]>("/users/membertransactions" + Query(("pageNumber", pageNumber), ("isS3Only", isS3Only), ("isVisa", isVisa)));

        /// <summary>
        /// The benefits summary the member's letter gives, as HTML.
        /// </summary>
        public static Task<string> GetMemberBenefitSummary(this NetworkService service, CancellationToken cancellationToken)
            => Get<string>("/benefit/memberbenefitsummary", cancellationToken);

        /// <summary>
        /// As with UpdateSettings, the caller learns of a failure only through ErrorHandler.
        /// </summary>
        public static Task Track(this NetworkService service, TrackingRequest request)
            => Post<BaseResponse>("/tracking", request);

        #endregion

        #region Cards

        /// <summary>
        /// A failure gives null, not an empty list.
        /// </summary>
        public static Task<List<Card>> GetCards(this NetworkService service, CancellationToken cancellationToken = default)
            => Get<List<Card>>("/users/cards", cancellationToken);

        /// <summary>
        /// The member's card with its message text.
        /// </summary>
        public static Task<Card> GetCard(this NetworkService service, bool hardReset, bool includeBarcode)
            => Get<Card>("/users/card" + Query(("hardReset", hardReset), ("includeBarcode", includeBarcode)));

        /// <summary>
        /// Null when the card was activated, else the reason it was not.
        /// </summary>
        public static async Task<string> ActivateCard(this NetworkService service, Card card)
        {
            var response = await Post<BaseResponse>("/users/card-activate", new { id = card.Id, type = card.TypeOfCard }).ConfigureAwait(false);
            // There are three outcomes: no reply (the request failed) gives the stored failure
            // text, a valid reply gives null, and an invalid reply gives the service's message.
            return response == null ? Resources.Text.Activate_Card_Failure_Message : response.IsValid ? null : response.Message;
        }

        public static Task<GetReplacementCardResponse> GetReplacementCard(this NetworkService service)
            => Get<GetReplacementCardResponse>("/users/replacement-card");

        /// <summary>
        /// Null when the replacement was ordered, else the reason it was not.
        /// </summary>
        public static async Task<string> RequestReplaceCard(this NetworkService service, Card card)
        {
            // The service names the card's type by the current app's CardType number (its Visa
            // kinds go by VISA).
            var response = await Post<BaseResponse>("/users/replace-card", new { id = card.Id, cardType = card.TypeOfCard == "S3" ? 0 : card.IsVisa ? 1 : -1, language = "EN" }).ConfigureAwait(false);
            // Only a valid reply gives null. A failed request, or an invalid reply with no
            // message, gives an empty string, so any non-null result means failure. In the body
            // above, S3 is checked before IsVisa, so an S3 card with IsVisa set still sends 0, and
            // a card that is neither sends -1.
            return response?.IsValid == true ? null : response?.Message ?? string.Empty;
        }

        /// <summary>
        /// Posts to the vault's /token route with Configuration.VaultAuthTokenKey in the body,
        /// while the header still carries the member's token.
        /// </summary>
        public static Task<VaultTokenResponseModel> GetVaultToken(this NetworkService service, CancellationToken cancellationToken)
            => Send<VaultTokenResponseModel>(HttpMethod.Post, Configuration.VaultServiceUrl + "/token", new { key = Configuration.VaultAuthTokenKey }, cancellationToken, AuthenticationService.Token);

        /// <summary>
        /// The vault token from VaultAuthenticationService is awaited before the request is sent
        /// and replaces the member's token in the header. The card's Id goes in the cardId query
        /// parameter.
        /// </summary>
        public static async Task<VaultCard> GetVisaCardInformation(this NetworkService service, Card card, CancellationToken cancellationToken)
            => await Send<VaultCard>(HttpMethod.Get, Configuration.VaultServiceUrl + "/api/ViewCard" + Query(("cardId", card.Id)), null, cancellationToken,
                await VaultAuthenticationService.GetToken(cancellationToken).ConfigureAwait(false)).ConfigureAwait(false);

        #endregion

        #region Rewards and benefits

        /// <summary>
        /// Both reward calls unwrap MemberPromotions from the same envelope; a failure gives null.
        /// </summary>
        public static async Task<IEnumerable<S3Reward>> GetS3Rewards(this NetworkService service, CancellationToken cancellationToken = default)
            => (await Get<RewardsResponse>("/benefit/memberpromotions", cancellationToken).ConfigureAwait(false))?.MemberPromotions;

        /// <summary>
        /// Takes no cancellation token. The coordinates go into the query in invariant form, for
        /// example ?latitude=40.5&amp;longitude=-74.25.
        /// </summary>
        public static async Task<IEnumerable<S3Reward>> GetS3RewardsForLocation(this NetworkService service, double latitude, double longitude)
            => (await Get<RewardsResponse>("/benefit/memberpromotions" + Query(("latitude", latitude), ("longitude", longitude))).ConfigureAwait(false))?.MemberPromotions;

        public static Task<Benefit[]> GetBenefits(this NetworkService service, BenefitSearch search)
            => Post<Benefit[]>("/benefit/benefits", search);

        public static Task<GetBenefitsResponse> GetBenefitsSummary(this NetworkService service, string searchText, long merchantId, long benefitId, long promotionId, CancellationToken cancellationToken = default)
            => Post<GetBenefitsResponse>("/benefit/memberpromotionbenefitdetails", new { SearchText = searchText, MerchantId = merchantId, BenefitId = benefitId, PromotionId = promotionId }, cancellationToken);

        /// <summary>
        /// A null departmentId is posted as a JSON null rather than left out.
        /// </summary>
        public static Task<GetBenefitsResponse> GetBenefitProducts(this NetworkService service, string searchText, int rowIndex, int maxRows, long merchantId, decimal? departmentId, long benefitId, long promotionId, CancellationToken cancellationToken = default)
            => Post<GetBenefitsResponse>("/benefit/benefitproducts", new { SearchText = searchText, RowIndex = rowIndex, MaxRows = maxRows, MerchantId = merchantId, DepartmentId = departmentId, BenefitId = benefitId, PromotionId = promotionId }, cancellationToken);

        /// <summary>
        /// Unlike the other list calls, a failure here gives an empty list.
        /// </summary>
        public static async Task<List<Department>> GetBenefitProductDepartments(this NetworkService service, string searchText, long merchantId, long benefitId, long promotionId, CancellationToken cancellationToken = default)
            => await Post<List<Department>>("/benefit/benefitproductdepartments", new { SearchText = searchText, MerchantId = merchantId, BenefitId = benefitId, PromotionId = promotionId }, cancellationToken).ConfigureAwait(false) ?? new List<Department>();

        /// <summary>
        /// The offers at the device's location.
        /// </summary>
        public static async Task<Benefit[]> GetHSBenefits(this NetworkService service, CancellationToken cancellationToken = default)
        {
            // Location and ZIP code are looked up in turn before the post. GetCurrentZipCode asks
            // for the location again unless a ZIP code was chosen, and an unknown location sends
            // null coordinates.
            var location = await service.GetCurrentLocation().ConfigureAwait(false);
            var response = await Post<GetHSBenefitsResponse>("/benefit/hsbenefits", new { location?.Latitude, location?.Longitude, Zip = await service.GetCurrentZipCode().ConfigureAwait(false) }, cancellationToken).ConfigureAwait(false);
            // A failure gives null, not an empty array.
            return response?.Benefits;
        }

        public static Task<GetHSBenefitsByBarcodeResponse> GetBenefitByBarcode(this NetworkService service, string barcode)
            => Post<GetHSBenefitsByBarcodeResponse>("/benefit/hsbenefitbybarcode", new { UpcPlu = barcode });

        /// <summary>
        /// Whether the member's program covers the product of the code.
        /// </summary>
        public static async Task<bool> IsBenefitAvailable(this NetworkService service, string barcode)
            => (await Post<List<S3Reward>>("/benefit/memberpromotionbenefitbybarcode", new { UpcPlu = barcode }).ConfigureAwait(false))?.Any() ?? false;

        public static Task SetFavorite(this NetworkService service, long benefitId, bool isFavorite)
            => Post<BaseResponse>("/benefit/setfavorite", new { BenefitId = benefitId, IsFavorite = isFavorite });

        /// <summary>
        /// Only the benefit's PromotionId is posted; its other fields are not sent.
        /// </summary>
        public static Task UnlockBenefit(this NetworkService service, Benefit benefit)
            => Post<BaseResponse>("/benefit/claim", new { benefit.PromotionId });

        /// <summary>
        /// When BenefitId equals PromotionId, BenefitId is sent as 0. Benefit 42 with promotion 42
        /// posts BenefitId 0 and PromotionId 42, while benefit 7 with promotion 42 posts 7 and 42.
        /// </summary>
        public static async Task<IReadOnlyList<Product>> GetProducts(this NetworkService service, Benefit benefit)
            => (await Post<GetProductsResponse>("/benefit/products", new { BenefitId = benefit.BenefitId == benefit.PromotionId ? 0 : benefit.BenefitId, benefit.PromotionId }).ConfigureAwait(false))?.Products;

        public static Task<ProductDetailViewModel> GetProductDetail(this NetworkService service, long productId)
            => Post<ProductDetailViewModel>("/benefit/product", new { ProductId = productId });

        public static Task<GetSyndicatedOffersResponse> GetSyndicatedOffers(this NetworkService service, CancellationToken cancellationToken = default)
            => Get<GetSyndicatedOffersResponse>("/benefit/syndicated-offers", cancellationToken);

        /// <summary>
        /// A null refId is dropped from the query; the two numbers always appear.
        /// </summary>
        public static Task<SyndicatedOfferClipResponse> ClipSyndicatedOffer(this NetworkService service, long promotionId, string refId, long offerId)
            => Get<SyndicatedOfferClipResponse>("/benefit/clip-syndicated-offer" + Query(("promotionId", promotionId), ("refId", refId), ("offerId", offerId)));

        /// <summary>
        /// The stores (banners) where the benefit can be used.
        /// </summary>
        public static async Task<IReadOnlyList<Merchant>> GetMerchantsAsync(this NetworkService service, long benefitId, long promotionId, double latitude = 0, double longitude = 0, CancellationTokenSource tokenSource = null)
            => (await Get<MerchantResponse>("/benefit/banners" + Query(("benefitId", benefitId), ("promotionId", promotionId), ("latitude", latitude), ("longitude", longitude)), tokenSource?.Token ?? default).ConfigureAwait(false))?.Banners;

        /// <summary>
        /// Passes no coordinates, so latitude and longitude default to 0. Being non-null, they
        /// still go into the query: ?benefitId=7&amp;promotionId=42&amp;latitude=0&amp;longitude=0.
        /// A null tokenSource means the request cannot be cancelled.
        /// </summary>
        public static Task<IReadOnlyList<Merchant>> GetMerchants(this NetworkService service, Benefit benefit, CancellationTokenSource tokenSource = null)
            => service.GetMerchantsAsync(benefit.BenefitId, benefit.PromotionId, tokenSource: tokenSource);

        #endregion

        #region Stores and location

        /// <summary>
        /// Both store calls post to /stores and differ only in sending PromotionId or ProductId; a
        /// failure gives null.
        /// </summary>
        public static async Task<Store[]> GetStores(this NetworkService service, double latitude, double longitude, long promotionId, CancellationToken cancellationToken = default)
            => (await Post<StoresResponse>("/stores", new { Latitude = latitude, Longitude = longitude, PromotionId = promotionId }, cancellationToken).ConfigureAwait(false))?.Stores;

        public static async Task<Store[]> GetStoresByProductId(this NetworkService service, double latitude, double longitude, long productId, CancellationToken cancellationToken = default)
            => (await Post<StoresResponse>("/stores", new { Latitude = latitude, Longitude = longitude, ProductId = productId }, cancellationToken).ConfigureAwait(false))?.Stores;

        /// <summary>
        /// The place chosen through UpdateLocation. Only UpdateLocation writes it, and while it is
        /// set, GetCurrentLocation returns it without asking the device.
        /// </summary>
        static Position _chosenLocation;
        /// <summary>
        /// The ZIP code chosen with the place. When it is null or blank, GetCurrentZipCode geocodes
        /// the chosen place instead.
        /// </summary>
        static string _chosenZipCode;

        /// <summary>
        /// The place the member chose (UpdateLocationActivity), which stands for the device's
        /// location from then on.
        /// </summary>
        public static void UpdateLocation(this NetworkService service, double latitude, double longitude, string zipCode)
        {
            // Both fields are static, so the choice holds for every caller and every later request
            // until UpdateLocation is called again.
            _chosenLocation = new Position(latitude, longitude);
            _chosenZipCode = zipCode;
        }

        /// <summary>
        /// Where the device is (or the place the member chose); null when it cannot tell.
        /// </summary>
        public static async Task<Position> GetCurrentLocation(this NetworkService service)
        {
            if (_chosenLocation != null)
            {
                return _chosenLocation;
            }

            try
            {
                // The last known location is used first because it is cached and returns without
                // waiting; only when there is none is a new medium-accuracy reading requested.
                var location = await Geolocation.GetLastKnownLocationAsync().ConfigureAwait(false)
                    ?? await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Medium)).ConfigureAwait(false);
                return location == null ? null : new Position(location.Latitude, location.Longitude);
            }
            catch (Exception)
            {
                // Any failure, such as a missing permission, is treated as an unknown location.
                return null;
            }
        }

        /// <summary>
        /// The ZIP code of the device's location (or of the place the member chose); null when it
        /// cannot tell.
        /// </summary>
        public static async Task<string> GetCurrentZipCode(this NetworkService service)
        {
            if (!string.IsNullOrWhiteSpace(_chosenZipCode))
            {
                return _chosenZipCode;
            }

            var position = await service.GetCurrentLocation().ConfigureAwait(false);
            if (position == null)
            {
                return null;
            }

            try
            {
                var placemarks = await Geocoding.GetPlacemarksAsync(position.Latitude, position.Longitude).ConfigureAwait(false);
                // Takes the first placemark that has a non-blank postal code; if there is none, or
                // no placemarks at all, the result is null.
                return placemarks?.FirstOrDefault(t => !string.IsNullOrWhiteSpace(t.PostalCode))?.PostalCode;
            }
            catch (Exception)
            {
                // A geocoding failure gives null, the same as an unknown location.
                return null;
            }
        }

        /// <summary>
        /// The location the service keeps for the member; null when it has none.
        /// </summary>
        public static Task<UserLocation?> GetDefaultLocation(this NetworkService service)
            => Get<UserLocation?>("/users/location");

        #endregion

        /// <summary>
        /// Reply envelopes: each holds the one field its caller unwraps, matched to the JSON by
        /// property name.
        /// </summary>
        sealed class ProfileResponse
        {
            public UserProfile Profile { get; set; }
        }

        sealed class RewardsResponse
        {
            public List<S3Reward> MemberPromotions { get; set; }
        }

        sealed class StoresResponse
        {
            public Store[] Stores { get; set; }
        }
    }

    /// <summary>
    /// The offers a member can clip from partners, and how many are clipped.
    /// </summary>
    public sealed class GetSyndicatedOffersResponse : BaseResponse
    {
        /// <summary>
        /// Null when the reply leaves the offers out.
        /// </summary>
        public Benefit[] Benefits { get; set; }

        public int ClipOfferCount { get; set; }
    }
}
