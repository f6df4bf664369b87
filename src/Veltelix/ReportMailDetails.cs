/*
 * Report details control whose two constructors both hand the "ReportDetails" prefab name to the
 * base.
 */
namespace Veltelix
{
    public class ReportMailDetails : global::ReportMailDetails
    {
        public ReportMailDetails() : base("ReportDetails")
        {
            
        }

        public ReportMailDetails(bool armyDetails = false, bool isMonsterAttack = false, string prefab = "Details") : base(armyDetails, isMonsterAttack, "ReportDetails")
        {
        }
    }
}
