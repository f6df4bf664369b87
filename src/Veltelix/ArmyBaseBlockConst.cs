/*
 * Army block layout constants: grid columns and heights with and without a hero.
 */
namespace Veltelix
{
	public class ArmyBaseBlockConst
	{
		public const int ColumnsCount = 5;
		public const int HeroHeight = 301;
		public const int NoHeroHeight = 154;
	}
}
