// Stand-in for NGUI: its callback type.
public class EventDelegate
{
	public delegate void Callback();
}
