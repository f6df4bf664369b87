/*
 * Passes the name LocationTypeDialogWithShading to the base dialog constructor and changes nothing
 * else.
 */
namespace Veltelix
{
    public class SelectBuildingTypeDialog : global::SelectBuildingTypeDialog
    {      
        public SelectBuildingTypeDialog() : base("LocationTypeDialogWithShading")
        {
        }     
    }
}
