/*
 * Alliance chat tab whose header step is overridden to add nothing.
 */
namespace Veltelix {
    public class AllianceChatTab : global::AllianceChatTab {
        public AllianceChatTab () {
        }
        
        protected override void AddHeader () {
 
        }
    }    
}
