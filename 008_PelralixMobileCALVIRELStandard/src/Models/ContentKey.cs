/*
 * Enumerates content keys, with Default at zero and every other member numbered in declaration
 * order.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public enum ContentKey
    {
        /// <summary>
        /// Members after Default take consecutive values, so HS2PRIVACY1136 is 1 and HS2TERMS1135
        /// is 2. Inserting or reordering members shifts the numbers of every later member, which
        /// matters wherever these values are stored or compared as integers.
        /// </summary>
        Default = 0,
        HS2PRIVACY1136,
        HS2TERMS1135,
        HS2FAQ481,
        OTCMOBILE1,
        OTCMOBILE2,
        S3OTCAPPJALVAVIALINK,
        HS2WELCOMETIPS,
        S3MWELCOMETIPS,
        PROMODETAIL,
        MOBILE_LOGO,
        MOBILE_LOGO_STACKED,
        S3MONLINEONLY,
        S3MSLIDER1HEADER,
        S3MSLIDER1TEXT,
        S3MSLIDER2HEADER,
        S3MSLIDER2TEXT,
        S3MSLIDER3HEADER,
        S3MSLIDER3TEXT,
        S3CARDIMG,
        S3CARDHEADER,
        VISACARDHEADER,
        PROMOSUMTEXT,
        S3REWARDSTERMS,
        S3REWARDSTERMSLINK,
        CALVIREL3BENEFITLISTNAME,
        ORDERGROCERYBUTTON,
        ORDERGROCERYAPPTEXT,
        ORDERGROCERYMODAL,
        ENHANCEDPROGMSG,
        SUPPORTRETADDRESS310,
        BILLPAYTRACKERHEADER,
        BILLPAYSERVUTILITY,
        BILLPAYFUNDSCREDITS,
        BILLPAYCOMPSUBTITLE,
        BILLPAYUTILITIESALT,
        PAYEEATTESTATION,
        PAYMENTATTESTATION,
        PAYEEDENIEDERRORMSSG,
        BILLPAYHEALTHNAME,
        BILLPAYHEALTHPHONE,
        BANNERSELFCHECKOUT,
        /// <summary>
        /// As the last of 42 implicitly numbered members, this one has the value 42.
        /// </summary>
        BANNERINSCASHIER
    }
}
