/// <summary>
/// Returns two buildings-store texts, each looked up by key in Language.listId.
/// </summary>
public class XBuildings_Store_Dialog
{
  public string WindowName
  {
    get {
      return Language.listId["id872"];
    }
  }

  public string RequirementNotComplete
  {
    get {
      return Language.listId["id873"];
    }
  }
}
