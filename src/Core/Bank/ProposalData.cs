using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>A bank offer: its price (0: free), the gold and presents it gives, its titles and time.</summary>
public class ProposalData
{
	public long ProposalId { get; set; }

	public ProposalType Type { get; set; }

	/// <summary>The price in money; 0 for a free offer.</summary>
	public float Proposal { get; set; }

	public string ProductId { get; set; }

	/// <summary>The gold it gives.</summary>
	public long FullMoney { get; set; }

	public float AdditionalPercentage { get; set; }

	public float AdditionalMoney { get; set; }

	public string ImgUrl { get; set; }

	/// <summary>The titles by language code.</summary>
	public Dictionary<string, string> Titles { get; } = new Dictionary<string, string>();

	/// <summary>The seconds the offer lasts; 0 for no end.</summary>
	public long FinishTime { get; set; }

	/// <summary>The game time it ends at.</summary>
	public float EndTime { get; set; }

	/// <summary>The seconds left.</summary>
	public double RemainingTime
	{
		get { return System.Math.Max(0, EndTime - UnityEngine.Time.time); }
	}

	public PresentsData Presents { get; } = new PresentsData();

	public bool Taken { get; set; }
}
