using Data;

/// <summary>
/// The alliances for a user in none: the catalog's tabs of the list and search, creating one,
/// requests and invitations. Joining or creating one closes it for the user's alliance.
/// </summary>
public class AllianceCatalogPanel : DialogControl
{
	public AllianceCatalogPanel()
		: base("AllianceCatalogPanel")
	{
	}

	public override void Clean()
	{
		CoreBase.Server.Alliance.AllianceAdded -= AllianceAdded;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerNotIn_Dialog.Win_Name;
		TopBorder();
		AddChild(IoCSetup.Resolve<AllianceCatalogContent>());
		CoreBase.Server.Alliance.AllianceAdded += AllianceAdded;
	}

	protected virtual void TopBorder()
	{
	}

	private void AllianceAdded(AllianceData alliance)
	{
		PanelManager.Instance.Close(this);
		AlliancePanel.Open();
	}
}
