/// <summary>Asks to activate the boost item (data "item"), warning where a boost of its type is active.</summary>
public class ActivateBoostDialog : DialogControl
{
	protected ActivateBoostContent _content;

	public ActivateBoostDialog(string prefabName = "ActivateBoostDialog")
		: base(prefabName)
	{
	}

	protected override void CreateControls()
	{
		AddCaption();
		AddContent();
		_content.Show(Data.Get<DictionaryInfo.Item>("item"));
	}

	protected virtual void AddCaption()
	{
		DialogCaptionControl caption = new DialogCaptionControl(Language.Message.Attention, null);
		caption.CloseClicked += CaptionCloseClickedHandler;
		AddChild(caption);
	}

	protected virtual void AddContent()
	{
		_content = new ActivateBoostContent();
		AddChild(_content);
	}

	protected void CaptionCloseClickedHandler()
	{
		Close();
	}
}
