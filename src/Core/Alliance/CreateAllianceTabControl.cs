/*
 * A form for founding a new alliance. The bound fields hold the name, the tag, the type flag and
 * the crest code. CreateControls fills the captions, starts the alliance as open and sets a
 * starting crest. ChangeType flips the flag, and EditEmblem hands the current crest to the crest
 * dialog with ShowGerb as the callback. Create validates the trimmed name and tag before sending
 * all four values to the server. ShowType and ShowGerb keep the shown text and images in step with
 * IsOpen and Gerb.
 */
using System;
using Braredex.Vikings.Server.API;
using EZData;
using UnityEngine;

/// <summary>
/// Creates an alliance with the user as its leader: its name, tag, type and crest. An empty name or
/// tag, or one another alliance has, is refused with its message.
/// </summary>
public class CreateAllianceTabControl : DynamicControl
{
	private readonly Property<string> _privateInfoProperty = new Property<string>();
	private readonly Property<string> _privateNameCaptionProperty = new Property<string>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateTagCaptionProperty = new Property<string>();
	private readonly Property<string> _privateTagProperty = new Property<string>();
	private readonly Property<bool> _privateIsOpenProperty = new Property<bool>();
	private readonly Property<string> _privateAllianceTypeProperty = new Property<string>();
	private readonly Property<string> _privateGerbProperty = new Property<string>();
	private readonly Property<Texture2D> _privateCrestIconProperty = new Property<Texture2D>();
	private readonly Property<Texture2D> _privateCrestFormProperty = new Property<Texture2D>();
	private readonly Property<string> _privateCreateTextProperty = new Property<string>();

	public CreateAllianceTabControl()
		: base("CreateAllianceTabControl")
	{
	}

	public Property<string> InfoProperty
	{
		get { return _privateInfoProperty; }
	}

	public string Info
	{
		get { return InfoProperty.GetValue(); }
		set { InfoProperty.SetValue(value); }
	}

	public Property<string> NameCaptionProperty
	{
		get { return _privateNameCaptionProperty; }
	}

	public string NameCaption
	{
		get { return NameCaptionProperty.GetValue(); }
		set { NameCaptionProperty.SetValue(value); }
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

	public Property<string> TagCaptionProperty
	{
		get { return _privateTagCaptionProperty; }
	}

	public string TagCaption
	{
		get { return TagCaptionProperty.GetValue(); }
		set { TagCaptionProperty.SetValue(value); }
	}

	public Property<string> TagProperty
	{
		get { return _privateTagProperty; }
	}

	public string Tag
	{
		get { return TagProperty.GetValue(); }
		set { TagProperty.SetValue(value); }
	}

	public Property<bool> IsOpenProperty
	{
		get { return _privateIsOpenProperty; }
	}

	public bool IsOpen
	{
		get { return IsOpenProperty.GetValue(); }
		set { IsOpenProperty.SetValue(value); }
	}

	public Property<string> AllianceTypeProperty
	{
		get { return _privateAllianceTypeProperty; }
	}

	public string AllianceType
	{
		get { return AllianceTypeProperty.GetValue(); }
		set { AllianceTypeProperty.SetValue(value); }
	}

	public Property<string> GerbProperty
	{
		get { return _privateGerbProperty; }
	}

	public string Gerb
	{
		get { return GerbProperty.GetValue(); }
		set { GerbProperty.SetValue(value); }
	}

	public Property<Texture2D> CrestIconProperty
	{
		get { return _privateCrestIconProperty; }
	}

	public Texture2D CrestIcon
	{
		get { return CrestIconProperty.GetValue(); }
		set { CrestIconProperty.SetValue(value); }
	}

	public Property<Texture2D> CrestFormProperty
	{
		get { return _privateCrestFormProperty; }
	}

	public Texture2D CrestForm
	{
		get { return CrestFormProperty.GetValue(); }
		set { CrestFormProperty.SetValue(value); }
	}

	public Property<string> CreateTextProperty
	{
		get { return _privateCreateTextProperty; }
	}

	public string CreateText
	{
		get { return CreateTextProperty.GetValue(); }
		set { CreateTextProperty.SetValue(value); }
	}

	/// <summary>Makes the alliance closed where it was open, and open where it was closed.</summary>
	public void ChangeType()
	{
		// IsOpen must change before ShowType, because ShowType reads it to build the label.
		IsOpen = !IsOpen;
		ShowType();
	}

	/// <summary>Opens the crest's choice; the crest chosen comes back here.</summary>
	public void EditEmblem()
	{
		// The crest dialog gets the current crest code under "gerb" and a delegate under
		// "gerbSelected". Calling that delegate runs ShowGerb here, which updates Gerb and both
		// crest images.
		PanelData data = new PanelData();
		data.Set("saveGerb", false);
		data.Set("gerb", Gerb);
		data.Set("gerbSelected", (Action<string>)ShowGerb);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceCrestEditDialog>(), data);
	}

