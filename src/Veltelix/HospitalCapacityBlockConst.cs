/*
 * Holds the single separator string for the hospital capacity text.
 */
namespace Veltelix
{
    public class HospitalCapacityBlockConst
    {
        public const string WoundedSeparator = "/";
    }
}
