/// <summary>Tells who waits on the server: each request as it starts and ends, with its error (0: none).</summary>
public class BasePlugin
{
	public event WaitingHandler Waiting;

	/// <summary>Tells of the request: its start at once, its end on the next frame, as an answer comes after the call.</summary>
	public void Raise(string message, CommandWaitingType command, int error)
	{
		if (command == CommandWaitingType.End && CoreBase.Instance)
		{
			Helper.Wait1Frame(() => Waiting?.Invoke(message, command, error));
		}
		else
		{
			Waiting?.Invoke(message, command, error);
		}
	}
}

public delegate void WaitingHandler(string message, CommandWaitingType command, int error);

/// <summary>Where a request stands.</summary>
public enum CommandWaitingType
{
	Start,
	End
}
