/// <summary>The loading bar of the kingdom map.</summary>
public class KingdomMapLoadingBar : Control
{
}
