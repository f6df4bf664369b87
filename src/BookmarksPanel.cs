/// <summary>
/// Builds a captioned panel whose content is a bookmarks control resolved from the IoC container.
/// </summary>
public class BookmarksPanel : CaptionPanel
{
  protected override void CreateControls()
  {
    base.CreateControls();

    Caption = Language.Bookmarks_Dialog.Bookmarks;
    AddChild( IoCSetup.Resolve<BookmarksContent>() );
  }
}
