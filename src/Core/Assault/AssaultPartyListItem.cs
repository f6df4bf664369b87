/*
 * Renders one slot of an assault and carries the actions its buttons call. The state passed to the
 * constructor decides the look. An occupied slot shows its party's player, its warrior count, a
 * countdown updated every frame, and a child row for the hero and for each unit. A free or blocked
 * slot shows an icon, a text and whether joining is allowed. Join, Leave and Unlock each check
 * their own flag or state first, so calling one on the wrong kind of slot does nothing.
 * CreateControls ends by sizing the item to its content.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>
/// A slot of an assault: a party (its player, hero and warriors and its way to the gathering), a
/// free place to join with the city's warriors, or a blocked place to unlock.
/// </summary>
public class AssaultPartyListItem : DynamicControl
{
	private readonly Property<string> _privatePlayerNameProperty = new Property<string>();
	private readonly Property<string> _privateWarriorsCountProperty = new Property<string>();
	private readonly Property<string> _privateProgressProperty = new Property<string>();
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateStateIconProperty = new Property<string>();
	private readonly Property<bool> _privateCanJoinProperty = new Property<bool>();
	private readonly Property<bool> _privateCanLeaveProperty = new Property<bool>();

	/// <summary>
	/// Null for free and blocked slots, as AssaultDetailsPanel passes them; it is read only on the
	/// occupied path.
	/// </summary>
	protected readonly AssaultPartyData _partyData;
	protected readonly AssaultData _assaultData;
	/// <summary>
	/// Whether the user already has a party in this assault; it stops the user from joining a free
	/// slot.
	/// </summary>
	private readonly bool _isUserInAssault;

	/// <summary>
	/// The defaults create a blocked slot with the user outside the assault.
	/// </summary>
	public AssaultPartyListItem(AssaultPartyData party, AssaultData assault, int index, PartyItemState itemState = PartyItemState.Blocked, bool isUserInAssault = false)
		: base("AssaultPartyListItem")
	{
		_partyData = party;
		_assaultData = assault;
		ItemState = itemState;
		_isUserInAssault = isUserInAssault;
	}

	/// <summary>What a slot holds.</summary>
	public enum PartyItemState
	{
		Blocked,
		Free,
		Occupied
	}

	public Property<string> PlayerNameProperty
	{
		get { return _privatePlayerNameProperty; }
	}

	public string PlayerName
	{
		get { return PlayerNameProperty.GetValue(); }
		set { PlayerNameProperty.SetValue(value); }
	}

	public Property<string> WarriorsCountProperty
	{
		get { return _privateWarriorsCountProperty; }
	}

	public string WarriorsCount
	{
		get { return WarriorsCountProperty.GetValue(); }
		set { WarriorsCountProperty.SetValue(value); }
	}

	public Property<string> ProgressProperty
	{
		get { return _privateProgressProperty; }
	}

	public string Progress
	{
		get { return ProgressProperty.GetValue(); }
		set { ProgressProperty.SetValue(value); }
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> StateIconProperty
	{
		get { return _privateStateIconProperty; }
	}

	public string StateIcon
	{
		get { return StateIconProperty.GetValue(); }
		set { StateIconProperty.SetValue(value); }
	}

	public Property<bool> CanJoinProperty
	{
		get { return _privateCanJoinProperty; }
	}

	public bool CanJoin
	{
		get { return CanJoinProperty.GetValue(); }
		set { CanJoinProperty.SetValue(value); }
	}

	public Property<bool> CanLeaveProperty
	{
		get { return _privateCanLeaveProperty; }
	}

	public bool CanLeave
	{
		get { return CanLeaveProperty.GetValue(); }
		set { CanLeaveProperty.SetValue(value); }
	}

	public PartyItemState ItemState { get; }

	/// <summary>The party's way to the gathering: the time left, or that it arrived.</summary>
	public string ProgressString
	{
		get
		{
			// A RemainingTime at or below zero counts as arrived; 90 shows the caption followed by
			// SecondsToString(90).
			return _partyData.RemainingTime > 0 ? Language.OnslaughtMoreDetailed_Dialog.TimeBeforeArrivalToTarget + " " + Helper.SecondsToString(_partyData.RemainingTime) : Language.OnslaughtMoreDetailed_Dialog.ForcesArrivedAndAwaitBeginningOfOnslaught;
		}
	}

	/// <summary>
	/// Joins the assault with the city's warriors, as many as its room takes; unmet requirements show
	/// them, no warriors or no room say so, and a peace treaty asks first, as it would end.
	/// </summary>
	public void Join()
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		// CanJoin is set only for a free slot while the user is not in the assault, so this guard
		// also stops joins from occupied or blocked slots.
		if (!CanJoin)
		{
			return;
		}
		// The checks run in order and only the first failing one acts: requirements, then having
		// warriors, then room in the assault, then the peace treaty.
		if (!_assaultData.RequirementsMet(city))
		{
			PanelData data = new PanelData { CityId = city.Id };
			// The requirements dialog receives the whole assault object, not its id.
			data.Set("assault", _assaultData);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AssaultRequirementsDialog>(), data);
		}
		else if (DataHelper.GetUnitsCount(city.Units.Values) == 0)
		{
			// Counts the warriors among the city's units; zero means there is nothing to send.
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.CommandCenter_Dialog.NoForces, null, null);
		}
		else if (_assaultData.CurrentUnits >= _assaultData.MaxUnits)
		{
			// Room is judged on the assault's totals only; once CurrentUnits reaches MaxUnits, no
			// request is sent.
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.NumberOfForcesInOnslaughtReachedItsMaxValueAndNowYouCantSendAnyMoreWarriors, null, null);
		}
		else if (CoreBase.Game.User.Boosts.Exists(b => b.Type == BoostType.NonAgression))
		{
			// With a non-aggression boost the join is deferred: it runs only if the user confirms,
			// through the "yesAction" key that DeactivateDefenceDialog.Yes reads.
			PanelData data = new PanelData { CityId = city.Id };
			// The cast gives the lambda a delegate type, so it can be stored as a System.Action
			// and read back as that type.
			data.Set("yesAction", (System.Action)(() => CoreBase.Server.March.JoinAssault(city.Id, _assaultData.Id)));
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<DeactivateDefenceDialog>(), data);
		}
		else
		{
			// With no active treaty the request is sent without confirmation.
			CoreBase.Server.March.JoinAssault(city.Id, _assaultData.Id);
		}
	}

	/// <summary>Leaves the assault after a confirm: the party marches home.</summary>
	public void Leave()
	{
		// CanLeave is true only on the user's own occupied slot.
		if (CanLeave)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouSureYouWantToLeaveOnslaught, () =>
			{
				// Back closes the confirmation before the request is sent; the No answer only
				// closes it.
				PanelManager.Back();
				CoreBase.Server.March.LeaveAssault(CoreBase.Game.User.CurrentCity.Id, _assaultData.Id);
			}, Language.Common.Yes, PanelManager.Back, Language.Common.Noo);
		}
	}

	/// <summary>Opens the unlocking of the blocked slot.</summary>
	public void Unlock()
	{
		// Only a blocked slot opens the unlock content.
		if (ItemState == PartyItemState.Blocked)
		{
			PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
			data.Set("assault", _assaultData);
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<UnlockAssaultSlotContent>(), data);
		}
	}

	protected override void CreateControls()
	{
		if (ItemState == PartyItemState.Occupied)
		{
			PlayerName = _partyData.Name;
			WarriorsCount = FormatWarriorsCount();
			UpdateEachFrame(() => Progress = FormatProgressString());
			// Only the owner of the party may leave through this slot.
			CanLeave = _partyData.UserId == CoreBase.Game.User.Id;
			AddSpacingBeforeHero();
			// A party may have no hero; then only the separator and the unit rows are added.
			if (_partyData.Hero != null)
			{
				// The hero row gets no unit and each unit row gets no hero, matching the PanelType
				// that AssaultPartyUnitInfo switches on.
				AddChild(IoCSetup.Resolve<AssaultPartyUnitInfo>(null, AssaultPartyUnitInfo.PanelType.Hero, _partyData.Hero));
			}
			AddSeparator();
			foreach (UnitData unit in _partyData.Units)
			{
				AddChild(IoCSetup.Resolve<AssaultPartyUnitInfo>(unit, AssaultPartyUnitInfo.PanelType.Warrior, null));
			}
		}
		else
		{
			StateIcon = GetItemStateIcon();
			Text = ItemState == PartyItemState.Free ? Language.OnslaughtMoreDetailed_Dialog.YouCanSendYourForcesAndTakePartInJointOnslaught : Language.OnslaughtMoreDetailed_Dialog.YouCanDeblockThisSlotForOneMoreJarl;
			// A free slot can be joined only if the user has no party in this assault yet.
			CanJoin = ItemState == PartyItemState.Free && !_isUserInAssault;
		}
		// Runs last, after every child is added, so that PreferableSize includes them all.
		UpdateWidgetHeight();
	}

	protected virtual void AddSpacingBeforeHero()
	{
	}

	protected virtual void AddSeparator()
	{
	}

	protected virtual string FormatWarriorsCount()
	{
		return Language.WarBloc_Dialog.Forces + " " + Helper.FormatNumberWithSeparator(_partyData.UnitCount) + "/" + Helper.FormatNumberWithSeparator(_assaultData.MaxUnits);
	}

	/// <summary>Makes the item as high as its members.</summary>
	protected virtual void UpdateWidgetHeight()
	{
		Height = PreferableSize.Y;
	}

	protected virtual string GetItemStateIcon()
	{
		// Blocked is the only other state that reaches this method, so it gets the lock icon.
		return ItemState == PartyItemState.Free ? "join_icon" : "lock_icon";
	}

	/// <summary>
	/// Called every frame through the callback; virtual so that a subclass can reword the
	/// countdown.
	/// </summary>
	protected virtual string FormatProgressString()
	{
		return ProgressString;
	}
}
