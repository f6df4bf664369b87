/*
 * Member row for the leadership-transfer list that adds a bindable MemberRang string beside the
 * base MemberRole. SetMemberRole sets MemberRole to the localized position caption and MemberRang
 * to the localized name of the member's role.
 */
using Data;
using EZData;
using I2.Loc;

namespace Veltelix
{
    public class AllianceGiveLeadershipMemberControl : global::AllianceGiveLeadershipMemberControl
    {

        /// <summary>
        /// Backing store for MemberRang; MemberRangProperty exposes it so it can be bound.
        /// </summary>
        private readonly EZData.Property<string> _privateMemberRangProperty = new EZData.Property<string>();


        public AllianceGiveLeadershipMemberControl(AllianceMemberData data) : base(data)
        {
        }


        public EZData.Property<string> MemberRangProperty
        {
            get
            {
                return _privateMemberRangProperty;
            }
        }

        public string MemberRang
        {
            get
            {
                return MemberRangProperty.GetValue();
            }
            set
            {
                MemberRangProperty.SetValue(value);
            }
        }

        protected override void SetMemberRole()
        {
            MemberRole = Language.Alliance_PlayerIn_TransferPower_Screen.Position;
            // The role's integer value indexes Positions directly, so the order of that list has
            // to match the role values.
            MemberRang = Language.Alliance_PlayerIn_Dialog.Positions[(int) _data.Role].Value;
        }
    }
}
