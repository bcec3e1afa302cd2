/*
 * Shapes a payment response as nested classes for JSON deserialization. The response wraps Data,
 * which holds a status and a Payment. Payment carries amounts, Metadata and a PaymentMethod with
 * card details. Only Metadata declares explicit JSON names; the other classes rely on the
 * serializer's default name matching. Success is the only computed member.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class CcgMixedTenderPaymentResponse
{
    public Data Data { get; set; }
}

public class Data
{
    public Payment Payment { get; set; }
    public string Status { get; set; }
    
    /// <summary>
    /// Compares in lower case, so "completed" or "Completed" both give true, and a null Status
    /// gives false.
    /// </summary>
    public bool Success =>
        Status?.ToLowerInvariant() == "COMPLETED".ToLowerInvariant();
}

public class Payment
{
    public string Id { get; set; }
    public long Amount { get; set; }
    public long AuthorizedAmount { get; set; }
    public long CapturedAmount { get; set; }
    public string Description { get; set; }
    public string MerchantTransactionId { get; set; }
    public string MerchantId { get; set; }
    public string PaymentType { get; set; }
    public bool AuthorizeCard { get; set; }
    public bool PartialAuthorization { get; set; }
    public Metadata Metadata { get; set; }
    public string CurrencyCode { get; set; }
    public string Status { get; set; }
    public string PaymentMethodId { get; set; }
    public PaymentMethod PaymentMethod { get; set; }
    public string CheckoutId { get; set; }
}

public class Metadata
{
    [Newtonsoft.Json.JsonProperty("referenceId")]
    public string ReferenceId { get; set; }
    
    [Newtonsoft.Json.JsonProperty("medicareBeneficiaryIdentifier")]
    public string MedicareBeneficiaryIdentifier { get; set; }
    
    /// <summary>
    /// Typed as Guid, so the incoming value must parse as one or deserialization fails.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("merchantId")]
    public Guid MerchantId { get; set; }
    
    [Newtonsoft.Json.JsonProperty("merchantTransactionId")]
    public string MerchantTransactionId { get; set; }
    
    [Newtonsoft.Json.JsonProperty("ccg_paymentmethodlast4")]
    public string CcgPaymentmethodlast4 { get; set; }
    
    [Newtonsoft.Json.JsonProperty("checkoutId")]
    public string CheckoutId { get; set; }
    
    [Newtonsoft.Json.JsonProperty("ccg_processor")]
    public string CcgProcessor { get; set; }
    
    [Newtonsoft.Json.JsonProperty("merchantGroupId")]
    public string MerchantGroupId { get; set; }
    
    [Newtonsoft.Json.JsonProperty("transactionId")]
    public string TransactionId { get; set; }
    
    [Newtonsoft.Json.JsonProperty("memberId")]
    public long MemberId { get; set; }
    
    [Newtonsoft.Json.JsonProperty("merchantName")]
    public string MerchantName { get; set; }
    
    [Newtonsoft.Json.JsonProperty("name")]
    public string Name { get; set; }
}

public class PaymentMethod
{
    public string Id { get; set; }
    /// <summary>
    /// Card and PaymentMethodDetails share the PaymentCard type, so either JSON shape fills the
    /// same set of fields.
    /// </summary>
    public PaymentCard Card { get; set; }
    public bool Default { get; set; }
    public string PaymentMethodType { get; set; }
    public PaymentCard PaymentMethodDetails { get; set; }
}

public class PaymentCard
{
    public string Type { get; set; }
    /// <summary>
    /// Last4 and ZipCode are numeric, so leading zeros are lost; a source value of "0421" becomes
    /// 421.
    /// </summary>
    public long Last4 { get; set; }
    public string Status { get; set; }
    public string CardBrand { get; set; }
    public long ExpiryYear { get; set; }
    public string NameOnCard { get; set; }
    public long ExpiryMonth { get; set; }
    public long ZipCode { get; set; }
    public bool ManufacturerCard { get; set; }
}
