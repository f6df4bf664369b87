/*
 * Material tile content with a fixed preferred size of 150 by 196, with the height written as 176
 * plus 20.
 */
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class MaterialTileContent : global::MaterialTileContent
    {
        public MaterialTileContent(MaterialClassType classType, int materialId, string name, int count) 
            : base(classType, materialId, name, count)
        {
        }

        public override Point PreferableSize
        {
            get { return new Point(150, 176 + 20, 0); }
        }
    }
}
