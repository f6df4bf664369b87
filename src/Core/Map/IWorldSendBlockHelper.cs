/// <summary>How the skin writes the warriors chosen against the most that may go.</summary>
public interface IWorldSendBlockHelper
{
	string GetCountText(int lastCount, int maxCount);
}
