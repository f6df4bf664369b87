using System.Collections.Generic;
using Data;
using EZData;

/// <summary>
/// A fight's details, hidden until shown: a column a side (the attacker's left) with its hero, its
/// warriors and its reinforcements.
/// </summary>
public class ReportMailDetailsInformation : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	protected readonly ReportMailData _mail;
	/// <summary>Whether the details show.</summary>
	protected bool _forward;
	private DynamicControl _content;

	public ReportMailDetailsInformation(ReportMailData mail)
		: base("ReportMailDetailsInformation")
	{
		_mail = mail;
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

	/// <summary>Shows the details, or hides them.</summary>
	public virtual void Toggle()
	{
		_forward = !_forward;
		Show();
	}

	protected override void CreateControls()
	{
		if (Instance.GetComponent<UIPanel>() == null)
		{
			Instance.AddComponent<UIPanel>();
		}
		AddUpSpacing();
		_content = AddChild(new HorizontalLayout(HorizontalAnchor.Left, "LayoutControl"));
		bool attackerWon = _mail.Battle.Victory == _mail.IsAttacker;
		bool defender = _mail.Battle.Defender.User.Id != 0;
		KeyValuePair<DynamicControl, DynamicControl> blocks = GetLeftAndRightBlocks(CreateColumn(_content, true, attackerWon, true), CreateColumn(_content, defender, !attackerWon, false));
		AddUpSpacing(blocks.Key, blocks.Value);
		AddSide(blocks.Key, true, attackerWon);
		if (defender)
		{
			AddSide(blocks.Value, false, !attackerWon);
		}
		Show();
	}

	protected virtual void AddUpSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	/// <summary>The controls the sides' parts go into, from the columns made.</summary>
	protected virtual KeyValuePair<DynamicControl, DynamicControl> GetLeftAndRightBlocks(DynamicControl oldLeft, DynamicControl oldRight)
	{
		return new KeyValuePair<DynamicControl, DynamicControl>(oldLeft, oldRight);
	}

	protected virtual void AddUpSpacing(DynamicControl left, DynamicControl right)
	{
		left.AddChild(new SpacingControl(0, 5));
		right.AddChild(new SpacingControl(0, 5));
	}

	protected virtual SpacingControl CreateEmptyBlock()
	{
		return new SpacingControl(360, 0);
	}

	/// <summary>Adds a side's column to the layout: its head where it shows, an empty block where not.</summary>
	protected virtual DynamicControl CreateColumn(DynamicControl layout, bool isVisible, bool isVictory, bool isLeft)
	{
		return layout.AddChild(isVisible ? (DynamicControl)new UserDetailsBlock(isVictory, isLeft, false) : CreateEmptyBlock());
	}

	private void AddSide(DynamicControl column, bool attacker, bool victory)
	{
		column.AddChild(IoCSetup.Resolve<ReportMailUserHero>(attacker, victory));
		column.AddChild(IoCSetup.Resolve<ReportMailUserUnitsDetails>(attacker, victory));
		foreach (BattlePartyData reinforcement in (attacker ? _mail.Battle.Attacker : _mail.Battle.Defender).Reinforcements)
		{
			column.AddChild(IoCSetup.Resolve<ReportMailUserReinforce>(reinforcement, !attacker));
		}
	}

	private void Show()
	{
		_content.Visible = _forward;
		Text = _forward ? Language.ReportsMoreDetailed_Dialogs.HideMoreDetailedInformation : Language.ReportsMoreDetailed_Dialogs.ShowMoreDetailedInformation;
	}
}
