using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;
using UnityEngine;

/// <summary>The buttons of another player's location: attack it, or reinforce a teammate or send him resources; its king gives a player a dignity.</summary>
public class WorldEnemyUserButtonBlock : WorldLocationBlock
{
	private readonly Property<string> _privateLeftTextProperty = new Property<string>();
	private readonly Property<Vector3> _privateDignityPositionProperty = new Property<Vector3>();
	private readonly Property<Vector3> _privateCenterBtnPositionProperty = new Property<Vector3>();

	public WorldEnemyUserButtonBlock()
		: base("World/EnemyUserButtonBlock")
	{
	}

	public Property<string> LeftTextProperty
	{
		get { return _privateLeftTextProperty; }
	}

	public string LeftText
	{
		get { return LeftTextProperty.GetValue(); }
		set { LeftTextProperty.SetValue(value); }
	}

	public Property<Vector3> DignityPositionProperty
	{
		get { return _privateDignityPositionProperty; }
	}

	public Vector3 DignityPosition
	{
		get { return DignityPositionProperty.GetValue(); }
		set { DignityPositionProperty.SetValue(value); }
	}

	public Property<Vector3> CenterBtnPositionProperty
	{
		get { return _privateCenterBtnPositionProperty; }
	}

	public Vector3 CenterBtnPosition
	{
		get { return CenterBtnPositionProperty.GetValue(); }
		set { CenterBtnPositionProperty.SetValue(value); }
	}

	/// <summary>Whether the user may give the holder a dignity of his kingdom; dignities come with the wonders.</summary>
	protected bool HasDignityMechanics { get; set; }

	/// <summary>Attacks the location, or reinforces a teammate.</summary>
	public virtual void LeftClick()
	{
		LeftClickAction();
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		KingdomData kingdom;
		UserData holder = Location.Data.User;
		HasDignityMechanics = Location.Data.Type == LocationType.City && holder != null && holder.Id != CoreBase.Game.User.Id
			&& CoreBase.Game.KingdomManager.KingdomsById.TryGetValue(Location.Data.Point.Z, out kingdom) && kingdom.KingId == CoreBase.Game.User.Id;
		LeftText = isTeamMate() ? Language.Common.Reinforcement : Language.Common.Attack;
		SetDignityPosition();
		SetCenterButtonsPosition();
	}

	/// <summary>Opens the dignities the user, king of the location's kingdom, may give its holder.</summary>
	public void Dignity()
	{
		if (HasDignityMechanics)
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<DignitySelectPanel>(), Data);
		}
	}

	/// <summary>Opens the sending of resources to the teammate holding the location.</summary>
	public void SendResources()
	{
		AllianceMemberData member = isTeamMate() ? CoreBase.Game.User.Alliance.Members.Find(m => m.Id == Location.Data.User.Id) : null;
		if (member != null)
		{
			SendResourcesPanel.Open(Data.CityId, member);
		}
	}

	/// <summary>Whether the location's holder is in the user's alliance.</summary>
	protected bool isTeamMate()
	{
		return KingdomManager.IsFriend(Location.Data.User);
	}

	protected virtual void SetDignityPosition()
	{
		DignityPosition = Vector3.zero;
	}

	protected virtual void SetCenterButtonsPosition()
	{
		CenterBtnPosition = Vector3.zero;
	}

	/// <summary>Opens the sending of forces to the location, in place of the warning asked before it.</summary>
	protected void LeftClickAction()
	{
		AlertDialog warning = PanelManager.Instance.GetPanel<AlertDialog>();
		if (warning != null)
		{
			PanelManager.Instance.Close(warning);
		}
		WorldSendUnitsPanel.Open(Data);
	}
}
