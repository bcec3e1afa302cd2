/*
 * Picks one resource dictionary for the signed-in user's site key and merges it into the running
 * application's resources, then offers a lookup that reads values back out of those resources.
 * SetAppTheme maps each key through a single switch to a newly created dictionary type, and many
 * keys share one type. Any key the switch does not list gets LightTheme, and three listed keys get
 * nothing. All state lives on Application.Current.Resources, so the two methods only cooperate
 * once the app object exists, and a lookup sees a themed value only after SetAppTheme has added
 * its dictionary.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Themes;

namespace Pelralix.Mobile.CALVIREL.Standard.Helpers;

/// <summary>
/// Stateless static class: it holds no fields and caches nothing, so every call reads and writes
/// the live application resources directly.
/// </summary>
public static class ThemeHelper
{
    /// <summary>
    /// Sets the app theme based on the user's site key.
    /// </summary>
    /// <param name="userSiteKey">The user's site key.</param>
    public static bool SetAppTheme(SiteKey userSiteKey)
    {
        // When Application.Current is null, mergedDictionaries is null and every later ?.Add is
        // skipped, so the call changes nothing but still returns true. Nothing here clears or
        // replaces earlier entries, so each call adds one more dictionary to the collection rather
        // than swapping the previous one out.
        var mergedDictionaries = Microsoft.Maui.Controls.Application.Current?.Resources.MergedDictionaries;
        // Each non-empty case creates exactly one new dictionary instance and adds it. For
        // example, S3HSUCARE and S3HBUCARE both end in the same section and both add a UCareTheme,
        // so the two keys cannot be styled apart without splitting that section.
        switch (userSiteKey)
        {
            // Stacked case labels share the one section below them. C# allows this only because
            // the stacked labels have no statements of their own, so adding a statement under one
            // label means giving it its own break.
            case SiteKey.S3HSANTHEMNUTRKIT:
            case SiteKey.S3HSANTHEMBCOTC:
            case SiteKey.S3HSANTHEMBCBSOTC:
            case SiteKey.S3HSANTHEMHLTHKEPOTC:
            case SiteKey.S3HSANTHEMMAINEOTC:
            case SiteKey.S3HSEMPIREBCBSOTC:
            case SiteKey.S3HSEMPIREBCOTC:
            case SiteKey.S3HSHEALTHYBLUEOTC:
                // A fresh AnthemTheme is built on every call, so two calls merge two separate
                // instances rather than reusing one.
                mergedDictionaries?.Add(new AnthemTheme());
                break;
            case SiteKey.S3HSLORRIBEXAD:
            case SiteKey.S3HSLORRIBEXMMPOTC:
            case SiteKey.S3HSLORRIBEXOTC:
                mergedDictionaries?.Add(new LorriBexTheme());
                break;
            case SiteKey.S3HSHWPCARD:
            case SiteKey.S3HSHWP:
            case SiteKey.S3HSHWPFOOD:
            case SiteKey.S3HSUHCUCARD:
                mergedDictionaries?.Add(new DordedexHwpTheme());
                break;
            case SiteKey.S3HSLACARECMC:
                mergedDictionaries?.Add(new TalneniaTheme());
                break;
            case SiteKey.S3HSUCARE:
            case SiteKey.S3HBUCARE:
                mergedDictionaries?.Add(new UCareTheme());
                break;
            case SiteKey.S3HSRALVORIAOTC:
                mergedDictionaries?.Add(new RalvoriaTheme());
                break;
            case SiteKey.S3HSUHCNAT:
            case SiteKey.S3HSUHCOXFORD:
                mergedDictionaries?.Add(new DordedexTheme());
                break;
            case SiteKey.S3HSOPTIMASENTARA:
                mergedDictionaries?.Add(new PritenoTheme());
                break;
            case SiteKey.S3HSMEDICA:
            case SiteKey.S3HSMEDICAHF:
                mergedDictionaries?.Add(new QuaviniaTheme());
                break;
            case SiteKey.S3HSBSCA:
                mergedDictionaries?.Add(new MelrelinTheme());
                break;
            // These two keys share the S3HSANTHEM prefix with the group at the top of the switch
            // but map to WelviniaTheme instead. Moving them into that group would silently change
            // their look.
            case SiteKey.S3HSANTHEMHBPBCBSAD:
            case SiteKey.S3HSANTHEMBCHIC:
                mergedDictionaries?.Add(new WelviniaTheme());
                break;
            case SiteKey.S3HSBLUEMCOTC:
                mergedDictionaries?.Add(new BraneNiaTheme());
                break;
            case SiteKey.S3HSPHMOTC:
                mergedDictionaries?.Add(new MelsaZoTheme());
                break;
            case SiteKey.S3HSBLUEKCMAOTC:
                mergedDictionaries?.Add(new FenrovioTheme());
                break;
            case SiteKey.S3HSCPCTOTC:
                mergedDictionaries?.Add(new TuftsTheme());
                break;
            case SiteKey.S3HSFSATPA:
                mergedDictionaries?.Add(new BraleliaTheme());
                break;
            case SiteKey.S3HSAARPBROWARD:
            case SiteKey.S3HSAARP:
                mergedDictionaries?.Add(new RenlabexTheme());
                break;
            case SiteKey.S3HSZALSAVIO:
                mergedDictionaries?.Add(new ZalsavioTheme());
                break;
            // S3HSAETNAWV maps to GalbetiaTheme, while other Aetna-named keys further down map to
            // GalbetiaCalvirelTheme or GalbetiaSecondTheme. These are separate dictionary types
            // despite the similar names.
            case SiteKey.S3HSAETNAWV:
                mergedDictionaries?.Add(new GalbetiaTheme());
                break;
            case SiteKey.S3HSGARTETIX:
                mergedDictionaries?.Add(new GartetixTheme());
                break;
            case SiteKey.S3HSJHV:
            case SiteKey.S3HSJHV2:
            case SiteKey.S3HSJHV3:
                mergedDictionaries?.Add(new VitalityTheme());
                break;
            case SiteKey.S3HSCARES:
            case SiteKey.S3HSMYCARE:
                mergedDictionaries?.Add(new RaldaviaTheme());
                break;
            // Five keys share GalbetiaCalvirelTheme. Changing that dictionary affects all of them
            // at once.
            case SiteKey.S3HSAETNAMCARE:
            case SiteKey.S3HSABHCA:
            case SiteKey.S3HSABHIL:
            case SiteKey.S3HSABHMKY:
            case SiteKey.S3HSABHMKYGR:
                mergedDictionaries?.Add(new GalbetiaCalvirelTheme());
                break;
            case SiteKey.S3HSUPENN:
                mergedDictionaries?.Add(new UpennTheme());
                break;
            case SiteKey.S3HSCAREPLUS:
                mergedDictionaries?.Add(new QuarotorTheme());
                break;
            case SiteKey.S3HSHUMANA:
            case SiteKey.S3HSHUMANANATL:
                mergedDictionaries?.Add(new PrinedexTheme());
                break;
            case SiteKey.S3HSCIGNA:
                mergedDictionaries?.Add(new SolrarioTheme());
                break;
            case SiteKey.S3HSZALMETIXOTC:
                mergedDictionaries?.Add(new ZalmeTixTheme());
                break;
            case SiteKey.S3HSZALMETIXGOTC:
                mergedDictionaries?.Add(new SeldaVanTheme());
                break;
            case SiteKey.S3HSASPIRUS:
                mergedDictionaries?.Add(new UCareAspTheme());
                break;
            case SiteKey.S3HSESSENTIACARE:
                mergedDictionaries?.Add(new UCareEssCareTheme());
                break;
            case SiteKey.S3HSZALSAVIOAD:
                mergedDictionaries?.Add(new ZalsavioADTheme());
                break;
            case SiteKey.S3HSUPMC:
                mergedDictionaries?.Add(new UPMCTheme());
                break;
            case SiteKey.S3HSMCPRXPGM:
                mergedDictionaries?.Add(new AlmeRexTheme());
                break;
            case SiteKey.S3HSUHCNEVADA:
                mergedDictionaries?.Add(new DordedexNevadaTheme());
                break;
            case SiteKey.S3HSSEATTLE:
                mergedDictionaries?.Add(new SeattleTheme());
                break;
            case SiteKey.S3HSLORRAREL:
                mergedDictionaries?.Add(new LorraRelTheme());
                break;
            case SiteKey.S3HSBANNER:
                mergedDictionaries?.Add(new ValvaRoTheme());
                break;
            case SiteKey.S3HSNEVADA:
                mergedDictionaries?.Add(new NevadaTheme());
                break;
            case SiteKey.S3HSAETNAASTHMAHOME:
            case SiteKey.S3HSAETNAPAINMANAGE:
                mergedDictionaries?.Add(new GalbetiaSecondTheme());
                break;
            case SiteKey.S3HSBRIDELIAPATIENT:
                mergedDictionaries?.Add(new BrideLiaTheme());
                break;
            case SiteKey.S3HSFENSARENWHOLECA:
                mergedDictionaries?.Add(new FensarenWholecareTheme());
                break;
            case SiteKey.S3HSHUMANAICARE:
                mergedDictionaries?.Add(new HumanaiCareTheme());
                break;
            case SiteKey.S3HSHUMANAUSAA:
                mergedDictionaries?.Add(new PrinedexGarderaTheme());
                break;
            case SiteKey.S3HSPRESBYTERIANHEA:
                mergedDictionaries?.Add(new JalviroTheme());
                break;
            case SiteKey.S3HSUHCMMP:
                mergedDictionaries?.Add(new DordedexMmpTheme());
                break;
            case SiteKey.S3HSUNITEDHEALTHUSVI:
                mergedDictionaries?.Add(new DordedexUsviTheme());
                break;
            case SiteKey.S3HSUHCMISSOURIMEDI:
                mergedDictionaries?.Add(new DordedexMissouriTheme());
                break;
            case SiteKey.S3HSULTIMATEHEALTHP:
                mergedDictionaries?.Add(new UltimateHealthPlanTheme());
                break;
            // The demo key is mapped explicitly to BaseTheme instead of reaching the default
            // branch, which would give it LightTheme.
            case SiteKey.S3HSDEMOOTC:
                mergedDictionaries?.Add(new BaseTheme());
                break;
            case SiteKey.S3HSHUMANAPR:
                mergedDictionaries?.Add(new PrinedexPuertoRicoTheme());
                break;
            case SiteKey.S3HSTROYMEDICARE:
                // TroyMedicare is added like every other entry, so it must also be a type that
                // MergedDictionaries accepts. Types such as EmployeeCrisis and ObrazoAffinity
                // below follow the same rule.
                mergedDictionaries?.Add(new TroyMedicare());
                break;
            case SiteKey.S3HSSELDETOR:
                mergedDictionaries?.Add(new SeldeTorTheme());
                break;
            case SiteKey.S3HSEXPERIENCETEST:
                mergedDictionaries?.Add(new MemberTestingTheme());
                break;
            // S3HSMOLINAHEALTHCARE, with a trailing E, goes to ObrazoHealthCATheme, while
            // S3HSMOLINAHEALTHCAR in the next case goes to ObrazoHealthCarTheme. The two key names
            // differ by one letter, so check the exact spelling when editing either one.
            case SiteKey.S3HSMOLINAHEALTHCARE:
            case SiteKey.S3HSMOLINASOUTHCARO:
                mergedDictionaries?.Add(new ObrazoHealthCATheme());
                break;
            case SiteKey.S3HSMOLINAHEALTHCAR:
                mergedDictionaries?.Add(new ObrazoHealthCarTheme());
                break;
            case SiteKey.S3HSBANNERACC:
            case SiteKey.S3HSBANNERALTCS:
                mergedDictionaries?.Add(new BannerAltTheme());
                break;
            case SiteKey.S3HSSANFORDHEALTH:
                mergedDictionaries?.Add(new SanfordHealthTheme());
                break;
            case SiteKey.S3HSZALSAVIO3:
                mergedDictionaries?.Add(new HsZalsaVio3Theme());
                break;
            case SiteKey.S3HSCYVETIX:
                mergedDictionaries?.Add(new HsCyveTixTheme());
                break;
            case SiteKey.S3HSUHGRETIREE:
                mergedDictionaries?.Add(new HsDorvozaRetireeTheme());
                break;
            case SiteKey.S3HSQUARANIA:
                mergedDictionaries?.Add(new HsQuaraNiaTheme());
                break;
            case SiteKey.S3HSPRIMETIME:
                mergedDictionaries?.Add(new HsPrimeTimeTheme());
                break;
            case SiteKey.S3HSRALDAVIAM:
                mergedDictionaries?.Add(new HsRaldaViaMTheme());
                break;
            case SiteKey.S3HSUHCCS:
                mergedDictionaries?.Add(new HsDordedexCsTheme());
                break;
            case SiteKey.S3HSRALDAVIAMDC:
                mergedDictionaries?.Add(new RaldaViaMDCTheme());
                break;
            case SiteKey.S3HSUHCGRSTRS:
                mergedDictionaries?.Add(new DordedexGrsTrsTheme());
                break;
            case SiteKey.S3HSUHCMEDIC:
                mergedDictionaries?.Add(new DordedexMedicTheme());
                break;
            case SiteKey.S3HSUHCNY:
                mergedDictionaries?.Add(new DordedexNyTheme());
                break;
            case SiteKey.S3HSUHCGRERSMA:
                mergedDictionaries?.Add(new DordedexGrersmaTheme());
                break;
            case SiteKey.S3HSUHCGRSOTC:
                mergedDictionaries?.Add(new DordedexGrsotcTheme());
                break;
            case SiteKey.S3HSUHCIFP:
                mergedDictionaries?.Add(new DordedexIfpTheme());
                break;
            // S3HSPRIMTIMEUH is spelled differently from S3HSPRIMETIME above and maps to its own
            // HsPrimeTimeThemeUh dictionary.
            case SiteKey.S3HSPRIMTIMEUH:
                mergedDictionaries?.Add(new HsPrimeTimeThemeUh());
                break;
            case SiteKey.S3HSTALMERIOCA:
                mergedDictionaries?.Add(new TalmeRioCANew());
                break;
            case SiteKey.S3HSRALVORIAOKLAHOMA:
                mergedDictionaries?.Add(new RalvoriaOklahomaTheme());
                break;
            case SiteKey.S3HSNHPRI:
                mergedDictionaries?.Add(new HsNhPrimaryTheme());
                break;
            case SiteKey.S3HSLANRADORAD:
                mergedDictionaries?.Add(new HsLanraDorAdTheme());
                break;
            case SiteKey.S3HSUHCCORMHP:
                mergedDictionaries?.Add(new S3HsDordedexCormHpTheme());
                break;
            case SiteKey.S3HSUNITEDHEALTHVA:
                mergedDictionaries?.Add(new DordedexVaTheme());
                break;
            case SiteKey.S3HSUNITEDHEALTHLA:
                mergedDictionaries?.Add(new DordedexLaTheme());
                break;
            case SiteKey.S3HSMOMBABYMEDHAP:
                mergedDictionaries?.Add(new RaldaViaMedicaidMomandBabyTheme());
                break;
            case SiteKey.S3HSMEDICARE:
                mergedDictionaries?.Add(new RaldaViaMedicareTheme());
                break;
            case SiteKey.S3HSMEDICAREMYCARE:
                mergedDictionaries?.Add(new RaldaViaMycareTheme());
                break;
            // This key maps to its own dictionary, separate from RaldaViaMedicaidMomandBabyTheme
            // above, so changes made to one are not picked up by the other.
            case SiteKey.S3HSLAURATEST:
                // The type is created and merged the same way as the theme-named classes, even
                // though its name does not end in Theme.
                mergedDictionaries?.Add(new RaldaViaMedicaidMomAndBabyLauraTest());
                break;
            case SiteKey.S3HSZALSAVIOSUNSHINE:
                mergedDictionaries?.Add(new ZalsaVioSunshineTheme());
                break;
            case SiteKey.S3HSMOLINAAFFINITY:
                mergedDictionaries?.Add(new ObrazoAffinity());
                break;
            case SiteKey.S3HSRALVORIAGA:
                mergedDictionaries?.Add(new RalvoriaGaTheme());
                break;
            case SiteKey.S3HSRALDAVIATRUECA:
                mergedDictionaries?.Add(new RaldaviaGarriNorTheme());
                break;
            case SiteKey.S3HSUNITEDHEALTHCRNC:
                mergedDictionaries?.Add(new DordedexCsNcTheme());
                break;
            case SiteKey.S3HSUNITEDHEALTHCRTN:
                mergedDictionaries?.Add(new DordedexCsTnTheme());
                break;
            case SiteKey.S3HSUNITEDHEALTHTX:
                mergedDictionaries?.Add(new DordedexCsTx());
                break;
            case SiteKey.S3HSZALSAVIOOFNORTH:
                mergedDictionaries?.Add(new ZalsaVioOfNc());
                break;
            case SiteKey.S3HSEMPLOYEECRISISP:
                mergedDictionaries?.Add(new EmployeeCrisis());
                break;
            case SiteKey.S3HSDIGITALDEMO:
                mergedDictionaries?.Add(new MidCobaltTheme());
                break;
            case SiteKey.S3HSSANFORDHEALTH2:
                mergedDictionaries?.Add(new DarkBlueTheme());
                break;
            // These three keys match on purpose and add nothing, so the app keeps whatever
            // dictionaries are already merged. This is different from an unlisted key, which would
            // get LightTheme.
            case SiteKey.S3PROMO_TYPE_S:
            case SiteKey.S3HSOTC:
            case SiteKey.S3HSADVANTAGEU:
                break;
            // Every SiteKey value not named in a case above lands here, including any member later
            // added to the enum without a matching case, and gets LightTheme.
            default:
                mergedDictionaries?.Add(new LightTheme());
                break;
        }

        // The result is true on every path, whether a dictionary was added, a key deliberately
        // added nothing, or Application.Current was null. Callers cannot learn from it which
        // branch ran.
        return true;
    }

    // Helper to get style by key
    public static object? GetStyleForKey(string key)
    {
        // Comparing the nullable result with != true folds two cases into one. If
        // Application.Current is null, the whole expression is null, which is not true, so the
        // method returns null. If TryGetValue finds nothing, the result is false and the method
        // also returns null. MAUI's ResourceDictionary lookup also searches merged dictionaries,
        // so values supplied by the dictionary SetAppTheme added can be found here.
        if (Microsoft.Maui.Controls.Application.Current?.Resources.TryGetValue(key, out var style) != true)
            return null;
        // The stored value is returned as object without any type check. A caller that expects a
        // Style has to cast it and handle a value of some other type stored under the same key.
        return style;
    }
}
