using Braredex.Vikings.Server.API;
using Data;
using EZData;

/// <summary>The alliance a system mail is about: the user put out of it by its leader, or the alliance holding a wonder.</summary>
public class InfoSystemMailControl : SystemMailControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public InfoSystemMailControl(string prefabName)
		: base(prefabName)
	{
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

	protected AllianceData Alliance
	{
		get { return System.Alliance; }
	}

	protected override void CreateControls()
	{
		Text = System.SubType == SystemMailType.UserDeleteByLeader ? FormatUserDeleteByLeaderInfo() : "[" + Alliance.Tag + "] " + Alliance.Name;
	}

	protected virtual string FormatUserDeleteByLeaderInfo()
	{
		return string.Format(Message, "[" + Alliance.Tag + "] " + Alliance.Name);
	}
}
