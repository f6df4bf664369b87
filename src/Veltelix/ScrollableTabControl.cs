/*
 * Scrollable tab control whose tab strip is an AllianceTabs resolved through IoCSetup, topped by a
 * TopBorderControl.
 */
namespace Veltelix
{
    public class ScrollableTabControl : global::ScrollableTabControl
    {
        public ScrollableTabControl(string buttonPrefabName = null, string tabsPrefabName = "TabControl", string prefabName = null) : base(buttonPrefabName, tabsPrefabName, prefabName)
        {
        }
        
        protected override Tabs CreateTabs()
        {
            return IoCSetup.Resolve<AllianceTabs>(_buttonPrefabName, _tabsPrefabName);
        }
        
        protected override void CreateTopBorderControl()
        {
            AddChild(new TopBorderControl(true));
        }

        /// <summary>
        /// The tab control must already exist; otherwise this logs an error and returns null. The
        /// content tab is added to _tabs and the list box, and then AllianceTabs adds a matching
        /// button, which is returned.
        /// </summary>
        public override TabButton AddAllianceTab(DynamicControl tab, string spriteIcon, string tabPrefab)
        {
            if (_tabsControl == null)
            {
                CoreBase.LogError("Before adding tab add TabControl to parent");
                return null;
            }
            _tabs.Add(tab);
            _listBox.AddChild(tab);
            var allianceTabs = _tabsControl as AllianceTabs;
            return allianceTabs.AddAllianceTab(tabPrefab, spriteIcon);
        }
    }
}
