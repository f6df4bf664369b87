/*
 * User info block whose alliance and power patterns are just {0}, so the values appear with no
 * surrounding text.
 */
namespace Veltelix
{
    public class WorldUserInfoBlock : global::WorldUserInfoBlock
    {
        public WorldUserInfoBlock()
        {
        }

        protected override string AllianceStringPattern
        {
            get { return "{0}"; }
        }

        protected override string PowerStringPattern
        {
            get { return "{0}"; }
        }
    }
}
