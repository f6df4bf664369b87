/// <summary>A panel with a caption over its content.</summary>
public class CaptionPanel : DialogControl
{
	public CaptionPanel(string prefabName = "CaptionPanel")
		: base(prefabName)
	{
	}
}
