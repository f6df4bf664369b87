/*
 * Chat mini panel that supplies its two tab icon sprite names and formats each message as one
 * colour-tagged line.
 */
using System;
using Data;
using UnityEngine;

namespace Veltelix {
    public class ChatMiniPanel : global::ChatMiniPanel {
        public ChatMiniPanel () {
        }

        protected override string CommonChatIcon {
            get { return "chat"; }
        }

        protected override string AllianceChatIcon {
            get { return "clan_chat"; }
        }

        protected override void ShowMessage(ChatData data, UILabelEx label) {
            // The current user's own messages get a different name colour from everyone else's.
            string nameColor = CoreBase.Game.User.Id == data.UserId ? "[80A5CB]" : "[7EA688]";

            // Gives, for example, "[80A5CB]14:05 First Last[-][B5AB9F]: text[-]". The name colour
            // covers both time and name, and the message has its own colour. HH:mm is 24-hour
            // time.
            label.text = String.Format("{0}{1:HH:mm} {2}[-][B5AB9F]: {3}[-]",
                                        nameColor, // nameColor
                                        data.Time, // time
                                        data.FirstName + " " + data.LastName, //nickname
                                        data.Message); // message
        }
    }
}
