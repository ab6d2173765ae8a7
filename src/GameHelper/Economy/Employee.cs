/*
 * Holds one employee record: salary, description, two sprites and image indices, plus a
 * player-facing description that follows the current language. The constructor copies the
 * arguments, loads the small logo and the big preview from their paths, then subscribes
 * OnLanguageChanged to the language event and calls it once. Each call looks up eco_ingameDesc for
 * the given language and, when it is found, replaces ingameDesc; name is not translated here.
 */
using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * Employee
    * */
    public class Employee
    {
        public int id;                              // Database ID
        public string name;                         // Name of Employee
        /// <summary>
        /// Overwritten by OnLanguageChanged whenever eco_ingameDesc has a translation, so a value
        /// set directly is lost on the next language switch if the key resolves.
        /// </summary>
        public string ingameDesc;                   // A selfmade description by the player after hiring the driver :)
        public string eco_ingameDesc;               // Desc in ECO

        public int monthlySalary;                   // Monthly Salary

        public string spriteLogoPath;               // Where is the sprite located?
        public int spriteLogoPath_ContentSourceID;  // 0 = Default UNITY Resources Folder
                                                    // 1 = App Resources Folder [AssetsBundle]
                                                    // 2 = ModSystem [AssetsBundle]
        public string desc;                         // Description
        public Sprite spriteLogo;                   // Hallo there, i'm the logo :)
        public string spriteBigPreview_Path;        // Where is the sprite located?
        public int spriteBigPreview_ContentSourceID;// 0 = Default UNITY Resources Folder
                                                    // 1 = App Resources Folder [AssetsBundle]
                                                    // 2 = ModSystem [AssetsBundle]
        public Sprite spriteBigPreview;             // Big preview
        public int smallImageIndex;
        public int bigImageIndex;

        private int eco_ingameDesc_Index;

        /*
        *   Constructor
        * */
        public Employee(
            int id, 
            string name, 
            string ingameDesc, 
            string eco_ingameDesc, 
            string spriteLogoPath, 
            int spriteLogoPath_ContentSourceID, 
            int monthlySalary,
            string desc,
            string spriteBigPreview_Path, 
            int spriteBigPreview_ContentSourceID,
            int smallImageIndex, 
            int bigImageIndex
            )
        {
            this.id = id;                       // Database ID

            this.name = name;
            this.ingameDesc = ingameDesc;
            this.eco_ingameDesc = eco_ingameDesc;

            this.monthlySalary = monthlySalary;

            // The path and source id are kept on the object as well as the loaded sprite, so they
            // remain available after construction.
            this.spriteLogoPath = spriteLogoPath;
            this.spriteLogoPath_ContentSourceID = spriteLogoPath_ContentSourceID;

            this.desc = desc;

            this.spriteBigPreview_Path = spriteBigPreview_Path;
            this.spriteBigPreview_ContentSourceID = spriteBigPreview_ContentSourceID;

            this.smallImageIndex = smallImageIndex;
            this.bigImageIndex = bigImageIndex;

            // Source ids 0, 1 and 2 all call Resources.Load with the same path; any other id
            // leaves spriteLogo null, as does a path with no sprite behind it.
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



            // The big preview is resolved independently of the logo, so one can load while the
            // other stays null.
            if (spriteBigPreview_ContentSourceID == 0)                                      // 0 = Default UNITY Resources Folder
            {
                spriteBigPreview = Resources.Load<Sprite>(spriteBigPreview_Path);
            }

            if (spriteBigPreview_ContentSourceID == 1)                                      // 1 = App Resources Folder [AssetsBundle]
            {
                spriteBigPreview = Resources.Load<Sprite>(spriteBigPreview_Path);
            }

            if (spriteBigPreview_ContentSourceID == 2)                                      // 2 = ModSystem [AssetsBundle]
            {
                spriteBigPreview = Resources.Load<Sprite>(spriteBigPreview_Path);
            }

            // Subscribe first, then call once directly, so ingameDesc reflects the current
            // language right after construction rather than only after the next switch.
            Language.OnLanguageChanged += OnLanguageChanged;
            OnLanguageChanged(Language.getCurrentLanguageIndex());
        }

        public void OnLanguageChanged(int languageIndex)
        {
            LanguageData currentLanguageData = Language.listLanguageData[languageIndex];

            // The key eco_ingameDesc, not ingameDesc, drives the lookup; a negative index keeps
            // ingameDesc as it was, such as the constructor argument when the key is missing in
            // that language.
            eco_ingameDesc_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_ingameDesc);
            if (eco_ingameDesc_Index >= 0)
            {
                ingameDesc = currentLanguageData.listEcoConstant[eco_ingameDesc_Index].langTranslation;
            }
        }
    }
}
