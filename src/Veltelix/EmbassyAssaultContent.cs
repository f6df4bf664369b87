/*
 * Embassy assault content using the background template with a top border.
 */
namespace Veltelix
{
    public class EmbassyAssaultContent : global::EmbassyAssaultContent
    {
        public EmbassyAssaultContent(TabControl tabControl) : base(tabControl, "EmptyControlWithBackgroundAndTopBorder")
        {
        }
    }
}
