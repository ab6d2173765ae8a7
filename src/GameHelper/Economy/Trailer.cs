using System;
using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * Trailer
    * */
    public class Trailer
    {
        /// <summary>
        /// A trailer record. It holds prefab paths and offsets for three coupling setups: drawbar,
        /// drawbar plus drawbar, and drawbar plus front axle. Only the two sprites are loaded here;
        /// the prefabs are only stored as paths.
        /// </summary>
        public int id;                              // Database ID
        public string name;                         // Name of Trailer
        public string eco_name;                     // ECO Name of Trailer
        /// <summary>
        /// This is overwritten by the translation of eco_ingameDesc whenever a matching entry
        /// exists.
        /// </summary>
        public string ingameDesc;                   // A selfmade description by the player after buying the trailer :)
        public string eco_ingameDesc;               // ECO IngameDesc of Trailer

        public string desc;                         // Description

        /// <summary>
        /// Price is a float here, while Good.price is an int.
        /// </summary>
        public float price;                         // Price

        /// <summary>
        /// This is in tonnes, whereas Good.weight uses 1/100 kg units. Convert before comparing the
        /// two.
        /// </summary>
        public int maxLoadCapacity;                 // Maximum load capacity in tonnages

        public string pathPrefab_Drawbar;           // Please, give me the path to the Unity prefab!
        /// <summary>
        /// This is a Z offset used only for the single drawbar prefab.
        /// </summary>
        public float zDelta_Drawbar;                // This are values which are important for a reasonable connected drawbar and drawbar+drawbar
        /// <summary>
        /// The three prefab source ids are stored but never used in this class. Whoever loads the
        /// prefabs has to apply them.
        /// </summary>
        public int Drawbar_ContentSourceID;         // 0 = Default UNITY Resources Folder
                                                    // 1 = App Resources Folder [AssetsBundle]
                                                    // 2 = ModSystem [AssetsBundle]

        public string pathPrefab_DrawbarDrawbar;    // Please, give me the path to the Unity prefab!
        /// <summary>
        /// These three values position the second drawbar trailer: a Z offset, a Y offset and an X
        /// rotation.
        /// </summary>
        public float zDelta_DrawbarDrawbar;
        public float yOffset_DrawbarDrawbar;        // This are values which are important for a reasonable connected drawbar and drawbar+drawbar
        public float rotX_DrawbarDrawbar;

        public int DrawbarDrawbar_ContentSourceID;  // 0 = Default UNITY Resources Folder
                                                    // 1 = App Resources Folder [AssetsBundle]
                                                    // 2 = ModSystem [AssetsBundle]

        public string pathPrefab_DrawbarFrontaxle;  // Please, give me the path to the Unity prefab!
        /// <summary>
        /// These two values position the front axle part: a Z offset and a Y offset.
        /// </summary>
        public float zDelta_DrawbarFrontaxle;
        public float yOffset_DrawbarFrontaxle;      // This are values which are important for a reasonable connected drawbar and frontaxle
        public int DrawbarFrontaxle_ContentSourceID;// 0 = Default UNITY Resources Folder
                                                    // 1 = App Resources Folder [AssetsBundle]
                                                    // 2 = ModSystem [AssetsBundle]

        public int generalTrailerTypeID;            // GENERALTRAILERTYPE_NORMAL, GENERALTRAILERTYPE_LIVESTOCK, GENERALTRAILERTYPE_CAR

        public string spriteBrandLogo_Path;         // Where is the brand logo sprite located?
        public int spriteBrandLogo_ContentSourceID; // 0 = Default UNITY Resources Folder
                                                    // 1 = App Resources Folder [AssetsBundle]
                                                    // 2 = ModSystem [AssetsBundle]
        public Sprite spriteBrandLogo;              // Hallo there, i'm the logo :)

        public string spriteBigPreview_Path;        // Where is the sprite located?
        public int spriteBigPreview_ContentSourceID;// 0 = Default UNITY Resources Folder
                                                    // 1 = App Resources Folder [AssetsBundle]
                                                    // 2 = ModSystem [AssetsBundle]
        public Sprite spriteBigPreview;             // Big preview

        /// <summary>
        /// This is separate from generalTrailerTypeID. It refers to a TrailerType id.
        /// </summary>
        public int TrailerTypeID;                   // Trailer Type ID

        /// <summary>
        /// These are two independent translation indexes. Each one is -1 or lower when its key has
        /// no entry.
        /// </summary>
        private int eco_name_Index;
        private int eco_ingameDesc_Index;

        /*
        *   Constructor
        * */
        public Trailer(
            int id, 
            string name,
            string eco_name,
            string ingameDesc,
            string eco_ingameDesc,
            string desc, 
            float price, 
            int maxLoadCapacity, 
            string pathPrefab_Drawbar, 
            float zDelta_Drawbar, 
            int Drawbar_ContentSourceID, 
            string pathPrefab_DrawbarDrawbar, 
            float zDelta_DrawbarDrawbar, 
            float yOffset_DrawbarDrawbar, 
            float rotX_DrawbarDrawbar, 
            int DrawbarDrawbar_ContentSourceID, 
            string pathPrefab_DrawbarFrontaxle, 
            float zDelta_DrawbarFrontaxle, 
            float yOffset_DrawbarFrontaxle, 
            int DrawbarFrontaxle_ContentSourceID,
            int generalTrailerTypeID,
            string spriteBrandLogo_Path, 
            int spriteBrandLogo_ContentSourceID,
            string spriteBigPreview_Path, 
            int spriteBigPreview_ContentSourceID, 
            int trailerTypeID
            )
        {
            this.id = id;

            this.name = name;
            this.eco_name = eco_name;
            this.ingameDesc = ingameDesc;
            this.eco_ingameDesc = eco_ingameDesc;

            this.desc = desc;

            this.price = price;

            this.maxLoadCapacity = maxLoadCapacity;

            this.pathPrefab_Drawbar = pathPrefab_Drawbar;
            this.zDelta_Drawbar = zDelta_Drawbar;
            this.Drawbar_ContentSourceID = Drawbar_ContentSourceID;

            this.pathPrefab_DrawbarDrawbar = pathPrefab_DrawbarDrawbar;
            this.zDelta_DrawbarDrawbar = zDelta_DrawbarDrawbar;
            this.yOffset_DrawbarDrawbar = yOffset_DrawbarDrawbar;
            this.rotX_DrawbarDrawbar = rotX_DrawbarDrawbar;
            this.DrawbarDrawbar_ContentSourceID = DrawbarDrawbar_ContentSourceID;

            this.pathPrefab_DrawbarFrontaxle = pathPrefab_DrawbarFrontaxle;
            this.zDelta_DrawbarFrontaxle = zDelta_DrawbarFrontaxle;
            this.yOffset_DrawbarFrontaxle = yOffset_DrawbarFrontaxle;
            this.DrawbarFrontaxle_ContentSourceID = DrawbarFrontaxle_ContentSourceID;

            this.generalTrailerTypeID = generalTrailerTypeID;

            this.spriteBrandLogo_Path = spriteBrandLogo_Path;
            this.spriteBrandLogo_ContentSourceID = spriteBrandLogo_ContentSourceID;

            this.spriteBigPreview_Path = spriteBigPreview_Path;
            this.spriteBigPreview_ContentSourceID = spriteBigPreview_ContentSourceID;

            this.TrailerTypeID = trailerTypeID;

            //##### Load the sprite#####################################################
            if (spriteBrandLogo_ContentSourceID == 0)                       // 0 = Default UNITY Resources Folder
            {
                // An id outside 0, 1 and 2 leaves spriteBrandLogo null.
                spriteBrandLogo = Resources.Load<Sprite>(spriteBrandLogo_Path);
            }

            if (spriteBrandLogo_ContentSourceID == 1)                       // 1 = App Resources Folder [AssetsBundle]
            {
                spriteBrandLogo = Resources.Load<Sprite>(spriteBrandLogo_Path);
            }

            if (spriteBrandLogo_ContentSourceID == 2)                       // 2 = ModSystem [AssetsBundle]
            {
                spriteBrandLogo = Resources.Load<Sprite>(spriteBrandLogo_Path);
            }
            //##########################################################################

            //##### Load the sprite#####################################################
            if (spriteBigPreview_ContentSourceID == 0)                      // 0 = Default UNITY Resources Folder
            {
                // An id outside 0, 1 and 2 leaves spriteBigPreview null, independently of the
                // brand logo.
                spriteBigPreview = Resources.Load<Sprite>(spriteBigPreview_Path);
            }

            if (spriteBigPreview_ContentSourceID == 1)                      // 1 = App Resources Folder [AssetsBundle]
            {
                spriteBigPreview = Resources.Load<Sprite>(spriteBigPreview_Path);
            }

            if (spriteBigPreview_ContentSourceID == 2)                      // 2 = ModSystem [AssetsBundle]
            {
                spriteBigPreview = Resources.Load<Sprite>(spriteBigPreview_Path);
            }
            //##########################################################################

            Language.OnLanguageChanged += OnLanguageChanged;
            // The subscription on the line above keeps this trailer alive through the static
            // event. This call translates the name and description right away.
            OnLanguageChanged(Language.getCurrentLanguageIndex());
        }

        /// <summary>
        /// languageIndex must be a valid index into Language.listLanguageData. If either lookup
        /// fails, only that field keeps its earlier text.
        /// </summary>
        public void OnLanguageChanged(int languageIndex)
        {
            LanguageData currentLanguageData = Language.listLanguageData[languageIndex];

            eco_name_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_name);
            eco_ingameDesc_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_ingameDesc);
            if (eco_name_Index >= 0)
            {
                name = currentLanguageData.listEcoConstant[eco_name_Index].langTranslation;
            }

            if(eco_ingameDesc_Index >= 0)
            {
                ingameDesc = currentLanguageData.listEcoConstant[eco_ingameDesc_Index].langTranslation;
            }
        }
    }
}
