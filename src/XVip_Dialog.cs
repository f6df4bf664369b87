/// <summary>
/// VIP account captions. Each property reads the current language table on every access.
/// </summary>
public class XVip_Dialog
{
    public string Active { get { return Language.listId["id12617"]; } }
    public string CurrentVipLevel { get { return Language.listId["id12618"]; } }
    public string ReachedMaxLevelOfVip { get { return Language.listId["id12619"]; } }
    public string YouHaveMaximumVIPLevelAreYouSureWhatBuyItem { get { return Language.listId["id12620"]; } }
    public string YouNeedVipPointsToGetNextLevel { get { return Language.listId["id12621"]; } }
    public string YouReachedMaximumVIPlevelYouCannotApplyItem { get { return Language.listId["id12622"]; } }
}
