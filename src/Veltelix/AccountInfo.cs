/*
 * Social account entry that changes only the text color: one color code when highlighted, another
 * otherwise.
 */
namespace Veltelix
{
    public class AccountInfo : Social.AccountInfo
    {
        public AccountInfo(string caption, Social.AccountInfo.UserData data, Social.Social social = null) : base(caption, data, social)
        {
        }

        protected override string GetTextColor(bool highlight)
        {
            return highlight ? "960000" : "6b3005";
        }
    }
}
