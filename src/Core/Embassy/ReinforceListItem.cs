/*
 * Holds a reinforcement and whether it was sent, and fills three bound strings from it at
 * construction. Details opens a panel for it: the command center's detail panel for a sent one,
 * the embassy's for a hosted one. The reinforcement reaches that panel through the PanelData,
 * under the key "reinforce".
 */
using Data;
using EZData;

/// <summary>A reinforcement in a list: the other player, their city and the warriors; a click opens its details.</summary>
public class ReinforceListItem : DynamicControl
{
	private readonly Property<string> _privatePlayerProperty = new Property<string>();
	private readonly Property<string> _privateCityProperty = new Property<string>();
	private readonly Property<string> _privateForcesProperty = new Property<string>();

	private readonly ReinforceData _reinforce;
	private readonly bool _sent;

	/// <summary>A reinforcement the city hosts, or (sent) one it sent to an ally.</summary>
	public ReinforceListItem(ReinforceData reinforce, bool sent)
		: base("ReinforceListItem")
	{
		_reinforce = reinforce;
		_sent = sent;
		// Player and City are shown as they are, without the labels the info block adds.
		Player = reinforce.Player;
		City = reinforce.City;
		Forces = Helper.FormatNumberWithSeparator(DataHelper.GetUnitsCount(reinforce.Units));
	}

	public Property<string> PlayerProperty
	{
		get { return _privatePlayerProperty; }
	}

	public string Player
	{
		get { return PlayerProperty.GetValue(); }
		set { PlayerProperty.SetValue(value); }
	}

	public Property<string> CityProperty
	{
		get { return _privateCityProperty; }
	}

	public string City
	{
		get { return CityProperty.GetValue(); }
		set { CityProperty.SetValue(value); }
	}

	public Property<string> ForcesProperty
	{
		get { return _privateForcesProperty; }
	}

	public string Forces
	{
		get { return ForcesProperty.GetValue(); }
		set { ForcesProperty.SetValue(value); }
	}

	public void Details()
	{
		// The panel data carries the reinforcement's own city id, not the current city's.
		PanelData data = new PanelData { CityId = _reinforce.CityId };
		data.Set("reinforce", _reinforce);
		// The cast to DynamicControl gives both arms of the conditional one common type.
		PanelManager.Instance.OpenPanel(_sent ? (DynamicControl)IoCSetup.Resolve<CommandCenterReinforceDetailPanel>() : IoCSetup.Resolve<EmbassyReinforceDetailPanel>(), data);
	}
}
