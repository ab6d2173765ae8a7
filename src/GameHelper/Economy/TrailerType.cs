/*
 * Holds a trailer type with its list of allowed good-type links and keeps name in the current
 * language: the constructor creates the list empty, subscribes OnLanguageChanged and calls it
 * once, and each call replaces name when eco_name resolves. Both getters scan the list linearly
 * and stop at the first match.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * TrailerType
    * */
    public class TrailerType
    {
        public int id;                      // Database ID
        public string name;                 // Nice Name
        public string eco_name;             // ECO Name

        public string desc;                 // Description of the type

        public List<AllowedGoodType> listAllowedGoodType;       // Allowed good types

        private int eco_name_Index;

        /*
        *   Constructor
        * */
        public TrailerType(int id, string name, string eco_name, string desc)
        {
            this.id = id;                   // Database ID

            this.name = name;
            this.eco_name = eco_name;

            this.desc = desc;

            // Starts empty, so both getters return -1 or null until entries are added.
            listAllowedGoodType = new List<AllowedGoodType>();

            Language.OnLanguageChanged += OnLanguageChanged;
            OnLanguageChanged(Language.getCurrentLanguageIndex());
        }

        public void OnLanguageChanged(int languageIndex)
        {
            LanguageData currentLanguageData = Language.listLanguageData[languageIndex];
            eco_name_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_name);
            // A negative index leaves name as it was.
            if (eco_name_Index >= 0)
            {
                name = currentLanguageData.listEcoConstant[eco_name_Index].langTranslation;
            }
        }
        
        public int getAllowedGoodTypeIndexByID(int allowedGoodTypeID)
        {
            // Compares each entry's goodTypeID; with entries whose goodTypeID values are 4 and 8,
            // asking for 8 returns 1 and asking for 5 returns -1.
            for (int j = listAllowedGoodType.Count, k = 0; k < j; k++)
            {
                AllowedGoodType currentAllowedGoodType = listAllowedGoodType[k];

                if (currentAllowedGoodType.goodTypeID == allowedGoodTypeID)
                {
                    return k;
                }
            }

            return -1;
        }

        public AllowedGoodType getAllowedGoodTypeByID(int allowedGoodTypeID)
        {
            for (int j = listAllowedGoodType.Count, k = 0; k < j; k++)
            {
                AllowedGoodType currentAllowedGoodType = listAllowedGoodType[k];

                // Compares each entry's own id and returns the first match, or null when none
                // matches.
                if (currentAllowedGoodType.id == allowedGoodTypeID)
                {
                    return currentAllowedGoodType;
                }
            }

            return null;
        }
    }
}
