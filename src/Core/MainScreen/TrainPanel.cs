/// <summary>The main screen's training panel.</summary>
public class TrainPanel : Control
{
}
