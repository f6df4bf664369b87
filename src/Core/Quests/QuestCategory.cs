/// <summary>What a quest asks for; its icon and caption follow it.</summary>
public enum QuestCategory
{
	Battle,
	Construct,
	Craft,
	Other,
	Production,
	Research,
	Train,
	Undefined
}
