/// <summary>A panel offering a second worker: the offer on a background under a top border.</summary>
public abstract class HireSecondWorkerPanel : DialogControl
{
	protected HireSecondWorkerPanel(string prefabName)
		: base(prefabName)
	{
	}

	protected abstract SecondWorkerContent CreateContent();

	protected override void CreateControls()
	{
		DynamicControl bg = AddChild<BackgroundControl>();
		AddTopBorder(bg);
		bg.AddChild(CreateContent());
	}

	protected virtual void AddTopBorder(DynamicControl bg)
	{
	}
}
