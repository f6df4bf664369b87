/// <summary>Renames the current city, as the player's rename does.</summary>
public class ChangeTownNamePanel : ChangePlayerNamePanel
{
	protected override string OldName
	{
		get { return CoreBase.Game.User.CurrentCity.Name; }
	}

	protected override string EmptyMessage
	{
		get { return Language.Message.EnterNewNameOfCity; }
	}

	protected override string UnchangedMessage
	{
		get { return Language.Message.YouHaventMadeAnyChangesToNameOfCity; }
	}

	protected override void CreateControls()
	{
		// Runs the player-name setup first, then replaces its caption with the city one.
		base.CreateControls();
		Caption = Language.Menu_Dialog.ChangeTownName;
	}

	protected override string DescriptionText()
	{
		// Uses two nested colour tags, the second around the current city name, and closes both
		// with "[-][-]".
		return "[" + Veltelix.ChangeTownNameBlockConst.RenameTownDescriptionColor + "]" + Language.Message.EnterNewNameOfCity + " [" + Veltelix.ChangeTownNameBlockConst.RenameTownDescriptionItemColor + "]" + OldName + "[-][-]";
	}

	protected override void Send(string name)
	{
		// Sends the current city's id with the name, so the rename applies to whichever city is
		// current at that moment.
		CoreBase.Server.Account.RenameCity(CoreBase.Game.User.CurrentCity.Id, name);
	}
}
