/*
 * Enemy player panel that builds its tabs from the TabButton and TabControl prefabs and returns
 * the added child cast to TabControl.
 */
using UnityEngine;

namespace Veltelix {
    public class EnemyPlayerPanel : global::EnemyPlayerPanel {
        public EnemyPlayerPanel() {
        }

        protected override TabControl AddTabControl () {
            return (TabControl)AddChild(new TabControl ("TabButton", "TabControl"));
        }
    }
}