	/// <summary>Creates the alliance; an empty name or tag, or one taken, is refused with its message.</summary>
	public void Create()
	{
		// Surrounding spaces are dropped and null counts as empty, so a name of "  Wolves " is
		// checked and sent as "Wolves".
		string name = (Name ?? "").Trim();
		string tag = (Tag ?? "").Trim();
		// The checks run in order and stop at the first refusal: an empty name or tag, then a
		// taken name, then a taken tag. So a taken name hides a taken tag.
		string refusal = null;
		if (name.Length == 0 || tag.Length == 0)
		{
			refusal = Language.Message.YouHaveToEnterFieldClanNameAndTag;
		}
		else if (CoreBase.Game.AllianceManager.IsNameTaken(name))
		{
			refusal = Language.Message.SuchClanNameIsAlreadyInUse;
		}
		else if (CoreBase.Game.AllianceManager.IsTagTaken(tag))
		{
			refusal = Language.Message.SuchClanTagIsAlreadyInUse;
		}
		if (refusal != null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, refusal, null, null);
			// Nothing is sent after a refusal, and the form keeps its values.
			return;
		}
		// IsOpen maps to the Open or Closed status. Gerb is sent as the code last passed to
		// ShowGerb.
		CoreBase.Server.Alliance.Create(name, tag, Gerb, IsOpen ? AllianceStatusType.Open : AllianceStatusType.Closed);
	}

	protected override void CreateControls()
	{
		TopBorder();
		AddTopSpacing();
		Info = Language.Alliance_PlayerNotIn_Dialog.YouCanCreateYourOwnClan;
		NameCaption = Language.Alliance_PlayerNotIn_Dialog.ClanNameMax20;
		TagCaption = Language.Alliance_PlayerNotIn_Dialog.Tag3To5Symbols;
		CreateText = Language.Common.CreateClan;
		// This is set before ShowType so the label starts as open.
		IsOpen = true;
		ShowType();
		// ShowGerb must run here so that Gerb holds a code even if the crest dialog is never
		// opened, because Create sends that code.
		ShowGerb(AllianceGerb.Make(0, 0, 0));
		AddBottomSpacing();
	}

	/// <summary>
	/// Does nothing here; a subclass can add controls before the top spacing.
	/// </summary>
	protected virtual void TopBorder()
	{
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	private void ShowType()
	{
		AllianceType = Language.Alliance_PlayerNotIn_Dialog.Type + ": " + (IsOpen ? Language.Alliance_PlayerNotIn_Dialog.Opened : Language.Alliance_PlayerNotIn_Dialog.Closed);
	}

	private void ShowGerb(string gerb)
	{
		// Gerb is stored first. Both images are then loaded from assets that AllianceGerb derives
		// from the same code, so the shown crest matches the code Create sends.
		Gerb = gerb;
		SetImageFromResource(CrestIconProperty, AllianceGerb.IconAsset(gerb), false, false);
		SetImageFromResource(CrestFormProperty, AllianceGerb.FormAsset(gerb), false, false);
	}
}
