/// <summary>
/// Supplies the localized texts of a bookmarks dialog as read-only string properties, each of which
/// indexes the shared Language.listId table with one fixed key and returns that entry. The class
/// keeps no fields, so every read goes back to the table and reflects what it holds at that moment,
/// for instance after it is refilled for another language. Nothing has to be called first beyond
/// whatever fills Language.listId. Properties are not declared in key order, so a text is found by
/// its key string, not by its position in the class.
/// </summary>
public class XBookmarks_Dialog
{
    /// <summary>
    /// Empty: instances carry no data, so separate instances always yield the same text for the
    /// same property.
    /// </summary>
    public XBookmarks_Dialog()
    {
    }

    public string Bookmarks
    {
        get
        {
            // Key id924 opens the run id924 to id941 that this dialog uses in full; the other keys
            // here are id1084, id1087, id1114 to id1118, id2316, id2805 to id2807 and id2875.
            return Language.listId["id924"];
        }
    }

    public string BtnIncrease
    {
        get
        {
            // One of the seven keys id7734 to id7740, used by UseBookmarks, MaximumBookmarks,
            // YouCanIncreaseAmountBookmarks, BtnIncrease, AmountBookmarks,
            // LimitBookmarksPlayerCanIncreaseAmount and YouAreSureIncreaseAmountBookmarks.
            return Language.listId["id7737"];
        }
    }

    public string EditBookmark
    {
        get
        {
            return Language.listId["id938"];
        }
    }

    public string ThisIsYourCity
    {
        get
        {
            return Language.listId["id1114"];
        }
    }

    public string ThereIsNot
    {
        get
        {
            return Language.listId["id1117"];
        }
    }

    public string YouCanIncreaseAmountBookmarks
    {
        get
        {
            return Language.listId["id7736"];
        }
    }

    public string YouCanAddYourCommentToBookmark
    {
        get
        {
            return Language.listId["id2875"];
        }
    }

    public string NoBookmarksAreMade
    {
        get
        {
            return Language.listId["id926"];
        }
    }

    public string QuantityOfResourse
    {
        get
        {
            return Language.listId["id936"];
        }
    }

    public string Location
    {
        get
        {
            return Language.listId["id931"];
        }
    }

    public string AddBookmark
    {
        get
        {
            return Language.listId["id939"];
        }
    }

    public string Alliance
    {
        get
        {
            return Language.listId["id1118"];
        }
    }

    public string YourComment
    {
        get
        {
            return Language.listId["id932"];
        }
    }

    public string ToAddBookmark
    {
        get
        {
            return Language.listId["id2316"];
        }
    }

    public string YourCommentMax40
    {
        get
        {
            // Only the text is returned; nothing here checks or shortens the length of a comment.
            return Language.listId["id933"];
        }
    }

    public string DeleteBookmark
    {
        get
        {
            return Language.listId["id940"];
        }
    }

    public string NoBookmarkMatchesParameters
    {
        get
        {
            return Language.listId["id925"];
        }
    }

    public string All
    {
        get
        {
            return Language.listId["id927"];
        }
    }

    public string YouAreSureIncreaseAmountBookmarks
    {
        get
        {
            return Language.listId["id7740"];
        }
    }

    public string Comment
    {
        get
        {
            return Language.listId["id2806"];
        }
    }

    public string EnteredWrongCoordinates
    {
        get
        {
            return Language.listId["id929"];
        }
    }

    public string Power
    {
        get
        {
            return Language.listId["id1116"];
        }
    }

    public string YouCanAddBookmarkAndComment
    {
        get
        {
            return Language.listId["id1084"];
        }
    }

    public string AttachBookmark
    {
        get
        {
            return Language.listId["id1087"];
        }
    }

    public string GoToCoordinates
    {
        get
        {
            return Language.listId["id937"];
        }
    }

    public string Coordinates
    {
        get
        {
            return Language.listId["id2805"];
        }
    }

    public string EnterCoordinates
    {
        get
        {
            return Language.listId["id928"];
        }
    }

    public string YouCanChangeCommentAndColour
    {
        get
        {
            return Language.listId["id930"];
        }
    }

    public string Level
    {
        get
        {
            return Language.listId["id1115"];
        }
    }

    public string YouSureDeleteBookmark
    {
        get
        {
            return Language.listId["id941"];
        }
    }

    public string ColourOfBookmark
    {
        get
        {
            return Language.listId["id2807"];
        }
    }

    public string MaximumBookmarks
    {
        get
        {
            return Language.listId["id7735"];
        }
    }

    public string LimitBookmarksPlayerCanIncreaseAmount
    {
        get
        {
            return Language.listId["id7739"];
        }
    }

    public string UseBookmarks
    {
        get
        {
            return Language.listId["id7734"];
        }
    }

    public string LocationLevel
    {
        get
        {
            return Language.listId["id935"];
        }
    }

    public string AmountBookmarks
    {
        get
        {
            return Language.listId["id7738"];
        }
    }

    public string ChooseBookmarkColour
    {
        get
        {
            // Like every getter in this class, this reads the table on each call, so a caller that
            // needs the same wording across a language change must keep its own copy.
            return Language.listId["id934"];
        }
    }
}
