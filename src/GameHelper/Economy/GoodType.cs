/*
 * Holds a good type with its special-permission flag and the driver-licence links it requires, and
 * keeps name translated: the constructor subscribes OnLanguageChanged and calls it once, and each
 * call replaces name when eco_name resolves. The two licence getters scan the list linearly by the
 * link record's own id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * GoodType
    * */
    public class GoodType
    {
        public int id;                              // Database ID
        public string name;                         // Nice Name
        public string eco_name;

        public string desc;                         // Description of the type

        public bool specialPermission;              // Needs this type a special permission (e.g. dangerous goods)?

        public List<NeededDriverLicence> listNeededDriverLicence;       // Needed driver license

        private int eco_name_Index;

        /*
        *   Constructor
        * */
        public GoodType(int id, string name, string eco_name, string desc, bool specialPermission)
        {
            this.id = id;                           // Database ID

            this.name = name;
            this.eco_name = eco_name;

            this.desc = desc;

            this.specialPermission = specialPermission;

            // Created empty before the language subscription; until entries are added, both
            // getters return -1 and null.
            listNeededDriverLicence = new List<NeededDriverLicence>();
            Language.OnLanguageChanged += OnLanguageChanged;
            OnLanguageChanged(Language.getCurrentLanguageIndex());
        }

        public int getNeededDriverLicenceIndexByID(int neededDriverLicenceID)
        {
            // Count is read once and the first entry whose id matches wins; with ids 3 and 9,
            // asking for 9 gives 1 and asking for 4 gives -1.
            for (int i = listNeededDriverLicence.Count, j = 0; j < i; j++)
            {
                NeededDriverLicence iteratingNeededDriverLicence = listNeededDriverLicence[j];

                if (iteratingNeededDriverLicence.id == neededDriverLicenceID)
                {
                    return j;
                }
            }

            return -1;
        }

        /// <summary>
        /// Uses the same first-match scan, so a non-null result is the entry at the index the other
        /// getter returns.
        /// </summary>
        public NeededDriverLicence getNeededDriverLicenceByID(int neededDriverLicenceID)
        {
            for (int i = listNeededDriverLicence.Count, j = 0; j < i; j++)
            {
                NeededDriverLicence iteratingNeededDriverLicence = listNeededDriverLicence[j];

                if (iteratingNeededDriverLicence.id == neededDriverLicenceID)
                {
                    return iteratingNeededDriverLicence;
                }
            }

            return null;
        }

        public void OnLanguageChanged(int languageIndex)
        {
            LanguageData currentLanguageData = Language.listLanguageData[languageIndex];

            eco_name_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_name);
            // On a negative index name is left as before, so a missing key keeps the last shown
            // text.
            if(eco_name_Index >= 0)
            {
                name = currentLanguageData.listEcoConstant[eco_name_Index].langTranslation;
            }
        }
    }
}
