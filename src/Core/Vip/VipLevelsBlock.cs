using EZData;

/// <summary>The VIP levels of the account: the current one and the next.</summary>
public class VipLevelsBlock : VipLevelInfoBlock
{
	private readonly Property<string> _privateCurrentLevelValueTextProperty = new Property<string>();

	public VipLevelsBlock()
		: base("VipLevelsBlock")
	{
	}

	public Property<string> CurrentLevelValueTextProperty
	{
		get { return _privateCurrentLevelValueTextProperty; }
	}

	public string CurrentLevelValueText
	{
		get { return CurrentLevelValueTextProperty.GetValue(); }
		set { CurrentLevelValueTextProperty.SetValue(value); }
	}
}
