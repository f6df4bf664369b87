namespace Data
{
	/// <summary>The user's VIP status: its level.</summary>
	public class VipStatusData
	{
		public int Id { get; set; }

		/// <summary>The game time the VIP status ends at.</summary>
		public float EndTime { get; set; }

		/// <summary>The seconds the VIP status lasts.</summary>
		public double RemainingTime
		{
			get { return System.Math.Max(0, EndTime - UnityEngine.Time.time); }
		}
	}
}
