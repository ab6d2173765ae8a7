using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * Headquarter
    * */
    public class Headquarter
    {
        /// <summary>
        /// A headquarters record. It holds the spawn and garage positions for the truck, a new
        /// truck, a new trailer and the driver. It also holds trigger state for the buy-truck and
        /// buy-trailer areas.
        /// </summary>
        public int id;                      // Database ID
        /// <summary>
        /// This is only stored. Nothing in this class reads it.
        /// </summary>
        public bool useIt;                  // Use it?

        public string name;                 // Name
        public string eco_name;

        /// <summary>
        /// Quad coordinates are integer terrain positions. A separate pair is kept for each spawn,
        /// because each point can lie on a different terrain tile.
        /// </summary>
        public int quadX;                   // Terrain.GetPosition().x, for better loading
        public int quadZ;                   // Terrain.GetPosition().z, for better loading

        public float truckPosX;             // Where is the Truck eventuelly located when player has not bought one, yet?
        public float truckPosY;
        public float truckPosZ;

        public float truckRotX;             // Rotation of the Truck
        public float truckRotY;
        public float truckRotZ;

        /// <summary>
        /// This tile belongs to justBoughtTruck_pos*, not to truckPos*. Keep the two in step
        /// whenever the spawn point moves.
        /// </summary>
        public int justBoughtTruck_quadX;   // Terrain.GetPosition().x, for better loading
        public int justBoughtTruck_quadZ;   // Terrain.GetPosition().z, for better loading                   

        public float justBoughtTruck_posX;  // When you buy a new truck and just drive away.. where is the truck spawning?
        public float justBoughtTruck_posY;
        public float justBoughtTruck_posZ;

        public float justBoughtTruck_rotX;  // When you buy a new truck and just drive away.. the rotation
        public float justBoughtTruck_rotY;
        public float justBoughtTruck_rotZ;

        /// <summary>
        /// This tile belongs to justBoughtTrailer_pos*. Keep the two in step whenever the spawn
        /// point moves.
        /// </summary>
        public int justBoughtTrailer_quadX; // Terrain.GetPosition().x, for better loading
        public int justBoughtTrailer_quadZ; // Terrain.GetPosition().z, for better loading

        public float justBoughtTrailer_posX;// When you buy a new trailer and just drive away.. where is the trailer spawning?
        public float justBoughtTrailer_posY;
        public float justBoughtTrailer_posZ;

        public float justBoughtTrailer_rotX;// When you buy a new trailer and just drive away.. the rotation
        public float justBoughtTrailer_rotY;
        public float justBoughtTrailer_rotZ;

        public float truckDriverPosX;       // Where stands the truck driver in the Truck Garage?
        public float truckDriverPosY;
        public float truckDriverPosZ;

        public float truckDriverRotX;       // Rotation of the driver in the Truck Garage
        public float truckDriverRotY;
        public float truckDriverRotZ;

        public int regionID;                // Where is the HQ located?

        /// <summary>
        /// This field is never assigned. It stays 0, and only the constructor parameter chooses the
        /// branch.
        /// </summary>
        public int spriteLogo_ContentSourceID;// 0 = Default UNITY Resources Folder
                                            // 1 = App Resources Folder [AssetsBundle]
                                            // 2 = ModSystem [AssetsBundle]
        public Sprite spriteLogo;           // Hallo there, i'm the logo :)

        /// <summary>
        /// A counter of the objects currently inside the trigger. Each enter and exit has to change
        /// it by one for the show and hide rule to hold. A count of 1 or more shows the item, and 0
        /// or less hides it.
        /// </summary>
        public int trigger_NumObjectsBuyTruck;          // TempVar for collision counting (>=1 shows the Item, =<0 hides it..)
        public int trigger_NumObjectsBuyTrailer;        // TempVar for collision counting (>=1 shows the Item, =<0 hides it..)

        /// <summary>
        /// This starts null in the constructor, so callers must check it before showing or hiding
        /// the object.
        /// </summary>
        public GameObject trigger_ObjectBuyTruck;       // This object is shown, when the player is in the trigger
        public GameObject trigger_ObjectBuyTrailer;     // This object is shown, when the player is in the trigger

        /// <summary>
        /// This caches the result of the last lookup. A value of -1 or lower means name was left
        /// unchanged.
        /// </summary>
        private int eco_name_Index;

        /*
        *   Constructor
        * */
        public Headquarter(int id, bool useIt, string name, string eco_name, int quadX, int quadZ, 
                           float truckPosX, float truckPosY, float truckPosZ, float truckRotX, float truckRotY, float truckRotZ,
                           int justBoughtTruck_quadX, int justBoughtTruck_quadZ,
                           float justBoughtTruck_posX, float justBoughtTruck_posY, float justBoughtTruck_posZ,
                           float justBoughtTruck_rotX, float justBoughtTruck_rotY, float justBoughtTruck_rotZ,
                           int justBoughtTrailer_quadX, int justBoughtTrailer_quadZ,
                           float justBoughtTrailer_posX, float justBoughtTrailer_posY, float justBoughtTrailer_posZ,
                           float justBoughtTrailer_rotX, float justBoughtTrailer_rotY, float justBoughtTrailer_rotZ,
                           float truckDriverPosX, float truckDriverPosY, float truckDriverPosZ, float truckDriverRotX, float truckDriverRotY, float truckDriverRotZ, 
                           int regionID, string spriteLogo_Path, int spriteLogo_ContentSourceID)
        {
            this.id = id;                                               // Database ID
            this.useIt = useIt;                                         // Use it?

            this.name = name;
            this.eco_name = eco_name;

            this.quadX = quadX;                                         // Terrain.GetPosition().x, for better loading
            this.quadZ = quadZ;                                         // Terrain.GetPosition().z, for better loading
                                                                        
            this.truckPosX = truckPosX;                                 // Where is the Truck eventuelly located?
            this.truckPosY = truckPosY;
            this.truckPosZ = truckPosZ;

            this.truckRotX = truckRotX;                                 // Rotation of the Truck
            this.truckRotY = truckRotY;
            this.truckRotZ = truckRotZ;

            this.justBoughtTruck_quadX = justBoughtTruck_quadX;         // Terrain.GetPosition().x, for better loading
            this.justBoughtTruck_quadZ = justBoughtTruck_quadZ;         // Terrain.GetPosition().z, for better loading

            this.justBoughtTruck_posX = justBoughtTruck_posX;           // When you buy a new truck and just drive away.. where is the truck spawning?
            this.justBoughtTruck_posY = justBoughtTruck_posY;
            this.justBoughtTruck_posZ = justBoughtTruck_posZ;

            this.justBoughtTruck_rotX = justBoughtTruck_rotX;           // When you buy a new truck and just drive away.. the rotation
            this.justBoughtTruck_rotY = justBoughtTruck_rotY;
            this.justBoughtTruck_rotZ = justBoughtTruck_rotZ;

            this.justBoughtTrailer_quadX = justBoughtTrailer_quadX;     // Terrain.GetPosition().x, for better loading
            this.justBoughtTrailer_quadZ = justBoughtTrailer_quadZ;     // Terrain.GetPosition().z, for better loading

            this.justBoughtTrailer_posX = justBoughtTrailer_posX;       // When you buy a new trailer and just drive away.. where is the trailer spawning?
            this.justBoughtTrailer_posY = justBoughtTrailer_posY;
            this.justBoughtTrailer_posZ = justBoughtTrailer_posZ;

            this.justBoughtTrailer_rotX = justBoughtTrailer_rotX;       // When you buy a new trailer and just drive away.. the rotation
            this.justBoughtTrailer_rotY = justBoughtTrailer_rotY;
            this.justBoughtTrailer_rotZ = justBoughtTrailer_rotZ;

            this.truckDriverPosX = truckDriverPosX;                     // Where stands the truck driver in the Truck Garage?
            this.truckDriverPosY = truckDriverPosY;
            this.truckDriverPosZ = truckDriverPosZ;

            this.truckDriverRotX = truckDriverRotX;                     // Rotation of the driver in the Truck Garage
            this.truckDriverRotY = truckDriverRotY;
            this.truckDriverRotZ = truckDriverRotZ;

            this.regionID = regionID;                                   // Where is the HQ located?

            // Both counters start at zero, so the buy items start hidden until something enters
            // the trigger.
            trigger_NumObjectsBuyTruck = 0;
            trigger_NumObjectsBuyTrailer = 0;

            trigger_ObjectBuyTruck = null;
            trigger_ObjectBuyTrailer = null;

            // An id outside 0, 1 and 2 leaves spriteLogo null.
            if (spriteLogo_ContentSourceID == 0)                        // 0 = Default UNITY Resources Folder
            {
                spriteLogo = Resources.Load<Sprite>(spriteLogo_Path);
            }

            if (spriteLogo_ContentSourceID == 1)                        // 1 = App Resources Folder [AssetsBundle]
            {
                spriteLogo = Resources.Load<Sprite>(spriteLogo_Path);
            }

            if (spriteLogo_ContentSourceID == 2)                        // 2 = ModSystem [AssetsBundle]
            {
                spriteLogo = Resources.Load<Sprite>(spriteLogo_Path);
            }

            // This subscription is never removed, so the headquarters stays reachable through the
            // static event.
            Language.OnLanguageChanged += OnLanguageChanged;
            OnLanguageChanged(Language.getCurrentLanguageIndex());
        }

        /// <summary>
        /// languageIndex must be a valid index into Language.listLanguageData.
        /// </summary>
        public void OnLanguageChanged(int languageIndex)
        {
            LanguageData currentLanguageData = Language.listLanguageData[languageIndex];

            eco_name_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_name);
            if(eco_name_Index >= 0)
            {
                name = currentLanguageData.listEcoConstant[eco_name_Index].langTranslation;
            }
        }
    }
}
