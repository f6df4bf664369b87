namespace Veltelix
{
    /// <summary>
    /// Builds the unlock-slot description by putting the bold, highlighted item name into the
    /// localized sentence, all wrapped in the base text color.
    /// </summary>
    public class UnlockAssaultSlotContent : global::UnlockAssaultSlotContent
    {
        protected override string FormatItemDescription()
        {
            return "[461e1a]" + string.Format(Language.OnslaughtMoreDetailed_Dialog.WithHelpOfItemNYouCanOpenAdditionalSlotForOneMoreParticipantOfOnslaught,
        "[6b3005][b]" + Language.Items.Name[item.Id] + "[/b][-]") + "[-]";
        }
    }
}
