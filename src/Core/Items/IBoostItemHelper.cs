/// <summary>How the skin writes the count of a boost's items.</summary>
public interface IBoostItemHelper
{
	string GetItemCount(int itemCount);
}
