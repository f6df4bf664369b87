using EZData;

/// <summary>Sending forces to a location (data WorldLocation): for now its caption and the place it goes to.</summary>
public class WorldSendUnitsPanel : DialogControl
{
	private readonly Property<string> _privateCoordsProperty = new Property<string>();

	public WorldSendUnitsPanel()
		: base("WorldSendUnitsPanel")
	{
	}

	public Property<string> CoordsProperty
	{
		get { return _privateCoordsProperty; }
	}

	public string Coords
	{
		get { return CoordsProperty.GetValue(); }
		set { CoordsProperty.SetValue(value); }
	}

	public static void Open(PanelData data)
	{
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<WorldSendUnitsPanel>(), data);
	}

	protected override void CreateControls()
	{
		Caption = KingdomManager.IsFriend(Data.WorldLocation.Data.User) ? Language.Common.Reinforcement : Language.Common.Attack;
		Point point = Data.WorldLocation.Data.Point;
		Coords = string.Format(IoCSetup.Resolve<IWorldLocationDescriptionBlockHelper>().GetCoordFormat(false), point.X, point.Y);
	}
}
