/*
 * Embassy content using the background template with a top border.
 */
namespace Veltelix
{
    public class EmbassyContent : global::EmbassyContent
    {
        public EmbassyContent(TabControl tabControl, bool isWonderPanel = false)
            : base(tabControl, isWonderPanel, "EmptyControlWithBackgroundAndTopBorder")
        {
        }
    }
}
