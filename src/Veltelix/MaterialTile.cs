/*
 * Material tile whose SetName override copies the stored _name into Name exactly as given, with
 * nothing added.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class MaterialTile : global::MaterialTile
    {
        public MaterialTile(MaterialClassType classType, int materialId, string name, int count) 
            : base(classType, materialId, name, count)
        {
        }

        protected override void SetName()
        {
            Name = _name;
        }
    }
}
