namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>The class of a task: the regular ones, the alliance's and the VIP's.</summary>
	public enum TaskClass
	{
		Regular,
		Alliance,
		Vip
	}
}
