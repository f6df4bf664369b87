/*
 * Maps alliance ranks and VIP levels to the sprite names used for chat icons.
 */
using Braredex.Vikings.Server.API;
   
namespace Veltelix {
    static public class ChatIconsHelper {
        /// <summary>
        /// Leader maps to tier 1, Marshal to 2, Veteran to 3, Elite to 4 and Karl to 5. Any
        /// unlisted rank also falls back to tir_4_icon.
        /// </summary>
        static public string GetRankIconNameByRank(AllianceMemberRoleType rank) {
            switch (rank) {
                case AllianceMemberRoleType.Karl:
                return "tir_5_icon";
                case AllianceMemberRoleType.Leader:
                return "tir_1_icon";
                case AllianceMemberRoleType.Marshal:
                return "tir_2_icon";
                case AllianceMemberRoleType.Veteran:
                return "tir_3_icon";
                case AllianceMemberRoleType.Elite:
                return "tir_4_icon";
                default:
                    return "tir_4_icon";
            }
        }
 
        /// <summary>
        /// No range check is made. Level 3 gives "vip3", and 0 or negative levels still produce a
        /// name.
        /// </summary>
        static public string GetVipIconNameByVipLevel(int vipLevel) {
            return "vip" + vipLevel;
        }
    }
}
