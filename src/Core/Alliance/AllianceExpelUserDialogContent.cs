/*
 * Content of AllianceExpelUserDialog. CreateControls stores the member from panel data "member",
 * which AlliancePlayerMenuDialogContent.Expel passes on, and builds a bold question with his name.
 * Yes closes this dialog and the player menu, then asks the server to expel him by Id; No closes
 * only this dialog.
 */
using Data;
using EZData;
using UnityEngine;

/// <summary>The question whether to expel the member (data "member"); yes expels him, and his menu closes.</summary>
public class AllianceExpelUserDialogContent : DynamicControl
{
	private readonly Property<string> _privateTitleProperty = new Property<string>();
	private readonly Property<FontStyle> _privateTitleStyleProperty = new Property<FontStyle>();
	private readonly Property<string> _privateYesTextProperty = new Property<string>();
	private readonly Property<string> _privateNoTextProperty = new Property<string>();

	/// <summary>
	/// Set in CreateControls; Yes reads its Id, so Yes relies on the controls having been created.
	/// </summary>
	protected AllianceMemberData _allianceMemberData;

	public AllianceExpelUserDialogContent()
		: base("AllianceExpelUserDialogContent")
	{
	}

	public Property<string> TitleProperty
	{
		get { return _privateTitleProperty; }
	}

	public string Title
	{
		get { return TitleProperty.GetValue(); }
		set { TitleProperty.SetValue(value); }
	}

	public Property<FontStyle> TitleStyleProperty
	{
		get { return _privateTitleStyleProperty; }
	}

	public FontStyle TitleStyle
	{
		get { return TitleStyleProperty.GetValue(); }
		set { TitleStyleProperty.SetValue(value); }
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
		// Closing through No first means both buttons close this dialog the same way.
		No();
		// The player menu panel is closed as well, so no dialog about this member stays open.
		PanelManager.Instance.Close(PanelManager.Instance.GetPanel<AlliancePlayerMenuDialog>());
		CoreBase.Server.Alliance.Expel(_allianceMemberData.Id);
	}

	public void No()
	{
		PanelManager.Instance.Close(FindParent<AllianceExpelUserDialog>());
	}

	protected override void CreateControls()
	{
		_allianceMemberData = Data.Get<AllianceMemberData>("member");
		SetTitleText();
		// Bold is passed through the virtual SetFontStyle so that a subclass can change it.
		SetFontStyle(FontStyle.Bold);
		YesText = Language.Common.ExpelFromClan;
		NoText = Language.Common.Cancel;
	}

	protected virtual void SetTitleText()
	{
		Title = string.Format(Language.Message.YouSureYouWantToExpelPlayerNFromClan, _allianceMemberData.User.Name);
	}

	protected virtual void SetFontStyle(FontStyle style)
	{
		TitleStyle = style;
	}
}
