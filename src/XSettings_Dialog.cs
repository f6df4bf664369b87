/// <summary>
/// Supplies the texts for settings and notification options. Each getter indexes Language.listId
/// with a hard-coded key on every read. No text is cached, so after the table's contents change,
/// the next read of any property returns the new text. Properties do not depend on each other or on
/// call order, and reading one has no side effects.
/// </summary>
public class XSettings_Dialog {

    public string ClanNews {
        get{ 
            return Language.listId["id7522"];
        }
    }

    public string Military {
        get{ 
            return Language.listId["id7518"];
        }
    }

    public string Music {
        get{ 
            return Language.listId["id1207"];
        }
    }

    public string AutoHidePanel {
        get{ 
            return Language.listId["id8223"];
        }
    }

    /// <summary>
    /// Only text is returned; this getter triggers no restart and changes no setting.
    /// </summary>
    public string SettingsToTakeEffectRestartApplication {
        get{ 
            return Language.listId["id1213"];
        }
    }

    public string StartAndEndOfCompetitions {
        get{ 
            return Language.listId["id7521"];
        }
    }

    /// <summary>
    /// A long property name is only an identifier; the returned text is whatever id7511 holds, not
    /// the name itself.
    /// </summary>
    public string InThisSectionYouCanAdjustYourMostConvenientSetOfNotificationsDividedIntoGroups {
        get{ 
            return Language.listId["id7511"];
        }
    }

    public string Mail {
        get{ 
            return Language.listId["id7516"];
        }
    }

    public string ResultsOfBattlesOfYourTroops {
        get{ 
            return Language.listId["id7519"];
        }
    }

    /// <summary>
    /// The language names come from the same table as every other label, so their text changes with
    /// whatever Language.listId currently holds.
    /// </summary>
    public string Italian {
        get{ 
            return Language.listId["id6084"];
        }
    }

    public string DynamicShadows {
        get{ 
            return Language.listId["id3398"];
        }
    }

    /// <summary>
    /// English, Russian, German and French use keys between id1210 and id1216. Spanish, Italian,
    /// Korean, Japanish and Turkish use scattered higher keys (id6083, id6084, id11358, id11357 and
    /// id11986), so a language's key cannot be inferred from a pattern.
    /// </summary>
    public string English {
        get{ 
            return Language.listId["id1214"];
        }
    }

    public string Notifications {
        get{ 
            return Language.listId["id7510"];
        }
    }

    public string Russian {
        get{ 
            return Language.listId["id1210"];
        }
    }

    public string RequestsForAssistanceFromClanMembers {
        get{ 
            return Language.listId["id7525"];
        }
    }

    public string PushNotificationsAreDisplayedAboveWindowsOfRunningProgramsTheyAreSupportedByManyAppsAndAnnounceAllImportantGameEvents {
        get{ 
            return Language.listId["id7507"];
        }
    }

    public string ClanHelp {
        get{ 
            return Language.listId["id7524"];
        }
    }

    public string EventsInTown {
        get{ 
            return Language.listId["id7512"];
        }
    }

    public string Animation {
        get{ 
            return Language.listId["id1209"];
        }
    }

    public string Graphics {
        get{ 
            return Language.listId["id1204"];
        }
    }

    /// <summary>
    /// Three language-related labels use separate keys: ChangeLanguage_WinName uses id1211,
    /// LanguageChange uses id1212 and Tongue uses id1208.
    /// </summary>
    public string ChangeLanguage_WinName {
        get{ 
            return Language.listId["id1211"];
        }
    }

    /// <summary>
    /// Water and Effects use the neighbouring low keys id230 and id229, unlike the other graphics
    /// labels near id1204.
    /// </summary>
    public string Water {
        get{ 
            return Language.listId["id230"];
        }
    }

    public string GameNewsBankOffersNewGameFeatures {
        get{ 
            return Language.listId["id7527"];
        }
    }

    public string ReceiptOfNewMessagesOnMail {
        get{ 
            return Language.listId["id7517"];
        }
    }

    public string Tongue {
        get{ 
            return Language.listId["id1208"];
        }
    }

    public string ChangesInClanMembership {
        get{ 
            return Language.listId["id7523"];
        }
    }

    public string GlobalMap {
        get{ 
            return Language.listId["id8224"];
        }
    }

    public string Spanish {
        get{ 
            return Language.listId["id6083"];
        }
    }

    public string Boosts {
        get{ 
            return Language.listId["id7514"];
        }
    }

    /// <summary>
    /// This heading (id7509) and the PushNotifications label (id7506) use different keys and may
    /// hold different text.
    /// </summary>
    public string Connected_Win_Name_PushNotifications {
        get{ 
            return Language.listId["id7509"];
        }
    }

    public string Korean {
        get{ 
            return Language.listId["id11358"];
        }
    }

    public string ActivationAndDeactivationOfBoosts {
        get{ 
            return Language.listId["id7515"];
        }
    }

    public string Turkish {
        get{ 
            return Language.listId["id11986"];
        }
    }

    public string LanguageChange {
        get{ 
            return Language.listId["id1212"];
        }
    }

    public string PushNotifications {
        get{ 
            return Language.listId["id7506"];
        }
    }

    public string SoundsAndMusic {
        get{ 
            return Language.listId["id1205"];
        }
    }

    /// <summary>
    /// A single key covers all three kinds of completion named in the property; this class has no
    /// separate text for each kind.
    /// </summary>
    public string CompletionOfConstructionWarriorTrainingKnowledgeLearning {
        get{ 
            return Language.listId["id7513"];
        }
    }

    public string Win_Name {
        get{ 
            return Language.listId["id1203"];
        }
    }

    public string German {
        get{ 
            return Language.listId["id1215"];
        }
    }

    public string Competitions {
        get{ 
            return Language.listId["id7520"];
        }
    }

    public string Japanish {
        get{ 
            return Language.listId["id11357"];
        }
    }

    public string Sounds {
        get{ 
            return Language.listId["id1206"];
        }
    }

    public string Effects {
        get{ 
            return Language.listId["id229"];
        }
    }

    public string French {
        get{ 
            return Language.listId["id1216"];
        }
    }

    public string NewsFromDevelopers {
        get{ 
            return Language.listId["id7526"];
        }
    }

    /// <summary>
    /// The class holds no fields, so an instance serves only as a way to reach the getters.
    /// </summary>
    public XSettings_Dialog() {
    }
}
