using System.Collections.Generic;
using Data;

/// <summary>
/// The server's alliances under the search by name. With requests, each row offers to join or to
/// send a request, or to withdraw the request sent.
/// </summary>
public class AlliancesListControl : DynamicControl
{
	protected readonly bool _withRequests;
	protected AllianceSearchControl _search;
	protected Scroll _scroll;
	private List<AllianceData> _shown;

	public AlliancesListControl(bool withRequests)
		: base("AlliancesListControl")
	{
		_withRequests = withRequests;
	}

	public override void Clean()
	{
		CoreBase.Server.Alliance.RequestsChanged -= Fill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		TopBorder();
		_search = (AllianceSearchControl)AddChild(IoCSetup.Resolve<AllianceSearchControl>());
		_search.Searched += Search;
		AddSpacing();
		_scroll = AddChild<Scroll>();
		CoreBase.Server.Alliance.List();
		_shown = CoreBase.Game.AllianceManager.Alliances;
		Fill();
		_search.SetFoundAlliances(_shown.Count);
		CoreBase.Server.Alliance.RequestsChanged += Fill;
	}

	protected virtual void TopBorder()
	{
	}

	/// <summary>The gap between the search and the list.</summary>
	protected virtual void AddSpacing()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	/// <summary>Shows the alliances found last, each marked where the user asked to join it.</summary>
	private void Fill()
	{
		_scroll.CleanChilds();
		foreach (AllianceData alliance in _shown)
		{
			bool requested = _withRequests && CoreBase.Game.AllianceManager.Requests.Contains(alliance.Id);
			_scroll.AddChild(IoCSetup.Resolve<AllianceSearchItemControlContainer>(alliance, requested));
		}
	}

	/// <summary>Lists the alliances whose names hold the text, all of them for an empty one.</summary>
	private void Search(string name)
	{
		List<AllianceData> found = name.Length == 0 ? CoreBase.Game.AllianceManager.Alliances : CoreBase.Server.Alliance.Search(name);
		if (found == null)
		{
			return;
		}
		_shown = found;
		Fill();
		if (found.Count == 0)
		{
			_search.SetMessage(Language.Ranking_Dialog.ForRequestNNoClansFound);
		}
		else
		{
			_search.SetFoundAlliances(found.Count);
		}
	}
}
