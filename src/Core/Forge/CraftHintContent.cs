/// <summary>The forge's hint: where a material comes from, or what an improvement takes, in the forge's bubble.</summary>
public class CraftHintContent : HintContent
{
	public CraftHintContent(int depth, HintTarget model)
		: base(depth, model)
	{
	}
}
