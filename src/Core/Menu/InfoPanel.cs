/// <summary>A panel of text on its background under a top border: help, about the game.</summary>
public abstract class InfoPanel : DialogControl
{
	protected InfoPanel(string prefabName)
		: base(prefabName)
	{
	}

	protected override void CreateControls()
	{
		AddTopBorder();
		AddInfoBlock(CreateBackground());
	}

	protected virtual DynamicControl CreateBackground()
	{
		return AddChild<BackgroundControl>();
	}

	protected virtual void AddTopBorder()
	{
	}

	protected abstract void AddInfoBlock(DynamicControl bg);
}
