/// <summary>The bank: the offers made to the user, the up panel's gold opens it.</summary>
public class BankPanel : DialogControl
{
	public BankPanel()
		: base("BankPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Bank_Dialog.Win_Name;
		AddChild(IoCSetup.Resolve<BankPanelContent>());
	}
}
