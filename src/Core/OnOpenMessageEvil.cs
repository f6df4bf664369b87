/// <summary>The handler of an opened message; the caption tables name its Action.</summary>
public class OnOpenMessageEvil
{
	public enum Action
	{
	}
}
