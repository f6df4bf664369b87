/*
 * Army-details block for a march report, built from the "Mail/Report/Block/DetailsArmyInformation"
 * prefab, with both block and separator spacing left out.
 */
using Data;
using UnityEngine;

namespace Veltelix
{
    public class ReportArmyDetailsInformation : global::ReportArmyDetailsInformation
    {

        public ReportArmyDetailsInformation(MarchBaseData marchData) : base(marchData, "Mail/Report/Block/DetailsArmyInformation")
        {
        }

        public override Transform ContentTransform
        {
            get
            {
                // This returns null before the instance exists. Afterwards it returns the direct
                // child named "content", which Unity's Find gives as null if the prefab lacks it.
                if (!Instance)
                {
                    return null;
                }
                return Instance.transform.Find("content");
            }
        }


        protected override void AddBlockSpacing()
        { }


        protected override void AddSeparatorSpacing()
        { }
    }
}
