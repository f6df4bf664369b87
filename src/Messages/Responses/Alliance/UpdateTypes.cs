namespace Messages.Responses.Alliance
{
	/// <summary>How the user's alliance changed.</summary>
	public enum UpdateTypes
	{
		Add,
		Remove
	}
}
