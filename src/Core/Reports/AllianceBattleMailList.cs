using System.Collections.Generic;
using Data;
using EZData;

/// <summary>The battle reports of the alliance's members from the server, newest first, or its message while there are none.</summary>
public class AllianceBattleMailList : DynamicControl
{
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	protected BackgroundControl _bg;

	public AllianceBattleMailList()
		: base("AllianceBattleMailList")
	{
	}

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		AddBackground();
		List<ReportMailData> battles = CoreBase.Server.Report.AllianceBattles() ?? new List<ReportMailData>();
		foreach (ReportMailData battle in battles)
		{
			_bg.AddChild(IoCSetup.Resolve<AllianceBattleMailListItem>(battle));
			AddSpacing();
		}
		Message = battles.Count == 0 ? Language.Mail_Dialog.NoLetters : string.Empty;
	}

	protected virtual void AddBackground()
	{
		_bg = (BackgroundControl)AddChild(new BackgroundControl());
	}

	/// <summary>The gap after each battle.</summary>
	protected virtual void AddSpacing()
	{
		_bg.AddChild(new SpacingControl(0, 4));
	}
}
