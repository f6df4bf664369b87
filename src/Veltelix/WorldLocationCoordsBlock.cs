/*
 * Writes the location's x and y with colored labels. For example, point (5, 9) reads "x: 5; y: 9".
 */
namespace Veltelix
{
    public class WorldLocationCoordsBlock : global::WorldLocationCoordsBlock
    {
        public WorldLocationCoordsBlock()
        {
        }
        
        protected override void SetLocationPosition()
        {
            Text = "[c9892b]x:[-][c6c2c2] " + this.Data.WorldLocationPoint.X + ";[-] [c9892b]y:[-][c6c2c2] " + this.Data.WorldLocationPoint.Y; 
        }
    }
}
