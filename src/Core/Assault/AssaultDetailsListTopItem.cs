using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The head of an assault's details: as in the list, with its leader's choice of a sooner start while it waits to start.</summary>
public class AssaultDetailsListTopItem : AssaultListItem
{
	private readonly bool _showButtons;

	/// <summary>The head; its buttons are the leader's (showButtons).</summary>
	public AssaultDetailsListTopItem(AssaultData assault, bool showButtons, string prefabName)
		: base(assault, prefabName)
	{
		_showButtons = showButtons;
	}

	/// <summary>Opens the choice of a sooner start.</summary>
	public void Speedup()
	{
		if (_showButtons && _assaultData.Status == AssaultStatus.AwaitingToStart)
		{
			PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
			data.Set("assault", _assaultData);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SelectAssaultStartTimePanel>(), data);
		}
	}
}
