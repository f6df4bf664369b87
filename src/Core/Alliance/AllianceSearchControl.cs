using System;
using EZData;

/// <summary>The search of alliances by name: the text typed in, and a line telling what was found.</summary>
public class AllianceSearchControl : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateSearchTextProperty = new Property<string>();
	private readonly Property<string> _privateInfoTitleProperty = new Property<string>();

	public AllianceSearchControl()
		: base("AllianceSearchControl")
	{
	}

	/// <summary>Raised with the name to search, trimmed; empty for all the alliances.</summary>
	public event Action<string> Searched;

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

	/// <summary>Searches the name typed in; a single letter is too short and says so.</summary>
	public void Search()
	{
		string name = (Name ?? "").Trim();
		if (name.Length == 1)
		{
			SetMessage(Language.Alliance_PlayerIn_Dialog.YouHaveToEnterAtLeast2Symbols);
			return;
		}
		Searched?.Invoke(name);
	}

	public virtual void SetFoundAlliances(int count)
	{
		InfoTitle = string.Format(Language.Alliance_PlayerNotIn_Dialog.DataClanAreUpdatedEveryHourFoundClan, count);
	}

	public virtual void SetMessage(string message)
	{
		InfoTitle = message;
	}

	protected override void CreateControls()
	{
		SearchText = Language.Common.Search;
	}
}
