/*
 * A yes/no dialog whose texts are bound properties, filled in CreateControls from the alliance
 * stored under panel data "alliance", which AllianceSearchItemControl.Withdraw sets. Yes reads
 * that alliance again, closes the dialog and then sends the cancellation by its Id; No only closes
 * the dialog.
 */
using Data;
using EZData;

/// <summary>Asks whether to withdraw the user's request to the alliance of data "alliance"; yes withdraws it.</summary>
public class AllianceCancelRequestByUserDialog : DialogControl
{
	/// <summary>
	/// Each bound text has a private Property and a plain string wrapper over its GetValue and
	/// SetValue.
	/// </summary>
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateAllianceNameProperty = new Property<string>();
	private readonly Property<string> _privateYesTextProperty = new Property<string>();
	private readonly Property<string> _privateNoTextProperty = new Property<string>();

	public AllianceCancelRequestByUserDialog(int width = 0, int height = 0)
		: base("AllianceCancelRequestByUserDialog")
	{
		Width = width;
		Height = height;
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

	public Property<string> AllianceNameProperty
	{
		get { return _privateAllianceNameProperty; }
	}

	public string AllianceName
	{
		get { return AllianceNameProperty.GetValue(); }
		set { AllianceNameProperty.SetValue(value); }
	}

	public Property<string> YesTextProperty
	{
		get { return _privateYesTextProperty; }
	}

	public string YesText
	{
		get { return YesTextProperty.GetValue(); }
		set { YesTextProperty.SetValue(value); }
	}

	public Property<string> NoTextProperty
	{
		get { return _privateNoTextProperty; }
	}

	public string NoText
	{
		get { return NoTextProperty.GetValue(); }
		set { NoTextProperty.SetValue(value); }
	}

	public void Yes()
	{
		AllianceData alliance = Data.Get<AllianceData>("alliance");
		PanelManager.Instance.Close(this);
		// The request is sent after Close, so the dialog is already gone whatever the server call
		// does.
		CoreBase.Server.Alliance.CancelRequest(alliance.Id);
	}

	public void No()
	{
		PanelManager.Instance.Close(this);
	}

	protected override void CreateControls()
	{
		AllianceData alliance = Data.Get<AllianceData>("alliance");
		Caption = Language.Alliance_PlayerNotIn_Dialog.WithdrawRequest;
		Text = Language.Message.YouSureYouWantToWithdrawRequestForEntryIntoClan;
		// The tag goes in brackets before the name; for example, tag WLF and name Wolves give
		// "[WLF] Wolves".
		AllianceName = "[" + alliance.Tag + "] " + alliance.Name;
		YesText = Language.Common.Yes;
		// The no button reads Cancel rather than No.
		NoText = Language.Common.Cancel;
	}
}
