/// <summary>
/// The embassy's tab of assaults: the alliance's assaults, or that only clan members take part in
/// them; their times to start come up to date as the tab is selected.
/// </summary>
public class EmbassyAssaultContent : DynamicControl
{
	private readonly TabControl _tabControl;

	public EmbassyAssaultContent(TabControl tabControl, string prefabName)
		: base(prefabName)
	{
		_tabControl = tabControl;
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		_tabControl.TabSelected -= TabSelected;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Fill();
		_tabControl.TabSelected += TabSelected;
	}

	private void Fill()
	{
		if (CoreBase.Game.User.Alliance == null)
		{
			AddChild(new TextMessageBlock(Language.WarBloc_Dialog.OnlyClanMembersCanFormOnslaughtsOrParticipateInThem));
		}
		else
		{
			AddChild(IoCSetup.Resolve<MilitaryBlockAssaultListContent>());
		}
	}

	private void TabSelected(int index)
	{
		if (_tabControl.SelectedContent == this)
		{
			CleanChilds();
			Fill();
		}
	}
}
