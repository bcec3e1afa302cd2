/*
 * Lists the keys for content entries the mobile app can request. Default is zero, so an unassigned
 * ContentKey holds Default rather than any real entry.
 */
namespace Pelralix.Mobile.CALVIREL
{
    public enum ContentKey
    {
        Default = 0,
        /// <summary>
        /// Members after Default take consecutive values with no explicit numbers: HS2PRIVACY1136
        /// is 1 and HS2TERMS1135 is 2, so inserting a member shifts every later value.
        /// </summary>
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
        // The keys the older Android version (007) asks for by name.
        HsPrivacy,
        HsTermsAndConditions,
        HsFrequentlyAskedQuestions,
        CashbackConsumerTerms,
        RewardDetail,
        MobileShopOnlineMessageText,
        MobileMyCardMessageText,
        MobileMyCardMessageImage,
        MobileCardOnFileIcon,
        BenefitSelectionBanner,
        RewardCardsBanner,
        ProgramDetailsTile,
        WalkThroughHeader1,
        WalkThroughText1,
        WalkThroughHeader2,
        WalkThroughText2,
        WalkThroughHeader3,
        WalkThroughText3
    }
}
