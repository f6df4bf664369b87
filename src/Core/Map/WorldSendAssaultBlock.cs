/*
 * Shows a captioned count of warriors for a march, built from the prefab "World/SendAssaultBlock".
 * Callers pass the chosen number and the maximum through SetCount, and the resolved
 * IWorldSendBlockHelper turns them into the text.
 */
using EZData;

/// <summary>The warriors chosen for a march against the most that may go in it.</summary>
public class WorldSendAssaultBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	public WorldSendAssaultBlock()
		: base("World/SendAssaultBlock")
	{
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<string> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public string Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	/// <summary>The warriors chosen.</summary>
	protected int LastCount { get; private set; }

	/// <summary>
	/// Stores the chosen number first, because FormatCount reads LastCount instead of taking it as
	/// an argument.
	/// </summary>
	public void SetCount(int lastCount, int maxCount)
	{
		LastCount = lastCount;
		Count = FormatCount(maxCount);
	}

	protected override void CreateControls()
	{
		Caption = Language.Attack_Dialog.Troop;
	}

	/// <summary>
	/// Subclasses may override this to change the text; the maximum itself is never stored.
	/// </summary>
	protected virtual string FormatCount(int maxCount)
	{
		return IoCSetup.Resolve<IWorldSendBlockHelper>().GetCountText(LastCount, maxCount);
	}
}
