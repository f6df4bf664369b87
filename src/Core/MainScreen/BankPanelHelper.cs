/// <summary>The main screen's bank offers.</summary>
public class BankPanelHelper : Control
{
}
