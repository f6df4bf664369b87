/*
 * Chat input field whose background grows with its label, kept at a minimum height.
 */
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix {
    public class ChatInputFieldControl : global::ChatInputFieldControl {
        public ChatInputFieldControl(ChatRoomType type, int id = 0) : base(type, id) {
        }

        /// <summary>
        /// Height is the label height plus 40, never below 66. A 20-high label gives 66 and a
        /// 50-high label gives 90.
        /// </summary>
        protected override void UpdateBackgroundHeight() {
            _background.height = Mathf.Max(66, LabelHeight + 40);
        }
    }
}
