// Placeholders for the themes that ThemeHelper gives some sites but that ship nowhere: their colours
// are missing art. Each is an empty dictionary, so such a site keeps the app's default theme.
namespace Pelralix.Mobile.CALVIREL.Standard.Themes;

/// <summary>
/// Derives from ResourceDictionary and declares nothing, so an instance holds zero entries. Every
/// class down to the end of the list has this same shape.
/// </summary>
public class DordedexTheme : ResourceDictionary { }
public class DordedexHwpTheme : ResourceDictionary { }
public class DordedexNevadaTheme : ResourceDictionary { }
public class DordedexMmpTheme : ResourceDictionary { }
public class DordedexUsviTheme : ResourceDictionary { }
public class DordedexMissouriTheme : ResourceDictionary { }
public class DordedexGrsTrsTheme : ResourceDictionary { }
public class DordedexMedicTheme : ResourceDictionary { }
public class DordedexNyTheme : ResourceDictionary { }
public class DordedexGrersmaTheme : ResourceDictionary { }
public class DordedexGrsotcTheme : ResourceDictionary { }
public class DordedexIfpTheme : ResourceDictionary { }
public class DordedexVaTheme : ResourceDictionary { }
public class DordedexLaTheme : ResourceDictionary { }
public class DordedexCsNcTheme : ResourceDictionary { }
public class DordedexCsTnTheme : ResourceDictionary { }
/// <summary>
/// Named without the Theme suffix the others carry, but it is still a plain empty
/// ResourceDictionary like the rest.
/// </summary>
public class DordedexCsTx : ResourceDictionary { }
public class S3HsDordedexCormHpTheme : ResourceDictionary { }
public class UCareTheme : ResourceDictionary { }
public class UCareAspTheme : ResourceDictionary { }
public class UCareEssCareTheme : ResourceDictionary { }
public class TuftsTheme : ResourceDictionary { }
public class VitalityTheme : ResourceDictionary { }
public class UpennTheme : ResourceDictionary { }
public class UPMCTheme : ResourceDictionary { }
public class SeattleTheme : ResourceDictionary { }
public class UltimateHealthPlanTheme : ResourceDictionary { }
/// <summary>
/// Also lacks the Theme suffix; it behaves the same as its neighbours.
/// </summary>
public class TroyMedicare : ResourceDictionary { }
public class SanfordHealthTheme : ResourceDictionary { }
