/*
 * Chooses the Android theme style for the current content site. GetTheme switches on
 * AuthenticationService.ContentSiteKey and returns the matching Resource.Style id. Several keys
 * share one theme through stacked case labels. A key with no case, or a null key, leaves the
 * result at Constants.ResourceNotFound, which is 0.
 */
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
    public static class Branding
    {
        public static int GetTheme()
        {
            // Starts at ResourceNotFound (0), a value Android never assigns as a resource id, so
            // it stays distinguishable from every theme below.
            var theme = Constants.ResourceNotFound;
            // C# string switches compare with ordinal, case-sensitive equality, so a key that
            // differs only in letter case or has surrounding spaces returns ResourceNotFound.
            switch (AuthenticationService.ContentSiteKey)
            {
                // Nine keys fall through to one shared theme. Adding a key to an existing group
                // only needs another case label above that group's assignment.
                case "S3HSANTHEMBCOTC":
                case "S3HSANTHEMBCBSOTC":
                case "S3HSANTHEMHLTHKEPOTC":
                case "S3HSEMPIREBCBSOTC":
                case "S3HSHEALTHYBLUEOTC":
                case "S3HSANTHEMMAINEOTC":
                case "S3HSEMPIREBCOTC":
                case "S3HSANTHEMNUTRKIT":
                case "S3HSANTHEMAFS":
                    theme = Resource.Style.AppTheme2;
                    break;

                // Each break ends the switch right after one assignment, so no key is ever given
                // more than one theme.
                case "S3HSLORRIBEXAD":
                case "S3HSLORRIBEXOTC":
                case "S3HSLORRIBEXMMPOTC":
                    theme = Resource.Style.AppTheme;
                    break;
                // A key may appear in only one case label, since C# rejects duplicate labels at
                // compile time; moving a key to another theme means removing it from its old
                // group.
                case "S3HSHWPCARD":
                case "S3HSHWP":
                case "S3HSHWPFOOD":
                    theme = Resource.Style.ThemeHSHWP;
                    break;
                case "S3HSLACARECMC":
                    theme = Resource.Style.ThemeBase9;
                    break;
                case "S3HBUCARE":
                case "S3HSUCARE":
                    theme = Resource.Style.ThemeHSDordedexCommunityPlan;
                    break;
                case "S3HSRALVORIAOTC":
                    theme = Resource.Style.ThemeBase;
                    break;
                case "S3HSUHCNAT":
                case "S3HSUHCOXFORD":
                    theme = Resource.Style.ThemeHSDordedex;
                    break;
                case "S3HSOPTIMASENTARA":
                    theme = Resource.Style.ThemeHSOptumaSentara;
                    break;
                case "S3HSMEDICA":
                    theme = Resource.Style.ThemeHSQuavinia;
                    break;
                case "S3HSBSCA":
                    theme = Resource.Style.ThemeHSaus;
                    break;
                case "S3HSSEATTLE":
                    theme = Resource.Style.ThemeHsseattlechildrens;
                    break;
                case "S3HSBLUEMCOTC":
                    theme = Resource.Style.ThemeHSblufgmd;
                    break;
                case "S3HSPHMOTC":
                    theme = Resource.Style.ThemeHSpfhoth;
                    break;
                case "S3HSBLUEKCMAOTC":
                    theme = Resource.Style.ThemeHSaus2;
                    break;
                case "S3HSCPCTOTC":
                    theme = Resource.Style.ThemeHScapitalbluecross;
                    break;
                case "S3HSFSATPA":
                    theme = Resource.Style.ThemeBase12;
                    break;
                case "S3HSAARPBROWARD":
                case "S3HSAARP":
                    theme = Resource.Style.ThemeHSAARP;
                    break;
                case "S3HSZALSAVIO":
                    theme = Resource.Style.ThemeHSZalsavio;
                    break;
                case "S3HSAETNAWV":
                    theme = Resource.Style.ThemeBase2;
                    break;
                case "S3HSGARTETIX":
                    theme = Resource.Style.ThemeHSBCFHC;
                    break;
                // Three numbered variants of one key all map to the same theme.
                case "S3HSJHV":
                case "S3HSJHV2":
                case "S3HSJHV3":
                    theme = Resource.Style.ThemeHsaultmanwilliams2;
                    break;
                case "S3HSCARES":
                case "S3HSMYCARE":
                    theme = Resource.Style.ThemeBase6;
                    break;
                // Four keys share this theme, the largest group after the first.
                case "S3HSABHCA":
                case "S3HSABHMKY":
                case "S3HSABHMKYGR":
                case "S3HSABHIL":
                    theme = Resource.Style.ThemeBase16;
                    break;
                case "S3HSUPENN":
                    theme = Resource.Style.ThemeHssynthesiaupenn;
                    break;
                case "S3HSCAREPLUS":
                    theme = Resource.Style.ThemeHScplusnm;
                    break;
                case "S3HSHUMANA":
                case "S3HSHUMANANATL":
                    theme = Resource.Style.ThemeBase10;
                    break;
                case "S3HSCIGNA":
                    theme = Resource.Style.ThemeBase7;
                    break;
                case "S3HSZALMETIXOTC":
                case "S3HSZALMETIXGOTC":
                    theme = Resource.Style.ThemeHSZalmetix;
                    break;
                case "S3HSASPIRUS":
                    theme = Resource.Style.ThemeHSAspirus;
                    break;
                case "S3HSESSENTIACARE":
                    theme = Resource.Style.ThemeHSEssentiaCare;
                    break;
                case "S3HSZALSAVIOAD":
                    theme = Resource.Style.ThemeHSZalsavioVirginia;
                    break;
                case "S3HSUPMC":
                    theme = Resource.Style.ThemeHSUpmcoxford;
                    break;
                case "S3HSMCPRXPGM":
                    theme = Resource.Style.ThemeHSMetroplus;
                    break;
                case "S3HSUHCEANDI":
                    theme = Resource.Style.ThemeHSDordedexEandI;
                    break;
                // Even the last case needs its break, because C# does not let control fall out of
                // a non-empty case section.
                case "S3HSUHCNEVADA":
                    theme = Resource.Style.ThemeHsuhcpnm;
                    break;
            }

            // Reached for every key, matched or not, since no case throws or returns early.
            return theme;
        }
    }
}
