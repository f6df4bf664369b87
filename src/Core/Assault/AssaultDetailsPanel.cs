/// <summary>
/// An assault's details: its head, then its slots in order: the parties, the free places, the blocked
/// ones; shown anew as the assault changes, closed when it is gone.
/// </summary>
public class AssaultDetailsPanel : DialogControl
{
	public AssaultDetailsPanel()
		: base("AssaultDetailsPanel")
	{
	}

	/// <summary>
	/// Looked up on every read from the manager's current list, by the id stored in the panel data;
	/// it is null once the assault has left that list.
	/// </summary>
	private AssaultData Assault
	{
		get { return CoreBase.Game.AssaultManager.Assaults.Find(a => a.Id == Data.Get<long>("assaultId")); }
	}

	/// <summary>
	/// Only the id is stored, so the panel always shows the manager's latest data for that assault.
	/// </summary>
	public static void Open(AssaultData assault)
	{
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		data.Set("assaultId", assault.Id);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AssaultDetailsPanel>(), data);
	}

	public override void Clean()
	{
		CoreBase.Game.AssaultManager.AssaultsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.OnslaughtMoreDetailed_Dialog.Win_Name;
		Fill();
		// Subscribed after the first Fill; Clean removes it.
		CoreBase.Game.AssaultManager.AssaultsChanged += Refresh;
	}

	protected virtual void AddTopBorder(DynamicControl layout)
	{
	}

	protected virtual void AddMiddleSpacing(DynamicControl layout)
	{
		layout.AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddBottomBorder(DynamicControl layout)
	{
	}

	protected virtual void AddScrollSpacing(DynamicControl layout)
	{
		layout.AddChild(new VBorderSpacingControl(10));
	}

	private void Fill()
	{
		// Read once, so every slot below is built from the same assault object.
		AssaultData assault = Assault;
		DynamicControl layout = AddChild<BackgroundControl>();
		AddTopBorder(layout);
		// The head is also told whether the user leads the assault.
		layout.AddChild(IoCSetup.Resolve<AssaultDetailsListTopItem>(assault, assault.LeaderId == CoreBase.Game.User.Id));
		AddMiddleSpacing(layout);
		Scroll scroll = layout.AddChild<Scroll>();
		// Computed once for all slots, so that free places know whether the user already has a
		// party.
		bool isUserInAssault = assault.UserParty != null;
		// The first Parties.Count slots are occupied in list order, the rest are free up to
		// MaxMarches, and any after that are blocked. Example: Slots 5, MaxMarches 3 and 2 parties
		// give occupied, occupied, free, blocked, blocked.
		for (int i = 0; i < assault.Slots; i++)
		{
			AssaultPartyData party = i < assault.Parties.Count ? assault.Parties[i] : null;
			AssaultPartyListItem.PartyItemState state = party != null ? AssaultPartyListItem.PartyItemState.Occupied : i < assault.MaxMarches ? AssaultPartyListItem.PartyItemState.Free : AssaultPartyListItem.PartyItemState.Blocked;
			scroll.AddChild(IoCSetup.Resolve<AssaultPartyListItem>(party, assault, i, state, isUserInAssault));
		}
		AddScrollSpacing(scroll);
		AddBottomBorder(layout);
	}

	private void Refresh()
	{
		// Checked before rebuilding, because Fill dereferences the assault.
		if (Assault == null)
		{
			PanelManager.Instance.Close(this);
			return;
		}
		// Removes all children, including the background, since Fill adds a new one.
		CleanChilds();
		Fill();
	}
}
