// Scene 3, the logistics world map: the map root (the company, headquarters, trailer and driver markers
// are placed under it by the logistics screen), its camera above the map, the headquarters' name labels,
// the checkered flag of the first job's destination and the player's marker; at each headquarters the
// delivery areas where bought trucks and trailers appear (they count the vehicles standing in them).
using System.Linq;
using GameHelper;
using GameHelper.Economy;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    public static partial class Scenes
    {
        static partial void BuildLevelEconomy()
        {
            Transform map = new GameObject("Worldmap").AddComponent<Script_Worldmap>().transform;

            GameObject cam = new GameObject("WorldmapCam");
            cam.AddComponent<Camera>();
            cam.AddComponent<Script_Worldmap_Cam>();
            cam.transform.position = new Vector3(6600f, 50f, 6600f);

            Script_Worldmap_POI poi = new GameObject("WorldmapPOI").AddComponent<Script_Worldmap_POI>();
            poi.listPOI = EcoSystem.listHeadquarter.Select(h =>
            {
                GameObject label = new GameObject("HeadquarterName_" + h.id);
                label.transform.SetParent(map, false);
                label.transform.position = new Vector3(h.quadX * 1200f + h.truckPosX, 0f, h.quadZ * 1200f + h.truckPosZ);
                label.AddComponent<Text>();
                label.AddComponent<Script_Worldmap_get_HQ_Name>().headquarterID = h.id;
                return label;
            }).ToArray();
            poi.listPOIHeightBehaviour = poi.listPOI.Select(p => new WorldmapPOIHeightBehaviour { minHeight = 0f, maxHeight = 100000f }).ToArray();
            poi.checkeredFlag = new GameObject("CheckeredFlag");
            poi.checkeredFlag.transform.SetParent(map, false);
            poi.controlObjectPOI = new GameObject("PlayerPOI");
            poi.controlObjectPOI.transform.SetParent(map, false);

            foreach (Headquarter h in EcoSystem.listHeadquarter)
            {
                GameObject truckArea = Zone<Script_TriggerBuyTruck>("TriggerBuyTruck_" + h.id);
                truckArea.GetComponent<Script_TriggerBuyTruck>().headquarterID = h.id;
                Place(truckArea, h.justBoughtTruck_quadX, h.justBoughtTruck_quadZ, new Vector3(h.justBoughtTruck_posX, h.justBoughtTruck_posY, h.justBoughtTruck_posZ));
                GameObject trailerArea = Zone<Script_TriggerBuyTrailer>("TriggerBuyTrailer_" + h.id);
                trailerArea.GetComponent<Script_TriggerBuyTrailer>().headquarterID = h.id;
                Place(trailerArea, h.justBoughtTrailer_quadX, h.justBoughtTrailer_quadZ, new Vector3(h.justBoughtTrailer_posX, h.justBoughtTrailer_posY, h.justBoughtTrailer_posZ));
            }
        }
    }
}
