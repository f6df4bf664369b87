/*
 * Panel for sending resources to an alliance member. CreateControls reads the market's most per
 * send from the city's building bonus. It then makes one SendResourceItem per ResourceType, gives
 * each this block's data, and listens to its count so the total line follows every change. Send
 * checks every item against what the city holds, then checks the sum against that most, and only
 * then asks the server. The surrounding dialog closes when the server call returns true.
 */
using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>
/// Resources to send an ally of the alliance: an amount of each, at most what the city holds, and all
/// of them at most the market's load; Send sends them.
/// </summary>
public class SendResourceBlock : DynamicControl
{
	private readonly Property<string> _privatePlayerProperty = new Property<string>();
	private readonly Property<string> _privateMaximumTitleProperty = new Property<string>();
	private readonly Property<string> _privateTotalProperty = new Property<string>();
	private readonly Property<string> _privateMessageProperty = new Property<string>();
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();
	/// <summary>
	/// One item per ResourceType, in the enum's order; filled by CreateControls and read by Send
	/// and UpdateTotal.
	/// </summary>
	private readonly List<SendResourceItem> _items = new List<SendResourceItem>();

	protected readonly AllianceMemberData _allianceMember;

	public SendResourceBlock(AllianceMemberData allianceMember)
		: base("World/SendResourceBlock")
	{
		_allianceMember = allianceMember;
	}

	public Property<string> PlayerProperty
	{
		get { return _privatePlayerProperty; }
	}

	public string Player
	{
		get { return PlayerProperty.GetValue(); }
		set { PlayerProperty.SetValue(value); }
	}

	public Property<string> MaximumTitleProperty
	{
		get { return _privateMaximumTitleProperty; }
	}

	public string MaximumTitle
	{
		get { return MaximumTitleProperty.GetValue(); }
		set { MaximumTitleProperty.SetValue(value); }
	}

	public Property<string> TotalProperty
	{
		get { return _privateTotalProperty; }
	}

	public string Total
	{
		get { return TotalProperty.GetValue(); }
		set { TotalProperty.SetValue(value); }
	}

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	public Property<Texture2D> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public Texture2D Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	/// <summary>The most the market sends at once.</summary>
	protected long Maximum { get; private set; }

	/// <summary>Sends the amounts typed; none, more than the city holds or past the market's load are refused with their message.</summary>
	public void Send()
	{
		// Only positive counts enter the request, keyed by the item's resource name.
		Dictionary<string, long> resources = new Dictionary<string, long>();
		long total = 0;
		foreach (SendResourceItem item in _items)
		{
			// One bad item stops the whole send, so no partial request is ever made.
			if (item.Count < 0 || item.Count > item.Held)
			{
				Message = Language.Message.ImpossibleAction;
				return;
			}
			if (item.Count > 0)
			{
				resources[item.ResourceName] = item.Count;
				total += item.Count;
			}
		}
		// With Maximum 400, wood 300 and stone 200 sum to 500 and are refused; wood 300 and stone
		// 100 sum to 400 and are sent, since the test is strictly greater.
		if (total == 0)
		{
			Message = Language.Message.ChooseResourcesThatYouWantToSend;
		}
		else if (total > Maximum)
		{
			Message = Language.Market_Dialog.ImproveMarketToSendMoreResources;
		}
		else if (CoreBase.Server.WorldSend.SendResources(Data.CityId, _allianceMember.Id, resources))
		{
			// The block closes the dialog it sits in, found by walking up the parents.
			FindParent<DialogControl>().Close();
		}
	}

	protected override void CreateControls()
	{
		Player = Language.Market_Dialog.Player + ": " + _allianceMember.Name;
		// The market's bonus for the dialog's city, cast to long.
		Maximum = (long)DataHelper.GetBuildingBonusType(Data.CityId, BuildingType.Market, BuildingBonusType.MaxSizeOfResourcesHelp);
		SetMaximumTitle();
		SetImage(IconProperty, GetIconPath());
		foreach (ResourceType type in Enum.GetValues(typeof(ResourceType)))
		{
			SendResourceItem item = IoCSetup.Resolve<SendResourceItem>(type);
			// Each item is given this block's Data before its count handler is hooked.
			AddChild(item, Data);
			// Every count change recomputes the total line.
			item.CountProperty.OnChange += UpdateTotal;
			_items.Add(item);
		}
		// Runs once here so the total line is filled before any count changes.
		UpdateTotal();
	}

	protected virtual void SetMaximumTitle()
	{
		MaximumTitle = Language.Common.Maximum + ": " + Helper.FormatNumberWithSeparator(Maximum);
	}

	protected virtual string GetIconPath()
	{
		return "Icons/Market";
	}

	private void UpdateTotal()
	{
		// Sums the raw counts, unlike Send, which drops non-positive ones; this total only feeds
		// the displayed line.
		long total = 0;
		foreach (SendResourceItem item in _items)
		{
			total += item.Count;
		}
		Total = Language.Market_Dialog.TotalSelected + ": " + Helper.FormatNumberWithSeparator(total);
	}
}
