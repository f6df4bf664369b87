/*
 * Asks the user to confirm an attack that would end the peace treaty. It holds no action of its
 * own. Yes reads a System.Action that the opener stored under the data's "yesAction" key, closes
 * the dialog and then runs the action.
 */
using System;
using EZData;

/// <summary>Whether to attack though it ends the peace treaty; yes runs the data's "yesAction".</summary>
public class DeactivateDefenceDialog : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public DeactivateDefenceDialog(string prefabName, Point size)
		: base(prefabName)
	{
		// The size given at construction is applied over the prefab's own size.
		Width = size.X;
		Height = size.Y;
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

	public void Yes()
	{
		Action action = Data.Get<Action>("yesAction");
		// The action is fetched before the dialog closes and invoked after it.
		PanelManager.Instance.Close(this);
		action();
	}

	protected override void CreateControls()
	{
		Caption = Language.Message.Attention;
		Text = Language.Message.IfYouWillSpyOrAttackEffectOfPeaceTreatyWillEndYouSureYouWantToContinue;
	}
}
