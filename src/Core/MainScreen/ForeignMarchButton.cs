/// <summary>The main screen's button of marches coming to the city.</summary>
public class ForeignMarchButton : Control
{
}
