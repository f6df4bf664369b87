using Braredex.Vikings.Server.API;
using Data;
using EZData;

/// <summary>
/// The presents a system mail brings (a gift, a new role in the alliance): what it says, the
/// presents, and their take button until they are taken; taking credits them once.
/// </summary>
public class ItemRecieveSystemMailControl : SystemMailControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateTakeTextProperty = new Property<string>();
	private readonly Property<bool> _privateCanTakeProperty = new Property<bool>();

	public ItemRecieveSystemMailControl()
		: base("ItemRecieveSystemMailControl")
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

	public Property<string> TakeTextProperty
	{
		get { return _privateTakeTextProperty; }
	}

	public string TakeText
	{
		get { return TakeTextProperty.GetValue(); }
		set { TakeTextProperty.SetValue(value); }
	}

	public Property<bool> CanTakeProperty
	{
		get { return _privateCanTakeProperty; }
	}

	/// <summary>Whether presents wait to be taken.</summary>
	public bool CanTake
	{
		get { return CanTakeProperty.GetValue(); }
		set { CanTakeProperty.SetValue(value); }
	}

	/// <summary>Takes the presents on the server; taken ones are refused with their message.</summary>
	public void Take()
	{
		CoreBase.Game.MailManager.TakePresents(Mail);
		CanTake = !System.Taken && System.Presents.List.Count > 0;
	}

	protected override void CreateControls()
	{
		Text = System.SubType == SystemMailType.AllianceChangeAllianceRole ? FormatAllianceChangeRole() : Message;
		TakeText = Language.Common.Take;
		CanTake = !System.Taken && System.Presents.List.Count > 0;
		DynamicControl presents = AddChild(new FlexibleHorizontalLayout());
		foreach (PresentData present in System.Presents.List)
		{
			presents.AddChild(IoCSetup.Resolve<ChestPresentItem>(present, null));
		}
	}

	protected virtual string FormatAllianceChangeRole()
	{
		return string.Format(Message, "[" + System.Alliance.Tag + "] " + System.Alliance.Name);
	}
}
