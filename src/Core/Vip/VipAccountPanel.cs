/// <summary>The VIP account, the up panel's VIP opens it.</summary>
public class VipAccountPanel : DialogControl
{
	public VipAccountPanel()
		: base("VipAccountPanel")
	{
	}

	/// <summary>
	/// Builds a background and puts inside it the VIP content resolved from the IoC container. The
	/// two virtual hooks run before and after that content to add spacing, and both add nothing in
	/// this class.
	/// </summary>
	protected override void CreateControls()
	{
		Caption = Language.Common.VipStatuses;
		DynamicControl bg = AddChild<BackgroundControl>();
		AddBeforeScrollSpacing(bg);
		bg.AddChild(IoCSetup.Resolve<VipAccoutContent>());
		AddAfterScrollSpacing(bg);
	}

	protected virtual void AddBeforeScrollSpacing(DynamicControl bg)
	{
	}

	protected virtual void AddAfterScrollSpacing(DynamicControl bg)
	{
	}
}
