/// <summary>A crest of the crest list; a click raises Clicked with its widget.</summary>
public class AllianceCrestItem : DynamicControl
{
	public AllianceCrestItem(string prefabName = "AllianceCrestItem")
		: base(prefabName)
	{
	}

	public event ParameterHandler<UIWidget> Clicked;

	public void Click()
	{
		Clicked?.Invoke(UIWidget);
	}
}
