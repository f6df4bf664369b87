/*
 * Exposes nine read-only string properties that each return the Language.listId entry under a
 * fixed key, looked up again on every read.
 */
using UnityEngine;

public class XFB_Connect_Dialog
{
    public string PlayerRewardText
    {
        get {return Language.listId["id6343"];}
    }

    /// <summary>
    /// Win_ChangeName reads id11900 while Win_Name below reads id1713, so these two properties come
    /// from unrelated keys.
    /// </summary>
    public string Win_ChangeName
    {
        get {return Language.listId["id11900"];}
    }

    public string ActivatedFollowingFacebookAccount
    {
        get {return Language.listId["id1719"];}
    }

    public string NotLinked
    {
        get {return Language.listId["id1714"];}
    }

    public string Win_Name
    {
        get {return Language.listId["id1713"];}
    }

    public string SuccessfulActivateFBConnect
    {
        get {return Language.listId["id6342"];}
    }

    public string ForLinkingToFacebookConnectYouWillGetSpecialReward
    {
        get {return Language.listId["id1716"];}
    }

    public string ServiceLinked
    {
        get {return Language.listId["id1718"];}
    }

    public string LinkYourGameProfileToFacebookConnectServiceAndYouWillBeAbleToControlItFromAnyDeviceWithoutLosingPreviouslyAchievedProgress
    {
        get {return Language.listId["id1715"];}
    }
}
