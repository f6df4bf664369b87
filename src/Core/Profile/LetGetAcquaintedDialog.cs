using UnityEngine;

/// <summary>Getting acquainted: opens at the start of an account not yet acquainted, until a name and avatar are saved.</summary>
public class LetGetAcquaintedDialog : DialogControl
{
	protected DynamicControl caption;

	public LetGetAcquaintedDialog()
		: base("LetGetAcquaintedDialog")
	{
	}

	/// <summary>Opens the dialog where the user's account is not yet acquainted.</summary>
	public static void OpenIfNew()
	{
		if (!CoreBase.Game.User.Acquainted)
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<LetGetAcquaintedDialog>());
		}
	}

	public override void Close()
	{
		PanelManager.Instance.Close(this);
	}

	protected override void CreateControls()
	{
		Caption = Language.AcquaintanceWithPlayer_Dialog.Win_Name;
		DialogCaptionControl captionControl = new DialogCaptionControl(Caption, null);
		captionControl.CloseClicked += Close;
		caption = AddChild(captionControl);
		AddContent();
	}

	protected virtual void AddContent()
	{
		AddChild(IoCSetup.Resolve<LetGetAcquaintedContent>());
	}

	/// <summary>Centres the dialog at its size.</summary>
	protected void UpdatePosition()
	{
		Point size = PreferableSize;
		Instance.transform.localPosition = new Vector3(-size.X / 2f, size.Y / 2f, 0f);
	}
}
