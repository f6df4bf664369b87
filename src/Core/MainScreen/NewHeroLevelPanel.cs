/// <summary>The popup of a hero's new level.</summary>
public class NewHeroLevelPanel : Control
{
}
