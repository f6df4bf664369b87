namespace Data
{
	/// <summary>The user's VIP status: its level.</summary>
	public class VipStatusData
	{
		public int Id { get; set; }

		/// <summary>The seconds the VIP status lasts.</summary>
		public double RemainingTime { get; set; }
	}
}
