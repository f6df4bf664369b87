/*
 * City location background that uses the city prefab and empties the decor update, so NoUser and
 * the spacing visibility are not updated.
 */
using Assets.Code.CoreBase;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class WorldCityLocationInfoBackground : WorldLocationInfoBackground
    {
        public WorldCityLocationInfoBackground() : base("World/CityLocationInfoBackground")
        {
        }

        protected override void UpdateDecor()
        {
        }
    }
}
