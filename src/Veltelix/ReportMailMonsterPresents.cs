/*
 * Builds the monster present list on the "ResourceGainPresents" prefab.
 */
namespace Veltelix
{
    public class ReportMailMonsterPresents : global::ReportMailMonsterPresents
    {
        public ReportMailMonsterPresents()
            : base("ResourceGainPresents")
        {
        }
    }
}
