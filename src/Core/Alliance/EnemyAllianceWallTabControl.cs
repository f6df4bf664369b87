/*
 * Lists another alliance's wall once, in stored order. Each message becomes one text block of
 * author, colon and text.
 */
using Data;

/// <summary>Another alliance's wall: its messages, each with who wrote it.</summary>
public class EnemyAllianceWallTabControl : DynamicControl
{
	protected readonly AllianceData _allianceData;
	protected Scroll _scroll;

	public EnemyAllianceWallTabControl(AllianceData allianceData)
		: base("EnemyAllianceWallTabControl")
	{
		_allianceData = allianceData;
	}

	protected override void CreateControls()
	{
		TopBorder();
		_scroll = AddChild<Scroll>();
		foreach (AllianceWallMessageData message in _allianceData.Wall)
		{
			// The author and the message are joined by ": ", and nothing updates the list after
			// creation.
			_scroll.AddChild(new TextMessageBlock(message.UserName + ": " + message.Message));
		}
	}

	protected virtual void TopBorder()
	{
	}
}
