/// <summary>
/// Combines plain text getters, which look up Language.listId on every read, with four two-entry
/// lists that are built once on first read and then cached in private fields. The lists therefore
/// keep the text fetched at first access, while the plain getters always return the table's current
/// text.
/// </summary>
public class XNews {
    
    /// <summary>
    /// Each field is null until the matching property is first read; after that it holds the one
    /// list that the property returns on every later read.
    /// </summary>
    private SimpleJson.JSONArray _Content;
    private SimpleJson.JSONArray _Title;
    private SimpleJson.JSONArray _Date;
    private SimpleJson.JSONArray _Image;

    public string NoNews {
        get{ 
            return Language.listId["id8374"];
        }
    }

    public string LatestNews {
        get{ 
            return Language.listId["id3415"];
        }
    }

    public string BackToTop {
        get{ 
            return Language.listId["id8232"];
        }
    }

    public string ReadAll {
        get{ 
            return Language.listId["id8236"];
        }
    }

    public string PreviousNews {
        get{ 
            return Language.listId["id3416"];
        }
    }

    public string Win_Name {
        get{ 
            return Language.listId["id3296"];
        }
    }

    public string BreakingNews {
        get{ 
            return Language.listId["id8225"];
        }
    }

    public string ShowNextNews {
        get{ 
            return Language.listId["id8235"];
        }
    }

    /// <summary>
    /// Index 0 comes from id3413 and index 1 from id3414. Title, Date and Image also hold two
    /// entries each, so an index of 0 or 1 is valid in all four lists.
    /// </summary>
    public SimpleJson.JSONArray Content {
        get{ 
            if (_Content != null)
                return _Content;

            _Content = new SimpleJson.JSONArray();
            _Content.Add(Language.listId["id3413"]);
            _Content.Add(Language.listId["id3414"]);
            
            return _Content;
        }
    }

    public SimpleJson.JSONArray Title {
        get{ 
            if (_Title != null)
                return _Title;

            _Title = new SimpleJson.JSONArray();
            _Title.Add(Language.listId["id3297"]);
            _Title.Add(Language.listId["id3298"]);
            
            return _Title;
        }
    }

    public SimpleJson.JSONArray Date {
        get{ 
            if (_Date != null)
                return _Date;

            _Date = new SimpleJson.JSONArray();
            _Date.Add(Language.listId["id3411"]);
            _Date.Add(Language.listId["id3412"]);
            
            return _Date;
        }
    }

    /// <summary>
    /// Values are returned exactly as Language.listId stores them; nothing here loads or checks an
    /// image.
    /// </summary>
    public SimpleJson.JSONArray Image {
        get{ 
            if (_Image != null)
                return _Image;

            _Image = new SimpleJson.JSONArray();
            _Image.Add(Language.listId["id3299"]);
            _Image.Add(Language.listId["id3410"]);
            
            return _Image;
        }
    }

    public XNews() {
    }
}
