/*
 * Lays out and colours one chat message row. The name is grey, the current user's colour, or the
 * colour for other users, and the rank copies that colour. The VIP icon, rank icon and name are
 * placed left to right starting at x 48. The message also starts at x 48, so its text is prefixed
 * with spaces that push its first line past the icons and the name.
 */
using Data;
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix {
    public class BaseMessage : global::BaseMessage {
        public BaseMessage (ChatData chatData, ChatInputFieldControl chatFieldControl, AllianceMemberRoleType rank = default(AllianceMemberRoleType)) : base(chatData, chatFieldControl, rank) {
        }
 
        public BaseMessage (ChatData chatData, ChatInputFieldControl chatFieldControl, bool needTag) : base(chatData, chatFieldControl, needTag) {
        }
 
        protected override void UpdateNameColor() {
            _helper.Name.color = IsGreyName() ? new Color(0.66f, 0.66f, 0.66f) : CoreBase.Game.User.Id == _chatData.UserId ? new Color(0.195f, 0.266f, 0.461f) : new Color(0.523f, 0.16f, 0.133f);
            _helper.Rank.color = _helper.Name.color;
        }
 
        /// <summary>
        /// Positions by case: with VIP and rank, VIP is at 48, rank at 86 and name at 120. With
        /// rank only, rank is at 48 and name at 82. With VIP only, the name is at 86. With neither,
        /// the name is at 48.
        /// </summary>
        protected override void UpdateElementsPosition() {
            int pointX = 48;
 
            if(VipEnabled) {
                VipPosition = new Vector3(pointX, 5);
            }
 
            if(RankEnabled) {
                if(VipEnabled) {
                    pointX = 86;
                }
                RankPosition = new Vector3(pointX, 8);
                pointX += 34;
            }
            else if(VipEnabled) {
                pointX += 38;
            }
 
            NamePosition = new Vector3(pointX, 0);
            // Cleared first so that spaces from an earlier layout are not carried over.
            _spaceBuilder.Remove(0, _spaceBuilder.Length);
 
            float messageStartShift = _helper.Name.localSize.x;
 
            if(VipEnabled) {
                messageStartShift += 38;
            }
 
            if(RankEnabled) {
                messageStartShift += 34;
            }
            // Each space counts as 7 units. For example, a 100-wide name with VIP and rank gives
            // (100+38+34)/7 ≈ 24.6, which rounds to 25 spaces.
            messageStartShift /= 7;
 
            // Math.Round uses round-half-to-even, so a value of exactly 2.5 gives 2 spaces.
            for (int i = 0; i < System.Math.Round(messageStartShift); i++){
                _spaceBuilder.Append(" ");
            }
 
            Message = Helper.ParseChatPositions(_spaceBuilder.ToString() + _chatData.Message);
            MessagePosition = new Vector3(48, 0);
        }
 
        /// <summary>
        /// The current user's own messages get the darker text colour.
        /// </summary>
        protected override void UpdateMessageColor() {
            MessageColor = _chatData.UserId == CoreBase.Game.User.Id ? new Color(0.238f, 0.227f, 0.211f) : new Color(0.336f, 0.316f, 0.301f);
        }
    }
}
