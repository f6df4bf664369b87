/*
 * Overlay for the jewel combination in progress, sized to the parent size passed in. It shows the
 * stone's name after a localized prefix and the resulting class in its colour. It also shows a
 * countdown refreshed every frame from the craft's end time. The class comes from the caller, not
 * from the craft data.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>The combination running, over what it stands on: the stone it makes, its class and the time left.</summary>
public class JewelryCombinationLayer : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateResultClassNameProperty = new Property<string>();
	private readonly Property<string> _privateTimeLeftProperty = new Property<string>();

	/// <summary>
	/// The class the combination produces. SetResultClassName, which subclasses may override, turns
	/// it into coloured text.
	/// </summary>
	protected readonly MaterialClassType _classType;

	private readonly JewelCraftData _craftData;

	public JewelryCombinationLayer(JewelCraftData craftData, Point parentSize, MaterialClassType classType)
		: base("JewelryCombinationLayer")
	{
		_craftData = craftData;
		_classType = classType;
		Width = parentSize.X;
		Height = parentSize.Y;
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> ResultClassNameProperty
	{
		get { return _privateResultClassNameProperty; }
	}

	public string ResultClassName
	{
		get { return ResultClassNameProperty.GetValue(); }
		set { ResultClassNameProperty.SetValue(value); }
	}

	public Property<string> TimeLeftProperty
	{
		get { return _privateTimeLeftProperty; }
	}

	public string TimeLeft
	{
		get { return TimeLeftProperty.GetValue(); }
		set { TimeLeftProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Name = Language.Jewellery_Dialog.ProcessCombineGems + ": " + JewelryActions.StoneName(_craftData.Id);
		SetResultClassName();
		// Seconds left are EndTime minus UnityEngine.Time.time; for example, 90 minus 30 gives 60
		// for SecondsToString.
		UpdateEachFrame(() => TimeLeft = Helper.SecondsToString(_craftData.EndTime - UnityEngine.Time.time));
	}

	protected virtual void SetResultClassName()
	{
		ResultClassName = CraftActions.ClassColor(_classType) + CraftActions.ClassName(_classType);
	}
}
