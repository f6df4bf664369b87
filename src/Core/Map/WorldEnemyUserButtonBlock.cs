using EZData;
using UnityEngine;

/// <summary>The buttons of another player's location: attack it, or reinforce a teammate.</summary>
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
		LeftText = isTeamMate() ? Language.Common.Reinforcement : Language.Common.Attack;
		SetDignityPosition();
		SetCenterButtonsPosition();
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
