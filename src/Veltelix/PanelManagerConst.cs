/*
 * Markup prefixes used for dignity text and dignity name text.
 */
namespace Veltelix
{
    public class PanelManagerConst
    {
        public const string DignityTextColor = "[838181]";
        public const string DignityNameTextColor = "[C6C2C2]";
    }
}
