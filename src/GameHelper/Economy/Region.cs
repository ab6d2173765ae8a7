/*
 * Holds a region's id, name and description, and keeps name in the current language: the
 * constructor subscribes OnLanguageChanged to Language.OnLanguageChanged and calls it once, and
 * each call overwrites name with the translation of eco_name when EcoSystem finds it.
 */
using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * Region
    * */
    public class Region
    {
        public int id;                  // Database ID
        public string name;             // Name of the region
        public string eco_name;

        public string desc;             // Description

        private int eco_name_Index;

        /*
        *   Constructor
        * */
        public Region(int id, string name, string eco_name, string desc)
        {
            this.id = id;               // Database ID

            this.name = name;
            this.eco_name = eco_name;

            this.desc = desc;

            Language.OnLanguageChanged += OnLanguageChanged;
            OnLanguageChanged(Language.getCurrentLanguageIndex());
        }

        public void OnLanguageChanged(int languageIndex)
        {
            LanguageData currentLanguageData = Language.listLanguageData[languageIndex];

            eco_name_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_name);
            // A negative index means no translation was found, so name keeps the constructor value
            // or the last translation.
            if(eco_name_Index >= 0)
            {
                name = currentLanguageData.listEcoConstant[eco_name_Index].langTranslation;
            }
        }
    }
}
