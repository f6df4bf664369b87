using UnityEngine;

namespace  Veltelix
{
    /// <summary>
    /// Layout constants for description blocks: the text position, and the sizes for normal and
    /// research icons.
    /// </summary>
    public class DescriptionBlockConst
    {
        public static readonly Vector2 DescriptionPos = new Vector2(115f, -92f);
        public static readonly Point IconSize = new Point(252, 252);
        public static readonly Point ResearchIconSize = new Point(242, 242);
}
}
