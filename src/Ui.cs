/*
 * Creates and holds the top-level UI controls as properties of an EZData context. The constructor
 * builds each control, some resolved through IoCSetup, and registers a subset in ControlList. Init
 * is a coroutine that first initializes three controls kept outside that list, then each listed
 * control, yielding frames so the work spreads out. CloseAllWindow hides every control in
 * ControlList, and CloseAllOpenedPanels hides the entries of OpenPanelsList.
 */
#region

using System.Collections;
using System.Collections.Generic;

#endregion

public class Ui : EZData.Context
{
    /// <summary>
    /// Controls hidden by CloseAllWindow and initialized by Init's loop; BookmarksPanel, MapButton,
    /// LeftPanel, BoostButton and both ResourcesPanel instances are not in it.
    /// </summary>
    public readonly List<Control> ControlList = new List<Control>();
    /// <summary>
    /// Only read in this class; CloseAllOpenedPanels hides its entries without removing them.
    /// </summary>
    public readonly List<Control> OpenPanelsList = new List<Control>();

    public Ui()
    {
        Common = new CommonPanel();
        BottomPanel = new BottomPanel();
        ChatMiniPanel = IoCSetup.Resolve<ChatMiniPanel>();
        UpPanel = IoCSetup.Resolve<UpPanel>();
        ResourcesPanel = new ResourcesPanel();
        NotificationsWidget = new NotificationsWidget();
        BankPanelHelper = new BankPanelHelper();
        BookmarksPanel = new BookmarksPanel();
        ItemsPanel = new ItemsPanel();
        TrainPanel = new TrainPanel();
        LoadScreenPanel = new LoadScreenPanel();
        // The load screen is the only control the constructor makes visible.
        LoadScreenPanel.Visible = true;
        // A second ResourcesPanel instance, separate from the ResourcesPanel property.
        Resources = new ResourcesPanel();
        ProgressWidget = new ProgressWidget();
        Waiting = new WaitingPanel();
        NewHeroLevel = IoCSetup.Resolve<NewHeroLevelPanel>();
        Master = new MasterWidget();
        LeftPanel = new LeftPanel();
        BoostButton = new BoostButton();
        ForeignMarchButton = new ForeignMarchButton();
        AllianceHelpButton = new AllianceHelpButton();
        UserMarchButton = new UserMarchButton();
        UserCampButton = new UserCampButton();
        MapButton = new MapButton();
        InputBlockerPanel = new InputBlockerPanel();
        KingdomMapLoadingBar = new KingdomMapLoadingBar();


        // Registration order is the order Init initializes these controls and CloseAllWindow hides
        // them.
        ControlList.Add(InputBlockerPanel);
        ControlList.Add(UpPanel);
        ControlList.Add(BottomPanel);
        ControlList.Add(ChatMiniPanel);
        ControlList.Add(Common);
        ControlList.Add(NotificationsWidget);
        ControlList.Add(BankPanelHelper);

        ControlList.Add(ItemsPanel);
        ControlList.Add(TrainPanel);

        ControlList.Add(LoadScreenPanel);


        ControlList.Add(ProgressWidget);
        ControlList.Add(Waiting);

        ControlList.Add(Master);
        ControlList.Add(NewHeroLevel);
        ControlList.Add(ForeignMarchButton);
        ControlList.Add(AllianceHelpButton);
        ControlList.Add(UserMarchButton);
        ControlList.Add(UserCampButton);
        ControlList.Add(KingdomMapLoadingBar);
    }

    public CommonPanel Common { get; private set; }

    public ResourcesPanel ResourcesPanel { get; private set; }

    public UpPanel UpPanel { get; private set; }

    public BottomPanel BottomPanel { get; private set; }

    public ChatMiniPanel ChatMiniPanel { get; private set; }

    public NotificationsWidget NotificationsWidget { get; private set; }

    public BookmarksPanel BookmarksPanel { get; private set; }

    public ItemsPanel ItemsPanel { get; private set; }

    public TrainPanel TrainPanel { get; private set; }

    public LoadScreenPanel LoadScreenPanel { get; private set; }

    public ResourcesPanel Resources { get; private set; }

    public ProgressWidget ProgressWidget { get; private set; }

    public WaitingPanel Waiting { get; private set; }

    public MasterWidget Master { get; private set; }

    public LeftPanel LeftPanel { get; private set; }

    public BoostButton BoostButton { get; private set; }

    public ForeignMarchButton ForeignMarchButton { get; private set; }

    public AllianceHelpButton AllianceHelpButton { get; private set; }
    public UserMarchButton UserMarchButton { get; private set; }
    public UserCampButton UserCampButton { get; private set; }
    public MapButton MapButton { get; private set; }

    public NewHeroLevelPanel NewHeroLevel { get; private set; }

    public InputBlockerPanel InputBlockerPanel { get; private set; }

    public BankPanelHelper BankPanelHelper { get; private set; }

    public KingdomMapLoadingBar KingdomMapLoadingBar { get; private set; }

    /// <summary>
    /// Hides each listed control and leaves the list unchanged.
    /// </summary>
    public void CloseAllWindow()
    {
        for (int i = 0; i < ControlList.Count; i++)
        {
            ControlList[i].Visible = false;
        }
    }

    public void CloseAllOpenedPanels()
    {
        for (int i = 0; i < OpenPanelsList.Count; i++)
        {
            OpenPanelsList[i].Visible = false;
        }
    }

    public IEnumerator Init()
    {
        ResourcesPanel.Init();
        yield return null;

        LeftPanel.Init();
        yield return null;

        BoostButton.Init();
        yield return null;

        for (int i = 0; i < ControlList.Count; ++i)
        {
            Control control = ControlList[i];
            control.Init();
            // A frame is yielded after indices 0, 3, 6 and so on; with the 19 registered controls
            // that gives 7 yields, the last after index 18.
            if (i % 3 == 0)
            {
                yield return null;
            }
        }

        // NewHeroLevel ends hidden whatever its Init set.
        NewHeroLevel.Visible = false;
    }
}
