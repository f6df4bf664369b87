/*
 * Shows whom a letter goes to and opens the writing panel addressed to that name. The recipient
 * comes from the virtual GetRecipient, which gives the user's name by default, and Write reads it
 * back from Name.
 */
using Data;
using EZData;

/// <summary>A letter to another player: who it goes to; writing opens it.</summary>
public class EnemyPlayerMailControl : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();

	private readonly UserStatistic _userStatistic;

	public EnemyPlayerMailControl(UserStatistic userStatistic, string prefabName = "EnemyPlayerMailControl")
		: base(prefabName)
	{
		_userStatistic = userStatistic;
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public void Write()
	{
		// Write uses the displayed Name, so before CreateControls it passes whatever Name holds at
		// that moment.
		WriteMailPanel.Open(Name, null);
	}

	protected override void CreateControls()
	{
		AddTopBorder();
		Name = GetRecipient();
	}

	protected virtual void AddTopBorder()
	{
	}

	/// <summary>Who the letter goes to.</summary>
	protected virtual string GetRecipient()
	{
		return _userStatistic.User.Name;
	}
}
