using Data;

/// <summary>Sending resources from the city's market (data CityId) to an ally of the alliance (data "member").</summary>
public class SendResourcesPanel : DialogControl
{
	public SendResourcesPanel()
		: base("SendResourcesPanel")
	{
	}

	public static void Open(long cityId, AllianceMemberData member)
	{
		PanelData data = new PanelData { CityId = cityId };
		data.Set("member", member);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SendResourcesPanel>(), data);
	}

	protected override void CreateControls()
	{
		Caption = Language.Market_Dialog.ToSend;
		DynamicControl bg = AddBackground();
		AddBgTopBorder(bg);
		Scroll scroll = (Scroll)bg.AddChild(new Scroll());
		AddScrollSpacing(scroll);
		scroll.AddChild(IoCSetup.Resolve<SendResourceBlock>(Data.Get<AllianceMemberData>("member")), Data);
		AddBgSpacing(bg);
		AddBgBottomBorder(bg);
	}

	/// <summary>Adds the background and gives the control the content goes in.</summary>
	protected virtual DynamicControl AddBackground()
	{
		return AddChild(new BackgroundControl());
	}

	protected virtual void AddBgTopBorder(DynamicControl layout)
	{
	}

	protected virtual void AddBgSpacing(DynamicControl layout)
	{
	}

	protected virtual void AddBgBottomBorder(DynamicControl layout)
	{
	}

	protected virtual void AddScrollSpacing(DynamicControl layout)
	{
	}
}
