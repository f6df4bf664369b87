/*
 * Dignity list whose top and bottom spacing hooks have empty bodies, so no spacing is added there.
 */
namespace Veltelix
{
    public class DignityListContent : global::DignityListContent
    {
        public DignityListContent(bool fullList = true) : base(fullList)
        {
        }

        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }
    }
}
