using Newtonsoft.Json.Linq;

public class BankService
{
	private readonly Server _server;

	public BankService(Server server)
	{
		_server = server;
	}

	/// <summary>Takes a free offer; the user's items become what the server answers.</summary>
	public void FreeOfferTransaction(long proposalId)
	{
		JObject answer = _server.Post("bank/freeoffertransaction", new JObject { ["proposalId"] = proposalId });
		if (answer != null)
		{
			CoreBase.Game.ReadItems((JArray)answer["items"]);
		}
	}
}
