/// <summary>
/// Invader report captions. Each property reads the current language table on every access.
/// </summary>
public class XInvadersReport_Dialog
{
    public string ForAttackInvadersPlayerMustJoinClan { get { return Language.listId["id12630"]; } }
    public string ForAttackNeedKnowledge { get { return Language.listId["id12631"]; } }
}
