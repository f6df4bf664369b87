/// <summary>The jewels inlaid in an armor of another player's hero.</summary>
public class EnemyArmorJewelBlock : ArmorJewelBlock
{
}
