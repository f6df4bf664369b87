using Data;

/// <summary>A march's details: its head over a scroll with its army, or the note that there is none to show.</summary>
public class CommandCenterMarchDetails : DynamicControl
{
	protected Scroll _scroll;

	public CommandCenterMarchDetails(MarchBaseData march)
		: base("CommandCenterMarchDetails")
	{
		MarchBase = march;
		RequireContextBinding = false;
	}

	public MarchBaseData MarchBase { get; }

	protected override void CreateControls()
	{
		PrepareControls();
		if (MarchBase.Units.Count > 0)
		{
			_scroll.AddChild(IoCSetup.Resolve<MarchDetailsArmy>(MarchBase));
			AddAfterDetailsArmySpacing();
		}
		else
		{
			_scroll.AddChild(IoCSetup.Resolve<MarchDetailsNoArmy>(!(MarchBase is MarchData)));
		}
	}

	/// <summary>The head and the scroll under it.</summary>
	protected virtual void PrepareControls()
	{
		AddChild(IoCSetup.Resolve<MarchDetailsInfo>(MarchBase));
		_scroll = AddChild<Scroll>();
	}

	protected virtual void AddAfterDetailsArmySpacing()
	{
		_scroll.AddChild(new VBorderSpacingControl(10));
	}
}
