using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>The status of the wonder of its data's WorldLocation: open, besieged or protected.</summary>
public class WonderStatusControl : DynamicControl
{
	private readonly Property<string> _privateStatusProperty = new Property<string>();

	public WonderStatusControl()
		: base("World/WonderStatusControl")
	{
	}

	public Property<string> StatusProperty
	{
		get { return _privateStatusProperty; }
	}

	public string Status
	{
		get { return StatusProperty.GetValue(); }
		set { StatusProperty.SetValue(value); }
	}

	/// <summary>The caption of the state: Open where it may be attacked, Siege, or Under protection.</summary>
	public static string StateCaption(WonderLocationState state)
	{
		switch (state)
		{
			case WonderLocationState.Locked:
				return Language.Locations_Dialog.Siege;
			case WonderLocationState.Beshielded:
			case WonderLocationState.UnderProtection:
				return Language.Locations_Dialog.UnderProtection;
			default:
				return Language.Locations_Dialog.Open;
		}
	}

	protected override void CreateControls()
	{
		SetStatusBaseText();
		SetStatus();
	}

	protected virtual void SetStatusBaseText()
	{
		Status = Language.Locations_Dialog.Status;
	}

	protected virtual void SetStatus()
	{
		Status = Language.Locations_Dialog.Status + ": " + StateCaption(Data.WorldLocation.Data.WonderState);
	}
}
