/*
 * Defines the contact inquiry categories as string code constants. A factory builds a new
 * three-item list on every call, ordered app feedback, program question, checkout issue, reading
 * display text from AppResources at that moment.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class InquiryType
{
    public const string ProgramQuestion = "6";
    public const string CheckoutIssue = "7";
    public const string AppFeedback = "9";
    public string Display { get; init; }
    public string Code { get; init; }

    public static List<InquiryType> GetInquiryTypes() =>
    [
        new InquiryType { Code = AppFeedback, Display = AppResources.Contact_Us_Inquiry_Tpe_1 },
        new InquiryType { Code = ProgramQuestion, Display = AppResources.Contact_Us_Inquiry_Tpe_2 },
        new InquiryType { Code = CheckoutIssue, Display = AppResources.Contact_Us_Inquiry_Tpe_3 }
    ];

    public override string ToString()
    {
        return Display;
    }
}
