/// <summary>The wonder's dignities tab (data WorldLocation): each dignity of the kingdom and whom the king gave it.</summary>
public class WonderDignityContent : DynamicControl
{
	public WonderDignityContent()
		: base("World/WonderDignityContent")
	{
	}

	protected override void CreateControls()
	{
		TopBorder();
		AddTopSpacing();
		AddChild(new TextMessageBlock(Language.PlaceOfPower_Title_Dialog.HereAreListedAllTitlesThatKingCanAppointAndJarlsWhichTheyAreAssigned));
		AddChild(IoCSetup.Resolve<DignityListContent>(true), Data);
	}

	protected virtual void TopBorder()
	{
		AddChild(new TopBorderControl());
	}

	protected virtual void AddTopSpacing()
	{
	}
}
