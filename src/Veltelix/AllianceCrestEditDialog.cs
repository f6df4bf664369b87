/*
 * Passes 575 and 724 to the base dialog constructor, then sets DialogHeight to 889.
 */
namespace Veltelix
{
    public class AllianceCrestEditDialog : global::AllianceCrestEditDialog
    {       
        public AllianceCrestEditDialog() : base(575, 724)
        {
            DialogHeight = 889;
        }
    }
}
