/*
 * Describes one company location: its map position and rotation, trigger offsets, vehicle spawn
 * pose, logo, and the good types it accepts in and sends out. The constructor copies every
 * argument into fields, loads the logo sprite, and creates the allowed-good-type lists and the
 * assignment list empty. It then subscribes to the language-change event and runs the handler
 * once, so name already matches the current language. The four getters scan the IN or OUT list
 * linearly by record id and return either the position or the record, with -1 or null when nothing
 * matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * Company
    * */
    public class Company
    {
        public int id;                                                                  // Database ID

        public string name;                                                             // Name
        public string eco_name;

        public string location;                                                         // Location

        public int regionID;                                                            // Database ID of the region where the company located

        public string desc;                                                             // Description

        /// <summary>
        /// Both lists start empty in the constructor and are filled from outside; the getters below
        /// only read them, and on an empty list they return -1 or null straight away.
        /// </summary>
        public List<AllowedGoodType> listAllowedGoodTypeIN;                             // List of allowed goods type which are allowed to load
        public List<AllowedGoodType> listAllowedGoodTypeOUT;                            // List of allowed goods type which are allowed to unload

        /// <summary>
        /// Whole-number grid coordinates kept alongside the float position; the constructor stores
        /// them as given and does not derive them from posX or posZ.
        /// </summary>
        public int quadX;                                                               // Terrain.GetPosition().x, for better loading
        public int quadZ;                                                               // Terrain.GetPosition().z, for better loading
        public float posX;                                                              // Position X
        public float posY;                                                              // Position Y
        public float posZ;                                                              // Position Z

        public float rotX;                                                              // Rotation X
        public float rotY;                                                              // Rotation Y
        public float rotZ;                                                              // Rotation Z

        public float triggerPosOffsetX;                                                 // For Trigger-Area
        public float triggerPosOffsetY;
        public float triggerPosOffsetZ;

        public float triggerPosOffsetX_FreightDocument;                                 // For FreightDocument Trigger-Area
        public float triggerPosOffsetY_FreightDocument;
        public float triggerPosOffsetZ_FreightDocument;

        public GameObject companyTrigger;                                               // The trigger (item) of the company

        public GameObject companyTrigger_FreightDocument;                               // The trigger (item) of the company for FreightDocuments

        public int spriteLogo_ContentSourceID;                                          // Where is the sprite located?
                                                                                        // 0 = Default UNITY Resources Folder
                                                                                        // 1 = App Resources Folder [AssetsBundle]
                                                                                        // 2 = ModSystem [AssetsBundle]
        public Sprite spriteLogo;                                                       // Hallo there, i'm the logo :)

        public float vehicleSpawnPosX;                                                  // When you buy a new truck and just drive away.. where is the truck spawning?
        public float vehicleSpawnPosY;
        public float vehicleSpawnPosZ;

        public float vehicleSpawnRotX;
        public float vehicleSpawnRotY;
        public float vehicleSpawnRotZ;

        public List<Good> listOfPossibleGoodsIN;                                        // For AvailableAssignments
        public List<Good> listOfPossibleGoodsOUT;                                       // For AvailableAssignments

        /// <summary>
        /// Created empty in the constructor, so it is never null after construction.
        /// </summary>
        public List<AvailableAssignment> listOfAvailableAssignments;                    // Generated assignment (in PreAssigmentTime)

        /// <summary>
        /// Position of eco_name in the current language's eco constants, refreshed on each language
        /// change; a negative value means no translation was found.
        /// </summary>
        private int eco_name_Index;

        /*
        *   Constructor
        * */
        public Company(int id, string name, string eco_name, string location, int regionID, string desc, int quadX, int quadZ,
                       float posX, float posY, float posZ, float rotX, float rotY, float rotZ, 
                       float triggerPosOffsetX, float triggerPosOffsetY, float triggerPosOffsetZ,
                       float triggerPosOffsetX_FreightDocument, float triggerPosOffsetY_FreightDocument, float triggerPosOffsetZ_FreightDocument, 
                       string spriteLogo_Path, int spriteLogo_ContentSourceID, 
                       float vehicleSpawnPosX, float vehicleSpawnPosY, float vehicleSpawnPosZ, float vehicleSpawnRotX, float vehicleSpawnRotY, float vehicleSpawnRotZ)
        {
            this.id = id;               // Database ID

            this.name = name;
            this.eco_name = eco_name;
            this.location = location;

            this.regionID = regionID;

            this.desc = desc;

            this.quadX = quadX;
            this.quadZ = quadZ;
            this.posX = posX;
            this.posY = posY;
            this.posZ = posZ;

            this.rotX = rotX;
            this.rotY = rotY;
            this.rotZ = rotZ;

            this.triggerPosOffsetX = triggerPosOffsetX;
            this.triggerPosOffsetY = triggerPosOffsetY;
            this.triggerPosOffsetZ = triggerPosOffsetZ;

            this.triggerPosOffsetX_FreightDocument = triggerPosOffsetX_FreightDocument;
            this.triggerPosOffsetY_FreightDocument = triggerPosOffsetY_FreightDocument;
            this.triggerPosOffsetZ_FreightDocument = triggerPosOffsetZ_FreightDocument;

            this.vehicleSpawnPosX = vehicleSpawnPosX;
            this.vehicleSpawnPosY = vehicleSpawnPosY;
            this.vehicleSpawnPosZ = vehicleSpawnPosZ;
            this.vehicleSpawnRotX = vehicleSpawnRotX;
            this.vehicleSpawnRotY = vehicleSpawnRotY;
            this.vehicleSpawnRotZ = vehicleSpawnRotZ;

            // Each of the source ids 0, 1 and 2 loads through Resources.Load with the same path;
            // any other id leaves spriteLogo null, and Resources.Load itself yields null when no
            // sprite sits at that path.
            if (spriteLogo_ContentSourceID == 0)                                        // 0 = Default UNITY Resources Folder
            {
                spriteLogo = Resources.Load<Sprite>(spriteLogo_Path);
            }

            if (spriteLogo_ContentSourceID == 1)                                        // 1 = App Resources Folder [AssetsBundle]
            {
                spriteLogo = Resources.Load<Sprite>(spriteLogo_Path);
            }

            if (spriteLogo_ContentSourceID == 2)                                        // 2 = ModSystem [AssetsBundle]
            {
                spriteLogo = Resources.Load<Sprite>(spriteLogo_Path);
            }


            listAllowedGoodTypeIN = new List<AllowedGoodType>();
            listAllowedGoodTypeOUT = new List<AllowedGoodType>();

            listOfAvailableAssignments = new List<AvailableAssignment>();

            // Subscribing first and then calling the handler directly gives name the current
            // translation at once; without the direct call, name would keep the raw constructor
            // argument until the next language switch.
            Language.OnLanguageChanged += OnLanguageChanged;
            OnLanguageChanged(Language.getCurrentLanguageIndex());
        }

        /*
        *   Get one index of a loaded item by its ID
        * */
        public int getAllowedGoodTypeINIndexByID(int allowedGoodTypeINID)
        {
            // The count is read once into i before the loop; entries are checked in order and the
            // first whose id matches wins, so with ids 7, 12, 12, asking for 12 returns 1.
            for (int i = listAllowedGoodTypeIN.Count, j = 0; j < i; j++)
            {
                AllowedGoodType iteratingAllowedGoodTypeIN = listAllowedGoodTypeIN[j];

                if (iteratingAllowedGoodTypeIN.id == allowedGoodTypeINID)
                {
                    return j;
                }
            }

            // Reached on an empty list or when no id matches; callers must check for -1 before
            // indexing the list with the result.
            return -1;
        }

        /*
        *   Get on item by its ID
        * */
        public AllowedGoodType getAllowedGoodTypeINByID(int allowedGoodTypeINID)
        {
            // Same scan as the index lookup but returns the record itself, so a non-null result
            // here is always the entry at the index the other method returns.
            for (int i = listAllowedGoodTypeIN.Count, j = 0; j < i; j++)
            {
                AllowedGoodType iteratingAllowedGoodTypeIN = listAllowedGoodTypeIN[j];

                if (iteratingAllowedGoodTypeIN.id == allowedGoodTypeINID)
                {
                    return iteratingAllowedGoodTypeIN;
                }
            }

            // Null for no match or an empty list; using the result without a check throws a
            // NullReferenceException.
            return null;
        }

        /*
        *   Get one index of a loaded item by its ID
        * */
        public int getAllowedGoodTypeOUTIndexByID(int allowedGoodTypeOUTID)
        {
            // Mirrors the IN lookup on the OUT list; the two lists are independent, so an id found
            // in one says nothing about the other.
            for (int i = listAllowedGoodTypeOUT.Count, j = 0; j < i; j++)
            {
                AllowedGoodType iteratingAllowedGoodTypeOUT = listAllowedGoodTypeOUT[j];

                if (iteratingAllowedGoodTypeOUT.id == allowedGoodTypeOUTID)
                {
                    return j;
                }
            }

            return -1;
        }

        /*
        *   Get one item by its ID
        * */
        public AllowedGoodType getAllowedGoodTypeOUTByID(int allowedGoodTypeOUTID)
        {
            // Returns the first OUT record with a matching id, or null when none matches, in step
            // with getAllowedGoodTypeOUTIndexByID.
            for (int i = listAllowedGoodTypeOUT.Count, j = 0; j < i; j++)
            {
                AllowedGoodType iteratingAllowedGoodTypeOUT = listAllowedGoodTypeOUT[j];

                if (iteratingAllowedGoodTypeOUT.id == allowedGoodTypeOUTID)
                {
                    return iteratingAllowedGoodTypeOUT;
                }
            }

            return null;
        }

        /// <summary>
        /// Called once by the constructor and again on every Language.OnLanguageChanged event, with
        /// the index of the newly selected language.
        /// </summary>
        public void OnLanguageChanged(int languageIndex)
        {
            // The language data is fetched by the same index passed to EcoSystem, so the
            // translation is read from the list that the index was computed for.
            LanguageData currentLanguageData = Language.listLanguageData[languageIndex];

            // The eco_name key, not the current name, drives the lookup, so repeated switches keep
            // working after name has been replaced by a translation.
            eco_name_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_name);
            // A negative result leaves name unchanged, so it keeps the constructor value or the
            // last successful translation; switching to a language that lacks the key therefore
            // still shows the previous language's text.
            if(eco_name_Index >= 0)
            {
                name = currentLanguageData.listEcoConstant[eco_name_Index].langTranslation;
            }

        }
    }
}
