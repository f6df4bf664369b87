/*
 * Shows one boost type: its localized name, whether a boost of that type is running and for how
 * long, and how many boost items of that type the user owns. CreateControls registers Refresh to
 * run every frame, and Refresh raises Repositioned whenever the active state flips, so the
 * containing list can lay itself out again.
 */
using System;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>A boost of a type: its name, the time left if active, and how many of its items the user owns.</summary>
public class BoostItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateTimeLeftProperty = new Property<string>();
	private readonly Property<bool> _privateActiveProperty = new Property<bool>();
	private readonly Property<string> _privateItemCountProperty = new Property<string>();

	public BoostItem(BoostType type)
		: base("BoostItem")
	{
		Type = type;
	}

	/// <summary>Raised when the item's size changes as its boost starts or ends.</summary>
	public event Action Repositioned;

	public BoostType Type { get; }

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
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

	public Property<bool> ActiveProperty
	{
		get { return _privateActiveProperty; }
	}

	public bool Active
	{
		get { return ActiveProperty.GetValue(); }
		set { ActiveProperty.SetValue(value); }
	}

	public Property<string> ItemCountProperty
	{
		get { return _privateItemCountProperty; }
	}

	public string ItemCount
	{
		get { return ItemCountProperty.GetValue(); }
		set { ItemCountProperty.SetValue(value); }
	}

	/// <summary>Shows the boost as the model has it.</summary>
	public void Refresh()
	{
		bool wasActive = Active;
		// A boost counts as active only while its end time is still ahead of Time.time, so expired
		// entries left in the list are ignored; if several match, Find returns the first.
		BoostData boost = CoreBase.Game.User.Boosts.Find(b => b.Type == Type && b.EndTime > UnityEngine.Time.time);
		Active = boost != null;
		TimeLeft = boost == null ? "" : Helper.SecondsToString(boost.EndTime - UnityEngine.Time.time);
		int count = 0;
		foreach (DictionaryInfo.Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			long owned;
			// Only boost items of this type that the user holds are counted, and the owned
			// quantities are narrowed to int.
			if (item.Type == ItemType.Boost && item.BoostType == Type && CoreBase.Game.User.Items.TryGetValue(item.Id, out owned))
			{
				count += (int)owned;
			}
		}
		ItemCount = IoCSetup.Resolve<IBoostItemHelper>().GetItemCount(count);
		// Compared with the state before this call, so the event fires once per change rather than
		// every frame.
		if (wasActive != Active)
		{
			Repositioned?.Invoke();
		}
	}

	protected override void CreateControls()
	{
		Name = Language.Boosts.BoostsName[(int)Type];
		UpdateEachFrame(Refresh);
	}
}
