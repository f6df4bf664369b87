using Data;
using EZData;
using UnityEngine;

/// <summary>
/// The four places of a combination of the stone (data "jewel"): a place is open for each stone held, up
/// to four; crafting starts combining them into the next class, its stone showing as the result.
/// </summary>
public class CombinationBlock : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	protected UITexture _resultTexture;

	public CombinationBlock()
		: base("CombinationBlock")
	{
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	private JewelData Jewel
	{
		get { return Data.Get<JewelData>("jewel"); }
	}

	/// <summary>Starts combining four of the stone, as the rules allow.</summary>
	public virtual void CraftCurrentMaterial()
	{
		if (JewelryActions.Combine(Jewel.Id, Jewel.ClassType))
		{
			GetIconsGameObject().SetActive(true);
			_resultTexture.mainTexture = Resources.Load<Texture2D>(CoreBase.Game.Dictionary.Jewels[Jewel.Id].Icon);
		}
		ShowSlots();
	}

	protected override void CreateControls()
	{
		InitGameObjects();
		ShowSlots();
	}

	protected virtual void InitGameObjects()
	{
		_resultTexture = Instance.GetComponent<UITexture>() ?? Instance.AddComponent<UITexture>();
	}

	/// <summary>The object holding the stones' images.</summary>
	protected virtual GameObject GetIconsGameObject()
	{
		return Instance;
	}

	protected virtual string GetMainTextColor()
	{
		return "[ffffff]";
	}

	protected virtual string GetSimpleColor()
	{
		return "[9d9d9d]";
	}

	protected virtual string GetUsualColor()
	{
		return "[ffffff]";
	}

	protected virtual void SetSlot1AvailableStatus(bool available)
	{
	}

	protected virtual void SetSlot2AvailableStatus(bool available)
	{
	}

	protected virtual void SetSlot3AvailableStatus(bool available)
	{
	}

	protected virtual void SetSlot4AvailableStatus(bool available)
	{
	}

	/// <summary>Opens a place for each stone held, and tells how many of the four there are.</summary>
	private void ShowSlots()
	{
		int held = CoreBase.Game.CraftManager.JewelCount(Jewel.Id, Jewel.ClassType);
		SetSlot1AvailableStatus(held >= 1);
		SetSlot2AvailableStatus(held >= 2);
		SetSlot3AvailableStatus(held >= 3);
		SetSlot4AvailableStatus(held >= 4);
		string count = (held >= JewelryActions.CombineCount ? GetUsualColor() : GetSimpleColor()) + held + "/" + JewelryActions.CombineCount + "[-]";
		Text = GetMainTextColor() + Language.Jewellery_Dialog.CombineStoneForUpgradeClass + " " + count + "[-]";
	}
}
