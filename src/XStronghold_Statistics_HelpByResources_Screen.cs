/*
 * Provides labels for a stronghold statistics screen about resources exchanged as help, each a
 * getter that returns the entry of Language.listId stored under its own key. Nothing is cached or
 * held per instance, so the returned text follows the current contents of the shared table.
 */
using System;
using Object = UnityEngine.Object;

public class XStronghold_Statistics_HelpByResources_Screen
{
    public XStronghold_Statistics_HelpByResources_Screen()
    {
    }

    /// <summary>
    /// The five resource names here use their own keys, separate from the resource names of the
    /// looted statistics screen, so changing one screen's entries leaves the other untouched.
    /// </summary>
    public string Silver
    {
        get
        {
            return Language.listId["id2570"];
        }
    }

    public string RequestedHelpOfClan
    {
        get
        {
            return Language.listId["id2834"];
        }
    }

    public string Stone
    {
        get
        {
            return Language.listId["id2569"];
        }
    }

    public string SentToOtherPlayers
    {
        get
        {
            return Language.listId["id2565"];
        }
    }

    public string Metal
    {
        get
        {
            return Language.listId["id2571"];
        }
    }

    public string SentResourcesToAllies
    {
        get
        {
            return Language.listId["id2837"];
        }
    }

    /// <summary>
    /// The two ratio properties return label text only, and no ratio is computed in this class.
    /// </summary>
    public string RatioOfSentReceivedResources
    {
        get
        {
            return Language.listId["id2839"];
        }
    }

    public string Food
    {
        get
        {
            return Language.listId["id2567"];
        }
    }

    public string ProvidedHelpToClan
    {
        get
        {
            return Language.listId["id2835"];
        }
    }

    public string SentResourseAsHelp
    {
        get
        {
            return Language.listId["id2882"];
        }
    }

    public string ReceivedFromOtherPlayers
    {
        get
        {
            return Language.listId["id2566"];
        }
    }

    public string ReceivedResourseAsHelp
    {
        get
        {
            return Language.listId["id2883"];
        }
    }

    public string ReceivedResourcesFromAllies
    {
        get
        {
            return Language.listId["id2838"];
        }
    }

    public string RatioOfRequestedProvidedHelp
    {
        get
        {
            return Language.listId["id2836"];
        }
    }

    public string Wood
    {
        get
        {
            return Language.listId["id2568"];
        }
    }
}
