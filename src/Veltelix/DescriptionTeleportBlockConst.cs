namespace Veltelix
{
    /// <summary>
    /// Hex colors, without brackets, for teleport description text and item names.
    /// </summary>
    public class DescriptionTeleportBlockConst
    {
        public const string TextColor = "461E1A";
        public const string ItemColor = "6b3005";
    }
}
