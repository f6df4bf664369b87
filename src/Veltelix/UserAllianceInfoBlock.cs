/*
 * Alliance info block that can override InfoExists after base creation.
 */
namespace Veltelix
{
    public class UserAllianceInfoBlock : global::UserAllianceInfoBlock
    {
        /// <summary>
        /// A null value means no override, and the base-set InfoExists is kept.
        /// </summary>
        protected bool? infoExist;

        public UserAllianceInfoBlock(bool attacker) : base(attacker)
        {
        }

        public UserAllianceInfoBlock(bool attacker, bool isInfoExist) : base(attacker)
        {
            infoExist = isInfoExist;
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            if(infoExist.HasValue)
            {
                // This is applied after base.CreateControls so it replaces whatever the base
                // assigned.
                InfoExists = infoExist.Value;
            }          
        }
    }
}
