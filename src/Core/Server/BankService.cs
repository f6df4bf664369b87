using System;
using Newtonsoft.Json.Linq;

public class BankService
{
	private readonly Server _server;

	public BankService(Server server)
	{
		_server = server;
	}

	/// <summary>Raised with the offer the user took or bought.</summary>
	public event Action<ProposalData> ProposalTaken;

	/// <summary>Takes a free offer: its gold and presents are credited.</summary>
	public void FreeOfferTransaction(long proposalId)
	{
		Read(_server.Post("bank/freeoffertransaction", new JObject { ["proposalId"] = proposalId }));
	}

	/// <summary>Buys a paid offer through the billing; false with nothing credited when it is not paid.</summary>
	public bool Buy(ProposalData proposal)
	{
		string receipt = null;
		Billing.Store.Purchase(proposal.ProductId, paid => receipt = paid, failed => CoreBase.LogWarning("Purchase of {0} failed: {1}", proposal.ProductId, failed));
		return receipt != null && Read(_server.Post("bank/buy", new JObject { ["proposalId"] = proposal.ProposalId, ["receipt"] = receipt }));
	}

	private bool Read(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadCredit(answer);
		ProposalData proposal = CoreBase.Game.User.Proposals.Find(p => p.ProposalId == (long)answer["proposalId"]);
		proposal.Taken = true;
		ProposalTaken?.Invoke(proposal);
		return true;
	}
}
