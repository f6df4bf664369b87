namespace Data
{
	/// <summary>The user's VIP status: its level.</summary>
	public class VipStatusData
	{
		public int Id { get; set; }
	}
}
