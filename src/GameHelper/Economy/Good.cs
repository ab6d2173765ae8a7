using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * Good
    * */
    public class Good
    {
        /// <summary>
        /// A good record. Only name is translated; desc stays as it was passed in.
        /// </summary>
        public int id;                          // Database ID

        public string name;                     // Name
        public string eco_name;                 // Name

        public string desc;                     // Description of the good item

        /// <summary>
        /// This refers to a GoodType id. It is not checked against existing types.
        /// </summary>
        public int GoodTypeID;                  // Database ID of the good type

        public int price;                       // Recommended sell price

        /// <summary>
        /// This is stored in units of 1/100 kg, so a value of 4000 means 40 kg.
        /// </summary>
        public int weight;                      // Weight in kg
                                                // 100  = 1kg
                                                // 4000 = 40kg
                                                // 5000 = 50kg

        public int width;                       // Width (LxW)
                                                // Standard Shipment Box: e.g. 40 x 80
                                                // Columns in the trailer: e.g. 2,5m breit x 500 Höhe x 7,45 Länge
                                                // ATTENTION:   E.g. 140x80cm item means, that this parameter should have 80 and the length have 140
                                                //              The system is looking later that width & length could be altered by the "proccessParameter_itemSituation"

        public int length;                      // Length (LxW) [See the comment in the width]

        public string pathPrefab;               // The Shipment Container for the assignment

        /// <summary>
        /// This is not checked against maxItemCount. The caller must keep min no greater than max.
        /// </summary>
        public int minItemCount;                // How many min. can be on the container?
        public int maxItemCount;                // How many max. can be on the container?

        public string spriteLogoPath;           // Where is the sprite located?
        /// <summary>
        /// This field is never assigned. It stays 0 whatever source id was passed in, and only the
        /// parameter drives loading.
        /// </summary>
        public int spriteLogoPath_ContentSourceID;// 0 = Default UNITY Resources Folder
                                                // 1 = App Resources Folder [AssetsBundle]
                                                // 2 = ModSystem [AssetsBundle]
        public Sprite spriteLogo;               // Hallo there, i'm the logo :)

        private int eco_name_Index;

        /*
        *   Constructor
        * */
        public Good(int id, string name, string eco_name, string desc, int goodTypeID, int price, 
                    int weight, int width, int length, string pathPrefab, int minItemCount, int maxItemCount,
                    string spriteLogoPath, int spriteLogoPath_ContentSourceID)
        {
            this.id = id;                               // Database ID

            this.name = name;
            this.eco_name = eco_name;

            this.desc = desc;

            this.GoodTypeID = goodTypeID;

            this.price = price;

            this.weight = weight;
            this.width = width;
            this.length = length;

            this.pathPrefab = pathPrefab;

            this.minItemCount = minItemCount;
            this.maxItemCount = maxItemCount;

            // An id outside 0, 1 and 2 leaves spriteLogo null.
            if (spriteLogoPath_ContentSourceID == 0)                                        // 0 = Default UNITY Resources Folder
            {
                spriteLogo = Resources.Load<Sprite>(spriteLogoPath);
            }

            if (spriteLogoPath_ContentSourceID == 1)                                        // 1 = App Resources Folder [AssetsBundle]
            {
                spriteLogo = Resources.Load<Sprite>(spriteLogoPath);
            }

            if (spriteLogoPath_ContentSourceID == 2)                                        // 2 = ModSystem [AssetsBundle]
            {
                spriteLogo = Resources.Load<Sprite>(spriteLogoPath);
            }

            // This subscription is never removed. The first call translates name straight away.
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
