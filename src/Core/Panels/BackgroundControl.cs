/// <summary>The background of a panel, as large as the room it is given.</summary>
public class BackgroundControl : DynamicControl
{
	/// <summary>A background of the texture's prefab; the paddings are the prefab's own.</summary>
	public BackgroundControl(int paddings = 0, string backgroundTextureId = null)
		: base(backgroundTextureId ?? "BackgroundControl")
	{
		IsFlexibleWidth = IsFlexibleHeight = true;
		RequireContextBinding = false;
	}
}
