using System;

/// <summary>The skin's part of a battle of the alliance's list: how its time reads.</summary>
public interface IAllianceBattleMailListItemHelper
{
	string FormatDateTime(DateTime date);
}
