/*
 * Builds the incoming resources report on the "ResourceGainPresents" prefab.
 */
namespace Veltelix
{
    public class ReportMailResourcesCome : global::ReportMailResourcesCome
    {
        public ReportMailResourcesCome()
            : base("ResourceGainPresents")
        {
        }
    }
}
