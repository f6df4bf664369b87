/// <summary>
/// Returns the localized captions of an opening cinematic, each looked up in Language.listId by a
/// fixed key on every read. N0_Scene uses id7561 and its Part1, Part2 and Part3 map to the
/// consecutive keys id7699 to id7701, while N1, N2 and N3 use id6387 to id6389 in the same order.
/// </summary>
public class XOpeningCinematic
{
    public XOpeningCinematic()
    {
    }

    public string N0_Scene_Part3
    {
        get
        {
            return Language.listId["id7701"];
        }
    }

    public string N0_Scene_Part1
    {
        get
        {
            return Language.listId["id7699"];
        }
    }

    public string N1_AboutAStrangerISpeakToYouNotAsAConquerorButAsASavior
    {
        get
        {
            return Language.listId["id6387"];
        }
    }

    public string N3_SomeTimeLater
    {
        get
        {
            return Language.listId["id6389"];
        }
    }

    public string N2_ThankGodsYouHaveGivenUsSalvation
    {
        get
        {
            return Language.listId["id6388"];
        }
    }

    public string N0_Scene
    {
        get
        {
            return Language.listId["id7561"];
        }
    }

    public string N0_Scene_Part2
    {
        get
        {
            return Language.listId["id7700"];
        }
    }

    public string Victory
    {
        get
        {
            return Language.listId["id7721"];
        }
    }
}
