 /*
  * Reuses BarrackUnitPowerBlock unchanged, loading it from the scout characteristics prefab path
  * instead.
  */
 using EZData;

namespace Veltelix
{
    public class BarrackScoutPowerBlock : BarrackUnitPowerBlock
    {
        public BarrackScoutPowerBlock() : base("BuildingsPanel/Barrack/Unit/BarrackScoutUnitCharacteristicsBlock")
        {
        }
    }
}
