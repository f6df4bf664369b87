/*
 * Common chat tab whose header step is overridden to add nothing.
 */
namespace Veltelix {
    public class CommonChatTab : global::CommonChatTab {
        public CommonChatTab () {
        }
        
        protected override void AddHeader () {
            
        }
    }
}
