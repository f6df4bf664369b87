/*
 * Full-screen unit image block that passes its skin to the base and adds a TopBorderControl built
 * with true.
 */
namespace Veltelix
{
    public class UnitFullScreenBlock : global::UnitFullScreenBlock
    {
        public UnitFullScreenBlock(string skin) : base(skin)
        {
        }

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl(true));
        }
    }
}
