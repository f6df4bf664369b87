/*
 * Report present item whose constructors pass straight to the base. Present-data items default to
 * the "Mail/Report/Block/ReportMonsterResourceItem" prefab.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;

namespace Veltelix
{
    public class ReportPresentItem : global::ReportPresentItem
    {
        public ReportPresentItem(ResourceType resourceType, int count) : base(resourceType, count)
        {
        }

        public ReportPresentItem(PresentData presentData, string prefabName = "Mail/Report/Block/ReportMonsterResourceItem") : base(presentData, prefabName)
        {
        }
    }
}
