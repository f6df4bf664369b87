using System;
using System.Collections.Generic;
using Data;
using EZData;

/// <summary>
/// The search of the user's alliance's members by the name typed in: those found go to Searched,
/// by rank, the strongest first within a rank; none found says so.
/// </summary>
public class AllianceSearchMemberControl : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateSearchTextProperty = new Property<string>();
	private readonly Property<string> _privateInfoTitleProperty = new Property<string>();

	public AllianceSearchMemberControl()
		: base("AllianceSearchMemberControl")
	{
	}

	public event Action<List<AllianceMemberData>> Searched;

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<string> SearchTextProperty
	{
		get { return _privateSearchTextProperty; }
	}

	public string SearchText
	{
		get { return SearchTextProperty.GetValue(); }
		set { SearchTextProperty.SetValue(value); }
	}

	public Property<string> InfoTitleProperty
	{
		get { return _privateInfoTitleProperty; }
	}

	public string InfoTitle
	{
		get { return InfoTitleProperty.GetValue(); }
		set { InfoTitleProperty.SetValue(value); }
	}

	/// <summary>Finds the members whose names hold the text, all for an empty one.</summary>
	public void Search()
	{
		string name = (Name ?? "").Trim();
		List<AllianceMemberData> members = CoreBase.Game.User.Alliance.Members.FindAll(m => m.Name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0);
		members.Sort((a, b) => a.Role != b.Role ? AllianceRoles.Rank(a.Role).CompareTo(AllianceRoles.Rank(b.Role)) : b.Power.CompareTo(a.Power));
		InfoTitle = "";
		if (members.Count == 0)
		{
			SetInfoTitle(name);
		}
		Searched?.Invoke(members);
	}

	protected override void CreateControls()
	{
		SearchText = Language.Common.Search;
	}

	/// <summary>Tells that the alliance has no member of the name.</summary>
	protected virtual void SetInfoTitle(string memberName)
	{
		InfoTitle = string.Format(Language.Alliance_PlayerIn_TransferPower_Screen.NoPlayerInClan, memberName);
	}
}
