/// <summary>
/// Hero window captions. Each property reads the current language table on every access.
/// </summary>
public class XPalaceWarrior_Dialog
{
    public string HeroHaveMaxEnergy { get { return Language.listId["id12623"]; } }
    public string HeroReachMaxLevelWithWosklZnak { get { return Language.listId["id12624"]; } }
    public string MaxHeroEnergy { get { return Language.listId["id12625"]; } }
    public string WithHelpOfItemRenamingHeroYouCanAtAnyMomentChangeNameOfYourHero { get { return Language.listId["id12626"]; } }
    public string YourHeroStaminaReachedMaximum { get { return Language.listId["id12627"]; } }
}
