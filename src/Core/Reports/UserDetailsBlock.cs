/// <summary>The head of a side's column in a fight's details: whether it attacked or defended, and won or lost.</summary>
public class UserDetailsBlock : ReportBlock
{
	public UserDetailsBlock(bool victory, bool isLeft, bool wide)
		: base(wide ? "UserDetailsBlockWide" : "UserDetailsBlock")
	{
		Caption = (isLeft ? Language.ReportsMoreDetailed_Dialogs.Attacked : Language.ReportsMoreDetailed_Dialogs.Defended) + " " + (victory ? Language.ReportsMoreDetailed_Dialogs.Victory : Language.ReportsMoreDetailed_Dialogs.Defeat);
	}
}
