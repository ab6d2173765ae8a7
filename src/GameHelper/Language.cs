/*
 * Loads every .xml file in Core.path_Language into a LanguageData record and keeps track of which
 * record is current. init resets the index to 0, creates a fresh list and calls setLanguageData.
 * That method keeps the non-directory entries ending in .xml, then streams each file with an
 * XmlReader, copying attribute values into fields, arrays or lists of the record according to the
 * element name. A language's index is its position in that filtered listing. setCurrentLanguage
 * stores a new index and raises OnLanguageChanged, and callers read listLanguageData at
 * getCurrentLanguageIndex(). init must finish before the getters or setCurrentLanguage are used,
 * since the list is null until then.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

namespace GameHelper
{
    public static class Language
    {
        /// <summary>
        /// Raised by setCurrentLanguage with the new index after it has been stored, so handlers
        /// can rebuild their text from listLanguageData at that index. It is raised without a null
        /// check, so at least one handler must be attached before setCurrentLanguage is called.
        /// </summary>
        public static event delegate_OnLanguageChanged OnLanguageChanged;
        /// <summary>
        /// Position in listLanguageData of the active language. init sets it to 0, and
        /// setCurrentLanguage overwrites it without a bounds check, so it can hold a value that has
        /// no list entry.
        /// </summary>
        private static int                             currentLanguageIndex;
        /// <summary>
        /// One LanguageData per loaded .xml file, in the order the filtered directory listing
        /// produced them; every language index refers to that order. The list is public and
        /// mutable, so adding, removing or reordering entries changes what the stored index and any
        /// saved index point at.
        /// </summary>
        public static List<LanguageData>               listLanguageData;
        private static Dictionary<string, int>         dictLanguageIndex;

        /*
            at first LANGUAGE FILES must be fully loaded before reading values from them!
        */

        public static void init()
        {
            // Keeps the index of the new console line so it can be rewritten with the result after
            // loading, instead of adding a second line.
            int index = InternalConsole.addMessage("initialize languages");

            // Resetting to 0 makes the first loaded file the default language. If the folder holds
            // no .xml files there is no entry 0, and any lookup at the current index fails until
            // languages exist.
            currentLanguageIndex = 0;
            // A fresh list drops everything from an earlier init. Calling init again rereads every
            // file from disk and rebuilds all indices from scratch.
            listLanguageData     = new List<LanguageData>();
            // Runs synchronously with no exception handling. An error from the file system, the
            // XML reader or a value conversion leaves init at this point. The console line then
            // never shows done, and files after the failing one are not loaded.
            setLanguageData();

            InternalConsole.changeMessage(index, "initialize languages... <color=#35A500FF>done</color>");
        }

        // LANGUAGE DATA OPERATIONS -----

        public static void setCurrentLanguage(int languageIndex)
        {
            // Each switch gets its own console line. It is completed only after the event handlers
            // and the list lookup below have succeeded.
            int index = InternalConsole.addMessage("set language");

            // Stored before the event and the lookup. If either of them throws, the new value has
            // already replaced the old one and stays in place.
            currentLanguageIndex = languageIndex;
            // Handlers run synchronously, in subscription order, before the console line is
            // finished. Each sees the new index already stored, so a handler calling
            // getCurrentLanguageIndex gets the same value it was passed.
            OnLanguageChanged(currentLanguageIndex);

            // description comes from the LangUI element whose langConstant is description. The
            // list indexer throws ArgumentOutOfRangeException for an index below 0 or at least
            // getNumLanguages(); that happens only after the handlers above have already run with
            // the bad index.
            InternalConsole.changeMessage(index, "set language '" + listLanguageData[currentLanguageIndex].description + "'... <color=#35A500FF>done</color>");
        }

        public static int getCurrentLanguageIndex()
        {
            // Returns the stored value as it is. setCurrentLanguage never checks it, so callers
            // that index listLanguageData with it should compare it with getNumLanguages() first.
            return currentLanguageIndex;
        }

        public static int getNumLanguages()
        {
            // Valid language indices run from 0 to this count minus one. Before init the list is
            // null, and this call throws a NullReferenceException.
            return listLanguageData.Count;
        }

        // LANGUAGE SET DATA -----

        private static void setLanguageData()
        {
            // declare and set variables --

            string[]       tmpDirResults      = Directory.GetFileSystemEntries(Core.path_Language);
            // The directory listing above holds full paths of both files and subdirectories. Only
            // paths that pass the filter below end up in this list, and their order here fixes the
            // index each language receives.
            List<string>   tmpListLangFile    = new List<string>();

            // fill led with filepaths of saved languages --
            for (int i = 0; i < tmpDirResults.Length; i++)
            {
                // The attribute test drops directories even when their name ends in .xml. The
                // lower-case comparison accepts any casing, so lang.XML passes. Path.GetExtension
                // returns only the last extension with its dot, so lang.xml.bak gives .bak and is
                // skipped.
                if ( ((File.GetAttributes(tmpDirResults[i]) & FileAttributes.Directory) != FileAttributes.Directory) && Path.GetExtension(tmpDirResults[i]).ToLower() == ".xml")  // check if its a file and 'xml'
                {
                    tmpListLangFile.Add(tmpDirResults[i]);
                }
            }

            // load '.xml'... -----
            for (int i = 0; i < tmpListLangFile.Count; i++)
            {
                // Files are processed one at a time in list order. Language i in listLanguageData
                // therefore comes from the i-th path kept by the filter.
                string tmpFilepath = tmpListLangFile[i];

                // save led with current term
                XmlReader tmpXml = XmlReader.Create(tmpFilepath);
                // The record is added to the list before its file is parsed. A file that throws
                // midway still leaves a partly filled entry at its index, and a file with no
                // recognised elements still counts as a language, with every field at its initial
                // value.
                LanguageData tmpLangData = new LanguageData();
                listLanguageData.Add(tmpLangData);

                // Read walks every node in document order, including text, comments and end tags;
                // only element nodes pass the NodeType test below. Nesting does not matter: a
                // LangUI element is handled the same wherever it sits. Read returns false at the
                // end of the file, which ends the loop.
                while (tmpXml.Read())
                {
                    // declare and set led variables --

                    string code_Language          = String.Empty;
                    // All these locals are declared inside the loop, so they start empty for every
                    // node and no value carries over from one element to the next. An element
                    // without a langConstant attribute keeps an empty key and matches none of the
                    // tests.
                    string desc_Language          = String.Empty;
                    string intDesc_Language       = String.Empty;

                    string code_Msg               = String.Empty;
                    string desc_Msg               = String.Empty;
                    string intDesc_Msg            = String.Empty;

                    // index starts as the text 0. A LangKeycode without an index attribute
                    // therefore writes to slot 0 of keyCodes and replaces whatever an earlier
                    // element stored there.
                    string index                                 = "0";
                    string code_Keycode                          = String.Empty;
                    // restrictions stays empty when the allowed attribute is absent.
                    // Convert.ToBoolean rejects an empty string with a FormatException, so every
                    // LangKeycode element needs that attribute or the whole load stops.
                    string restrictions                          = String.Empty;
                    string desc_Keycode                          = String.Empty;
                    string intDesc_Keycode                       = String.Empty;

                    string code_Axiscode                         = String.Empty;
                    string desc_Axiscode                         = String.Empty;
                    string intDesc_Axiscode                      = String.Empty;

                    string code_Hint                             = String.Empty;
                    string desc_Hint                             = String.Empty;
                    string intDesc_Hint                          = String.Empty;

                    // The eco, tutorial and warning values also start empty. Their cases append an
                    // entry even when attributes are missing, and that entry then holds empty
                    // strings.
                    string constant_Eco                          = String.Empty;
                    string desc_Eco                              = String.Empty;
                    string intDesc_Eco                           = String.Empty;

                    string constant_Tut                          = String.Empty;
                    string desc_Tut                              = String.Empty;
                    string intDesc_Tut                           = String.Empty;

                    string constant_Warning                      = String.Empty;
                    string desc_Warning                          = String.Empty;
                    string intDesc_Warning                       = String.Empty;

                    // set language term --
                    if (tmpXml.NodeType == XmlNodeType.Element)
                    {
                        // The switch compares element names case-sensitively. Any name not listed,
                        // such as a root or grouping element, falls through without effect, and
                        // its attributes are never read.
                        switch (tmpXml.Name)
                        {
                            // LANGUAGE DATA -----
                            case "LangUI":

                                // save values
                                if (tmpXml.HasAttributes)
                                {
                                    // MoveToNextAttribute visits each attribute once, in whatever
                                    // order the file has them, and leaves the reader on an
                                    // attribute. The next Read call moves on past the element, so
                                    // following nodes are still visited. Attributes with names
                                    // other than the three tested are ignored.
                                    while (tmpXml.MoveToNextAttribute())
                                    {
                                        if (tmpXml.Name == "langConstant") { code_Language = tmpXml.Value; }
                                        if (tmpXml.Name == "langTranslation") { desc_Language = tmpXml.Value; }
                                        if (tmpXml.Name == "langInternalDesc") { intDesc_Language = tmpXml.Value; }
                                    }
                                }
                                // look at what has been read                                        
                                
                                if (code_Language == "description") { tmpLangData.description = desc_Language; }
                                // Each test in this chain is a separate if rather than else-if, so
                                // every LangUI element runs all of them; the keys are distinct, so
                                // at most one field changes. A key that matches no test is dropped
                                // without notice. When a key occurs twice in one file, the later
                                // element's translation wins. Together, name and description
                                // identify the language.
                                if (code_Language == "name") { tmpLangData.name = desc_Language; }
                                if (code_Language == "flagTexture") { tmpLangData.flagTexture = desc_Language; tmpLangData.texFlag = new Texture2D(109, 73); WWW www = new WWW("file:///" + Core.path_Language + @"/" + tmpLangData.flagTexture); www.LoadImageIntoTexture(tmpLangData.texFlag); }
                                // Translations are stored verbatim, with no trimming or escaping.
                                // Leading spaces or rich-text tags in the attribute value stay in
                                // the field exactly as written in the XML.
                                if (code_Language == "carComputer_text_nothing") { tmpLangData.carComputer_text_nothing = desc_Language; }
                                if (code_Language == "carComputer_text_switchToNeutral") { tmpLangData.carComputer_text_switchToNeutral = desc_Language; }
                                // For an element such as <LangUI langConstant="menuMain_btn_Quit"
                                // langTranslation="X"/>, code_Language is menuMain_btn_Quit and
                                // desc_Language is X when the chain runs, so only the assignment
                                // to menuMain_btn_Quit fires and it receives X.
                                if (code_Language == "menuMain_btn_NewGame") { tmpLangData.menuMain_btn_NewGame = desc_Language; }
                                if (code_Language == "menuMain_btn_LoadGame") { tmpLangData.menuMain_btn_LoadGame = desc_Language; }
                                if (code_Language == "menuMain_btn_Options") { tmpLangData.menuMain_btn_Options = desc_Language; }
                                if (code_Language == "menuMain_btn_Credits") { tmpLangData.menuMain_btn_Credits = desc_Language; }
                                if (code_Language == "menuMain_btn_Roadmap") { tmpLangData.menuMain_btn_Roadmap = desc_Language; }
                                if (code_Language == "menuMain_btn_SteamWorkshop_Overview") { tmpLangData.menuMain_btn_SteamWorkshop_Overview = desc_Language; }
                                if (code_Language == "menuMain_btn_Quit") { tmpLangData.menuMain_btn_Quit = desc_Language; }
                                // The changelog caption, message, do-not-show-again text and close
                                // button are four separate keys. A language file that omits one
                                // leaves that field at the value LanguageData starts with, while
                                // the other three are still translated.
                                if (code_Language == "menuMain_text_ChangeLog_Caption") { tmpLangData.menuMain_text_ChangeLog_Caption = desc_Language; }
                                if (code_Language == "menuMain_text_ChangeLog_Message") { tmpLangData.menuMain_text_ChangeLog_Message = desc_Language; }
                                if (code_Language == "menuMain_text_ChangeLog_DoNotShowAgain") { tmpLangData.menuMain_text_ChangeLog_DoNotShowAgain = desc_Language; }
                                if (code_Language == "menuMain_btn_ChangeLog_Close") { tmpLangData.menuMain_btn_ChangeLog_Close = desc_Language; }
                                // Credits and roadmap labels use the rule that the key equals the
                                // field name. Renaming a LanguageData field means changing the
                                // string literal here and the langConstant in every language file,
                                // or the text stops loading without any error.
                                if (code_Language == "menuCredits_text_Title") { tmpLangData.menuCredits_text_Title = desc_Language; }
                                if (code_Language == "menuCredits_text_SubTitle_daldavex") { tmpLangData.menuCredits_text_SubTitle_daldavex = desc_Language; }
                                if (code_Language == "menuCredits_text_SubTitle_additional") { tmpLangData.menuCredits_text_SubTitle_additional = desc_Language; }
                                if (code_Language == "menuCredits_text_Hint") { tmpLangData.menuCredits_text_Hint = desc_Language; }
                                if (code_Language == "menuCredits_btn_Close") { tmpLangData.menuCredits_btn_Close = desc_Language; }
                                if (code_Language == "menuRoadmap_text_Title") { tmpLangData.menuRoadmap_text_Title = desc_Language; }
                                if (code_Language == "menuRoadmap_text_Hint") { tmpLangData.menuRoadmap_text_Hint = desc_Language; }
                                if (code_Language == "menuRoadmap_btn_Close") { tmpLangData.menuRoadmap_btn_Close = desc_Language; }
                                // The profile screen buttons come first, then the load dialog.
                                // New, Load, Delete and Back are separate keys from the load
                                // dialog's own Load, Delete and Cancel, so the two screens can use
                                // different wording.
                                if (code_Language == "menuProfiles_btn_New") { tmpLangData.menuProfiles_btn_New = desc_Language; }
                                if (code_Language == "menuProfiles_btn_Load") { tmpLangData.menuProfiles_btn_Load = desc_Language; }
                                if (code_Language == "menuProfiles_btn_Delete") { tmpLangData.menuProfiles_btn_Delete = desc_Language; }
                                if (code_Language == "menuProfiles_btn_Back") { tmpLangData.menuProfiles_btn_Back = desc_Language; }
                                // The load dialog's column captions (Company, Name, Headquarter,
                                // Time, Credit) are single keys each. Adding a column needs a
                                // field in LanguageData and a matching test in this chain.
                                if (code_Language == "menuProfilesLoad_text_Title") { tmpLangData.menuProfilesLoad_text_Title = desc_Language; }
                                if (code_Language == "menuProfilesLoad_btn_Cancel") { tmpLangData.menuProfilesLoad_btn_Cancel = desc_Language; }
                                if (code_Language == "menuProfilesLoad_btn_Load") { tmpLangData.menuProfilesLoad_btn_Load = desc_Language; }
                                if (code_Language == "menuProfilesLoad_btn_Delete") { tmpLangData.menuProfilesLoad_btn_Delete = desc_Language; }
                                if (code_Language == "menuProfilesLoad_text_Hint") { tmpLangData.menuProfilesLoad_text_Hint = desc_Language; }
                                if (code_Language == "menuProfilesLoad_text_Company") { tmpLangData.menuProfilesLoad_text_Company = desc_Language; }
                                if (code_Language == "menuProfilesLoad_text_Name") { tmpLangData.menuProfilesLoad_text_Name = desc_Language; }
                                if (code_Language == "menuProfilesLoad_text_Headquarter") { tmpLangData.menuProfilesLoad_text_Headquarter = desc_Language; }
                                if (code_Language == "menuProfilesLoad_text_Time") { tmpLangData.menuProfilesLoad_text_Time = desc_Language; }
                                if (code_Language == "menuProfilesLoad_text_Credit") { tmpLangData.menuProfilesLoad_text_Credit = desc_Language; }
                                // The profile creation form has one key per input caption. The
                                // brand options, the two image captions and the four base colour
                                // captions (R, G, B and H) are all independent strings.
                                if (code_Language == "menuProfilesCreate_text_Title") { tmpLangData.menuProfilesCreate_text_Title = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_Playername") { tmpLangData.menuProfilesCreate_text_Playername = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_Companyname") { tmpLangData.menuProfilesCreate_text_Companyname = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_Headquarter") { tmpLangData.menuProfilesCreate_text_Headquarter = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_TruckBrand") { tmpLangData.menuProfilesCreate_text_TruckBrand = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_TruckBrand_MAN") { tmpLangData.menuProfilesCreate_text_TruckBrand_MAN = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_TruckBrand_Scania") { tmpLangData.menuProfilesCreate_text_TruckBrand_Scania = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_PlayerImage") { tmpLangData.menuProfilesCreate_text_PlayerImage = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_CompanyImage") { tmpLangData.menuProfilesCreate_text_CompanyImage = desc_Language; }
                                // The four base colour captions are matched by exact string
                                // equality, so BasecolorR and BasecolorH cannot be confused even
                                // though they differ by a single letter.
                                if (code_Language == "menuProfilesCreate_text_BasecolorR") { tmpLangData.menuProfilesCreate_text_BasecolorR = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_BasecolorG") { tmpLangData.menuProfilesCreate_text_BasecolorG = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_BasecolorB") { tmpLangData.menuProfilesCreate_text_BasecolorB = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_BasecolorH") { tmpLangData.menuProfilesCreate_text_BasecolorH = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_Accept") { tmpLangData.menuProfilesCreate_text_Accept = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_Cancel") { tmpLangData.menuProfilesCreate_text_Cancel = desc_Language; }
                                if (code_Language == "menuProfilesCreate_text_Hint") { tmpLangData.menuProfilesCreate_text_Hint = desc_Language; }
                                // In-game pause menu: five buttons followed by four captions for
                                // the player summary (player name, company name, reputation and
                                // capital).
                                if (code_Language == "menuIngame_btn_Resume") { tmpLangData.menuIngame_btn_Resume = desc_Language; }
                                if (code_Language == "menuIngame_btn_Company") { tmpLangData.menuIngame_btn_Company = desc_Language; }
                                if (code_Language == "menuIngame_btn_QuickTips") { tmpLangData.menuIngame_btn_QuickTips = desc_Language; }
                                if (code_Language == "menuIngame_btn_Options") { tmpLangData.menuIngame_btn_Options = desc_Language; }
                                if (code_Language == "menuIngame_btn_Quit") { tmpLangData.menuIngame_btn_Quit = desc_Language; }
                                if (code_Language == "menuIngame_text_Playername") { tmpLangData.menuIngame_text_Playername = desc_Language; }
                                if (code_Language == "menuIngame_text_Companyname") { tmpLangData.menuIngame_text_Companyname = desc_Language; }
                                if (code_Language == "menuIngame_text_Reputation") { tmpLangData.menuIngame_text_Reputation = desc_Language; }
                                if (code_Language == "menuIngame_text_Capital") { tmpLangData.menuIngame_text_Capital = desc_Language; }
                                // Each company screen repeats the five navigation labels Overview,
                                // Logistics, Employee, Vehicles and Finances under its own prefix.
                                // Every screen can word them differently, and a translator must
                                // supply all five for each screen.
                                if (code_Language == "menuCompanyOverview_text_Title") { tmpLangData.menuCompanyOverview_text_Title = desc_Language; }
                                if (code_Language == "menuCompanyOverview_btn_Overview") { tmpLangData.menuCompanyOverview_btn_Overview = desc_Language; }
                                if (code_Language == "menuCompanyOverview_btn_Logistics") { tmpLangData.menuCompanyOverview_btn_Logistics = desc_Language; }
                                if (code_Language == "menuCompanyOverview_btn_Employee") { tmpLangData.menuCompanyOverview_btn_Employee = desc_Language; }
                                if (code_Language == "menuCompanyOverview_btn_Vehicles") { tmpLangData.menuCompanyOverview_btn_Vehicles = desc_Language; }
                                if (code_Language == "menuCompanyOverview_btn_Finances") { tmpLangData.menuCompanyOverview_btn_Finances = desc_Language; }
                                if (code_Language == "menuCompanyOverview_btn_DeleteMail") { tmpLangData.menuCompanyOverview_btn_DeleteMail = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_Summary_Caption") { tmpLangData.menuCompanyOverview_text_Summary_Caption = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_Summary_VehiclesCaption") { tmpLangData.menuCompanyOverview_text_Summary_VehiclesCaption = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_Summary_TrailerCaption") { tmpLangData.menuCompanyOverview_text_Summary_TrailerCaption = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_Summary_EmployeesCaption") { tmpLangData.menuCompanyOverview_text_Summary_EmployeesCaption = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_Summary_LiquidityCaption") { tmpLangData.menuCompanyOverview_text_Summary_LiquidityCaption = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_Summary_Liquidity_ValueName") { tmpLangData.menuCompanyOverview_text_Summary_Liquidity_ValueName = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_Summary_CreditlineCaption") { tmpLangData.menuCompanyOverview_text_Summary_CreditlineCaption = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_ProfileSettings_CompanyCaption") { tmpLangData.menuCompanyOverview_text_ProfileSettings_CompanyCaption = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_ProfileSettings_OwnerCaption") { tmpLangData.menuCompanyOverview_text_ProfileSettings_OwnerCaption = desc_Language; }
                                if (code_Language == "menuCompanyOverview_text_ProfileSettings_LocationCaption") { tmpLangData.menuCompanyOverview_text_ProfileSettings_LocationCaption = desc_Language; }
                                // The logistics screen adds buttons and titles for accepted,
                                // available, headquarter and standalone trailer assignments, each
                                // under its own key.
                                if (code_Language == "menuCompanyLogistics_text_Title") { tmpLangData.menuCompanyLogistics_text_Title = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_Overview") { tmpLangData.menuCompanyLogistics_btn_Overview = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_Logistics") { tmpLangData.menuCompanyLogistics_btn_Logistics = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_Employee") { tmpLangData.menuCompanyLogistics_btn_Employee = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_Vehicles") { tmpLangData.menuCompanyLogistics_btn_Vehicles = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_Finances") { tmpLangData.menuCompanyLogistics_btn_Finances = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_AcceptedAssignment_Pickup") { tmpLangData.menuCompanyLogistics_btn_AcceptedAssignment_Pickup = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_AcceptedAssignment_Delivery") { tmpLangData.menuCompanyLogistics_btn_AcceptedAssignment_Delivery = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_AcceptedAssignment_Previous") { tmpLangData.menuCompanyLogistics_btn_AcceptedAssignment_Previous = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_AcceptedAssignment_Next") { tmpLangData.menuCompanyLogistics_btn_AcceptedAssignment_Next = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_text_AcceptedAssignment_Title") { tmpLangData.menuCompanyLogistics_text_AcceptedAssignment_Title = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_AvailableAssignment_Previous") { tmpLangData.menuCompanyLogistics_btn_AvailableAssignment_Previous = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_btn_AvailableAssignment_Next") { tmpLangData.menuCompanyLogistics_btn_AvailableAssignment_Next = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_text_AvailableAssignment_Title") { tmpLangData.menuCompanyLogistics_text_AvailableAssignment_Title = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_text_HeadquarterAssignment_Title") { tmpLangData.menuCompanyLogistics_text_HeadquarterAssignment_Title = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_text_StandaloneTrailerAssignment_Title") { tmpLangData.menuCompanyLogistics_text_StandaloneTrailerAssignment_Title = desc_Language; }
                                // Warning texts for the logistics screen are kept as LangUI keys,
                                // not LangMsgBox keys. They must therefore appear in LangUI
                                // elements of the language file.
                                if (code_Language == "menuCompanyLogistics_text_Warning_SelectedDriverHasNoTruck") { tmpLangData.menuCompanyLogistics_text_Warning_SelectedDriverHasNoTruck = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_text_Warning_CompanyHasNoAvailalableAssignments") { tmpLangData.menuCompanyLogistics_text_Warning_CompanyHasNoAvailalableAssignments = desc_Language; }
                                if (code_Language == "menuCompanyLogistics_text_Warning_SemiTruckSelectedButNoTrailer") { tmpLangData.menuCompanyLogistics_text_Warning_SemiTruckSelectedButNoTrailer = desc_Language; }
                                // A menuCompanyVehicles key sits inside the logistics block. A
                                // test's position in the chain makes no difference, because every
                                // test runs for every LangUI element.
                                if (code_Language == "menuCompanyVehicles_text_Warning_PlayerNeedsAlwaysAVehicle") { tmpLangData.menuCompanyVehicles_text_Warning_PlayerNeedsAlwaysAVehicle = desc_Language; }
                                // Employee screen: the list of current employees (fire, get
                                // licence, free slot) and the hiring list (hire, back) each have
                                // their own title and button keys.
                                if (code_Language == "menuCompanyEmployee_text_Title") { tmpLangData.menuCompanyEmployee_text_Title = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_Overview") { tmpLangData.menuCompanyEmployee_btn_Overview = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_Logistics") { tmpLangData.menuCompanyEmployee_btn_Logistics = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_Employee") { tmpLangData.menuCompanyEmployee_btn_Employee = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_Vehicles") { tmpLangData.menuCompanyEmployee_btn_Vehicles = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_Finances") { tmpLangData.menuCompanyEmployee_btn_Finances = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_text_ListAvailableEmployees_Title") { tmpLangData.menuCompanyEmployee_text_ListAvailableEmployees_Title = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_ListAvailableEmployees_Fire") { tmpLangData.menuCompanyEmployee_btn_ListAvailableEmployees_Fire = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_ListAvailableEmployees_GetDriverLicence") { tmpLangData.menuCompanyEmployee_btn_ListAvailableEmployees_GetDriverLicence = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_ListAvailableEmployees_AvailableSlot") { tmpLangData.menuCompanyEmployee_btn_ListAvailableEmployees_AvailableSlot = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_text_ListHireEmployees_Title") { tmpLangData.menuCompanyEmployee_text_ListHireEmployees_Title = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_ListHireEmployees_Hire") { tmpLangData.menuCompanyEmployee_btn_ListHireEmployees_Hire = desc_Language; }
                                if (code_Language == "menuCompanyEmployee_btn_ListHireEmployees_Back") { tmpLangData.menuCompanyEmployee_btn_ListHireEmployees_Back = desc_Language; }
                                // The vehicles screen has the most keys of the company screens:
                                // navigation, owned trucks, owned trailers, buy lists, and the
                                // change-trailer, change-driver and repaint dialogs.
                                if (code_Language == "menuCompanyVehicles_text_Title") { tmpLangData.menuCompanyVehicles_text_Title = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_Overview") { tmpLangData.menuCompanyVehicles_btn_Overview = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_Logistics") { tmpLangData.menuCompanyVehicles_btn_Logistics = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_Employee") { tmpLangData.menuCompanyVehicles_btn_Employee = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_Vehicles") { tmpLangData.menuCompanyVehicles_btn_Vehicles = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_Finances") { tmpLangData.menuCompanyVehicles_btn_Finances = desc_Language; }
                                // The owned-truck and owned-trailer lists each have the same seven
                                // labels, including each other's title, under separate prefixes.
                                // Both sets must be present in a language file for both lists to
                                // be translated.
                                if (code_Language == "menuCompanyVehicles_btn_ListTrucksOwn_TitleTrucks") { tmpLangData.menuCompanyVehicles_btn_ListTrucksOwn_TitleTrucks = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrucksOwn_TitleTrailer") { tmpLangData.menuCompanyVehicles_btn_ListTrucksOwn_TitleTrailer = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrucksOwn_ChangeTrailer") { tmpLangData.menuCompanyVehicles_btn_ListTrucksOwn_ChangeTrailer = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrucksOwn_ChangeDriver") { tmpLangData.menuCompanyVehicles_btn_ListTrucksOwn_ChangeDriver = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrucksOwn_Customize") { tmpLangData.menuCompanyVehicles_btn_ListTrucksOwn_Customize = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrucksOwn_Sell") { tmpLangData.menuCompanyVehicles_btn_ListTrucksOwn_Sell = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrucksOwn_AvailableSlot") { tmpLangData.menuCompanyVehicles_btn_ListTrucksOwn_AvailableSlot = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrailerOwn_TitleTrucks") { tmpLangData.menuCompanyVehicles_btn_ListTrailerOwn_TitleTrucks = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrailerOwn_TitleTrailer") { tmpLangData.menuCompanyVehicles_btn_ListTrailerOwn_TitleTrailer = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrailerOwn_ChangeTrailer") { tmpLangData.menuCompanyVehicles_btn_ListTrailerOwn_ChangeTrailer = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrailerOwn_ChangeDriver") { tmpLangData.menuCompanyVehicles_btn_ListTrailerOwn_ChangeDriver = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrailerOwn_Customize") { tmpLangData.menuCompanyVehicles_btn_ListTrailerOwn_Customize = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrailerOwn_Sell") { tmpLangData.menuCompanyVehicles_btn_ListTrailerOwn_Sell = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrailerOwn_AvailableSlot") { tmpLangData.menuCompanyVehicles_btn_ListTrailerOwn_AvailableSlot = desc_Language; }
                                // The buy, change-trailer, change-driver and repaint dialogs
                                // follow one pattern: a title, one action button and a back button
                                // per dialog.
                                if (code_Language == "menuCompanyVehicles_text_ListTrucksBuyable_Title") { tmpLangData.menuCompanyVehicles_text_ListTrucksBuyable_Title = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrucksBuyable_Buy") { tmpLangData.menuCompanyVehicles_btn_ListTrucksBuyable_Buy = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrucksBuyable_Back") { tmpLangData.menuCompanyVehicles_btn_ListTrucksBuyable_Back = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_text_ListTrailerBuyable_Title") { tmpLangData.menuCompanyVehicles_text_ListTrailerBuyable_Title = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrailerBuyable_Buy") { tmpLangData.menuCompanyVehicles_btn_ListTrailerBuyable_Buy = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListTrailerBuyable_Back") { tmpLangData.menuCompanyVehicles_btn_ListTrailerBuyable_Back = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_text_ListChangeTrailer_Title") { tmpLangData.menuCompanyVehicles_text_ListChangeTrailer_Title = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListChangeTrailer_Select") { tmpLangData.menuCompanyVehicles_btn_ListChangeTrailer_Select = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListChangeTrailer_Back") { tmpLangData.menuCompanyVehicles_btn_ListChangeTrailer_Back = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_text_ListChangeDriver_Title") { tmpLangData.menuCompanyVehicles_text_ListChangeDriver_Title = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListChangeDriver_Select") { tmpLangData.menuCompanyVehicles_btn_ListChangeDriver_Select = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListChangeDriver_Back") { tmpLangData.menuCompanyVehicles_btn_ListChangeDriver_Back = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_text_ListRepaints_Title") { tmpLangData.menuCompanyVehicles_text_ListRepaints_Title = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListRepaints_UpdateRepaint") { tmpLangData.menuCompanyVehicles_btn_ListRepaints_UpdateRepaint = desc_Language; }
                                if (code_Language == "menuCompanyVehicles_btn_ListRepaints_Back") { tmpLangData.menuCompanyVehicles_btn_ListRepaints_Back = desc_Language; }
                                // Here the key and the field differ. The file key says
                                // menuCompanyFinances while the field is menuCompanyFinance, so
                                // language files must use the plural form. A rename on either side
                                // has to keep this pairing by hand.
                                if (code_Language == "menuCompanyFinances_text_Title") { tmpLangData.menuCompanyFinance_text_Title = desc_Language; }
                                if (code_Language == "menuCompanyFinances_btn_Overview") { tmpLangData.menuCompanyFinance_btn_Overview = desc_Language; }
                                if (code_Language == "menuCompanyFinances_btn_Logistics") { tmpLangData.menuCompanyFinance_btn_Logistics = desc_Language; }
                                if (code_Language == "menuCompanyFinances_btn_Employee") { tmpLangData.menuCompanyFinance_btn_Employee = desc_Language; }
                                if (code_Language == "menuCompanyFinances_btn_Vehicles") { tmpLangData.menuCompanyFinance_btn_Vehicles = desc_Language; }
                                if (code_Language == "menuCompanyFinances_btn_Finances") { tmpLangData.menuCompanyFinance_btn_Finances = desc_Language; }
                                // The quick-tips page stores its whole tips text under the single
                                // key menuQuickTips_text_QuickTips, in whatever form the attribute
                                // value holds.
                                if (code_Language == "menuQuickTips_text_Title") { tmpLangData.menuQuickTips_text_Title = desc_Language; }
                                if (code_Language == "menuQuickTips_text_QuickTips") { tmpLangData.menuQuickTips_text_QuickTips = desc_Language; }
                                if (code_Language == "menuQuickTips_btn_Back") { tmpLangData.menuQuickTips_btn_Back = desc_Language; }
                                // The options menu has one button per sub-page (Game, Controller,
                                // Input, Audio, Graphics) plus Back. The sub-pages' own keys
                                // follow under menuOptions_<Page>_.
                                if (code_Language == "menuOptions_btn_Game") { tmpLangData.menuOptions_btn_Game = desc_Language; }
                                if (code_Language == "menuOptions_btn_Controller") { tmpLangData.menuOptions_btn_Controller = desc_Language; }
                                if (code_Language == "menuOptions_btn_Input") { tmpLangData.menuOptions_btn_Input = desc_Language; }
                                if (code_Language == "menuOptions_btn_Audio") { tmpLangData.menuOptions_btn_Audio = desc_Language; }
                                if (code_Language == "menuOptions_btn_Graphics") { tmpLangData.menuOptions_btn_Graphics = desc_Language; }
                                if (code_Language == "menuOptions_btn_Back") { tmpLangData.menuOptions_btn_Back = desc_Language; }
                                // On/off settings use a triplet of keys: a caption plus separate
                                // Yes and No texts, as showTrigger, showTriggerYes and
                                // showTriggerNo show. Each of the three must be supplied for the
                                // toggle to be fully translated.
                                if (code_Language == "menuOptions_Game_text_Title") { tmpLangData.menuOptions_Game_text_Title = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_Language") { tmpLangData.menuOptions_Game_text_Language = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_showTrigger") { tmpLangData.menuOptions_Game_text_showTrigger = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_showTriggerYes") { tmpLangData.menuOptions_Game_text_showTriggerYes = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_showTriggerNo") { tmpLangData.menuOptions_Game_text_showTriggerNo = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_showTutorial") { tmpLangData.menuOptions_Game_text_showTutorial = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_showTutorialYes") { tmpLangData.menuOptions_Game_text_showTutorialYes = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_showTutorialNo") { tmpLangData.menuOptions_Game_text_showTutorialNo = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_showWarning") { tmpLangData.menuOptions_Game_text_showWarning = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_showWarningYes") { tmpLangData.menuOptions_Game_text_showWarningYes = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_showWarningNo") { tmpLangData.menuOptions_Game_text_showWarningNo = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_Accept") { tmpLangData.menuOptions_Game_text_Accept = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_Cancel") { tmpLangData.menuOptions_Game_text_Cancel = desc_Language; }
                                if (code_Language == "menuOptions_Game_text_Hint") { tmpLangData.menuOptions_Game_text_Hint = desc_Language; }
                                // Five page titles, Page0Title to Page4Title, each have their own
                                // key. The Name and Value keys that follow store two texts per
                                // entry as two separate fields.
                                if (code_Language == "menuOptions_Input_text_Title") { tmpLangData.menuOptions_Input_text_Title = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Page0Title") { tmpLangData.menuOptions_Input_text_Page0Title = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Page1Title") { tmpLangData.menuOptions_Input_text_Page1Title = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Page2Title") { tmpLangData.menuOptions_Input_text_Page2Title = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Page3Title") { tmpLangData.menuOptions_Input_text_Page3Title = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Page4Title") { tmpLangData.menuOptions_Input_text_Page4Title = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Interact_Name") { tmpLangData.menuOptions_Input_text_Interact_Name = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Interact_Value") { tmpLangData.menuOptions_Input_text_Interact_Value = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_ChangeView_Name") { tmpLangData.menuOptions_Input_text_ChangeView_Name = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_ChangeView_Value") { tmpLangData.menuOptions_Input_text_ChangeView_Value = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_DisableWheel_Name") { tmpLangData.menuOptions_Input_text_DisableWheel_Name = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_DisableWheel_Value") { tmpLangData.menuOptions_Input_text_DisableWheel_Value = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Zoom_Name") { tmpLangData.menuOptions_Input_text_Zoom_Name = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Zoom_Value") { tmpLangData.menuOptions_Input_text_Zoom_Value = desc_Language; }
                                // Option-screen labels for bindable actions. They include one
                                // label for each KeybindingPair field in Keybinding, plus the
                                // camera, wiper and cruise-control labels further down.
                                if (code_Language == "menuOptions_Input_text_TruckThrottle") { tmpLangData.menuOptions_Input_text_TruckThrottle = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckBrake") { tmpLangData.menuOptions_Input_text_TruckBrake = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckTurnLeft") { tmpLangData.menuOptions_Input_text_TruckTurnLeft = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckTurnRight") { tmpLangData.menuOptions_Input_text_TruckTurnRight = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckBlinkerLeft") { tmpLangData.menuOptions_Input_text_TruckBlinkerLeft = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckBlinkerRight") { tmpLangData.menuOptions_Input_text_TruckBlinkerRight = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckWarnblink") { tmpLangData.menuOptions_Input_text_TruckWarnblink = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckFahrbereichUp") { tmpLangData.menuOptions_Input_text_TruckFahrbereichUp = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckFahrbereichDown") { tmpLangData.menuOptions_Input_text_TruckFahrbereichDown = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckFahrbereichRetarder") { tmpLangData.menuOptions_Input_text_TruckFahrbereichRetarder = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckFahrbereichRetarderDown") { tmpLangData.menuOptions_Input_text_TruckFahrbereichRetarderDown = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckFahrbereichRetarderUp") { tmpLangData.menuOptions_Input_text_TruckFahrbereichRetarderUp = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckHandbremse") { tmpLangData.menuOptions_Input_text_TruckHandbremse = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckHupe") { tmpLangData.menuOptions_Input_text_TruckHupe = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckHupeUmschalter") { tmpLangData.menuOptions_Input_text_TruckHupeUmschalter = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckLichttest") { tmpLangData.menuOptions_Input_text_TruckLichttest = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckNebelscheinwerferVor") { tmpLangData.menuOptions_Input_text_TruckNebelscheinwerferVor = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckNebelscheinwerferZurueck") { tmpLangData.menuOptions_Input_text_TruckNebelscheinwerferZurueck = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckScheinwerferVor") { tmpLangData.menuOptions_Input_text_TruckScheinwerferVor = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckScheinwerferZurueck") { tmpLangData.menuOptions_Input_text_TruckScheinwerferZurueck = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckScheinwerferLichthupe") { tmpLangData.menuOptions_Input_text_TruckScheinwerferLichthupe = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckSitzhoeheHoch") { tmpLangData.menuOptions_Input_text_TruckSitzhoeheHoch = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckSitzhoeheRunter") { tmpLangData.menuOptions_Input_text_TruckSitzhoeheRunter = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckSitzhoeheVor") { tmpLangData.menuOptions_Input_text_TruckSitzhoeheVor = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckSitzhoeheZurueck") { tmpLangData.menuOptions_Input_text_TruckSitzhoeheZurueck = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckZuendungVor") { tmpLangData.menuOptions_Input_text_TruckZuendungVor = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckZuendungZurueck") { tmpLangData.menuOptions_Input_text_TruckZuendungZurueck = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckReset") { tmpLangData.menuOptions_Input_text_TruckReset = desc_Language; }
                                // These seven labels (four cockpit camera rotations, two wiper
                                // steps and cruise control) are stored like the rest. Keybinding
                                // declares no KeybindingPair for any of them.
                                if (code_Language == "menuOptions_Input_text_TruckCockpitCamRotateLeft") { tmpLangData.menuOptions_Input_text_TruckCockpitCamRotateLeft = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckCockpitCamRotateRight") { tmpLangData.menuOptions_Input_text_TruckCockpitCamRotateRight = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckCockpitCamRotateUp") { tmpLangData.menuOptions_Input_text_TruckCockpitCamRotateUp = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckCockpitCamRotateDown") { tmpLangData.menuOptions_Input_text_TruckCockpitCamRotateDown = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckWiperUp") { tmpLangData.menuOptions_Input_text_TruckWiperUp = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckWiperDown") { tmpLangData.menuOptions_Input_text_TruckWiperDown = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckCruiseControl") { tmpLangData.menuOptions_Input_text_TruckCruiseControl = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckDriverMoveForward") { tmpLangData.menuOptions_Input_text_TruckDriverMoveForward = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckDriverMoveBackward") { tmpLangData.menuOptions_Input_text_TruckDriverMoveBackward = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckDriverStepLeft") { tmpLangData.menuOptions_Input_text_TruckDriverStepLeft = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckDriverStepRight") { tmpLangData.menuOptions_Input_text_TruckDriverStepRight = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckDriverTurnUp") { tmpLangData.menuOptions_Input_text_TruckDriverTurnUp = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckDriverTurnDown") { tmpLangData.menuOptions_Input_text_TruckDriverTurnDown = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckDriverTurnLeft") { tmpLangData.menuOptions_Input_text_TruckDriverTurnLeft = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_TruckDriverTurnRight") { tmpLangData.menuOptions_Input_text_TruckDriverTurnRight = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Accept") { tmpLangData.menuOptions_Input_text_Accept = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Cancel") { tmpLangData.menuOptions_Input_text_Cancel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Previous") { tmpLangData.menuOptions_Input_text_Previous = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Next") { tmpLangData.menuOptions_Input_text_Next = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_Reset") { tmpLangData.menuOptions_Input_text_Reset = desc_Language; }
                                // The RewiredConstant keys hold the words, labels and window
                                // titles of the input-mapping dialogs. They range from single
                                // words such as yes, no, add and remove to whole window messages,
                                // and each is a plain string field like the others.
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_yes") { tmpLangData.menuOptions_Input_text_RewiredConstant_yes = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_no") { tmpLangData.menuOptions_Input_text_RewiredConstant_no = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_add") { tmpLangData.menuOptions_Input_text_RewiredConstant_add = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_replace") { tmpLangData.menuOptions_Input_text_RewiredConstant_replace = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_remove") { tmpLangData.menuOptions_Input_text_RewiredConstant_remove = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_cancel") { tmpLangData.menuOptions_Input_text_RewiredConstant_cancel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_none") { tmpLangData.menuOptions_Input_text_RewiredConstant_none = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_okay") { tmpLangData.menuOptions_Input_text_RewiredConstant_okay = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_done") { tmpLangData.menuOptions_Input_text_RewiredConstant_done = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_assignControllerWindowTitle") { tmpLangData.menuOptions_Input_text_RewiredConstant_assignControllerWindowTitle = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_assignControllerWindowMessage") { tmpLangData.menuOptions_Input_text_RewiredConstant_assignControllerWindowMessage = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_controllerAssignmentConflictWindowTitle") { tmpLangData.menuOptions_Input_text_RewiredConstant_controllerAssignmentConflictWindowTitle = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_elementAssignmentPrePollingWindowMessage") { tmpLangData.menuOptions_Input_text_RewiredConstant_elementAssignmentPrePollingWindowMessage = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_elementAssignmentConflictWindowMessage") { tmpLangData.menuOptions_Input_text_RewiredConstant_elementAssignmentConflictWindowMessage = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_mouseAssignmentConflictWindowTitle") { tmpLangData.menuOptions_Input_text_RewiredConstant_mouseAssignmentConflictWindowTitle = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_calibrateControllerWindowTitle") { tmpLangData.menuOptions_Input_text_RewiredConstant_calibrateControllerWindowTitle = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_calibrateAxisStep1WindowTitle") { tmpLangData.menuOptions_Input_text_RewiredConstant_calibrateAxisStep1WindowTitle = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_calibrateAxisStep2WindowTitle") { tmpLangData.menuOptions_Input_text_RewiredConstant_calibrateAxisStep2WindowTitle = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_inputBehaviorSettingsWindowTitle") { tmpLangData.menuOptions_Input_text_RewiredConstant_inputBehaviorSettingsWindowTitle = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_restoreDefaultsWindowTitle") { tmpLangData.menuOptions_Input_text_RewiredConstant_restoreDefaultsWindowTitle = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_actionColumnLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_actionColumnLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_keyboardColumnLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_keyboardColumnLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_mouseColumnLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_mouseColumnLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_controllerColumnLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_controllerColumnLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_removeControllerButtonLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_removeControllerButtonLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_calibrateControllerButtonLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_calibrateControllerButtonLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_assignControllerButtonLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_assignControllerButtonLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_inputBehaviorSettingsButtonLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_inputBehaviorSettingsButtonLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_doneButtonLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_doneButtonLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_restoreDefaultsButtonLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_restoreDefaultsButtonLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_controllerSettingsGroupLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_controllerSettingsGroupLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_playersGroupLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_playersGroupLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_assignedControllersGroupLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_assignedControllersGroupLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_settingsGroupLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_settingsGroupLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_mapCategoriesGroupLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_mapCategoriesGroupLabel = desc_Language; }
                                // The calibration window has one key per control: dead zone, zero
                                // and sensitivity sliders, the invert toggle and the calibrate
                                // button.
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_calibrateWindow_deadZoneSliderLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_calibrateWindow_deadZoneSliderLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_calibrateWindow_zeroSliderLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_calibrateWindow_zeroSliderLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_calibrateWindow_sensitivitySliderLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_calibrateWindow_sensitivitySliderLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_calibrateWindow_invertToggleLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_calibrateWindow_invertToggleLabel = desc_Language; }
                                if (code_Language == "menuOptions_Input_text_RewiredConstant_calibrateWindow_calibrateButtonLabel") { tmpLangData.menuOptions_Input_text_RewiredConstant_calibrateWindow_calibrateButtonLabel = desc_Language; }
                                // Audio page: the master volume and the three separate volume
                                // channels (ambient, AI, truck) have one caption each, followed by
                                // Accept, Cancel and Hint.
                                if (code_Language == "menuOptions_Audio_text_Title") { tmpLangData.menuOptions_Audio_text_Title = desc_Language; }
                                if (code_Language == "menuOptions_Audio_text_MasterVolume") { tmpLangData.menuOptions_Audio_text_MasterVolume = desc_Language; }
                                if (code_Language == "menuOptions_Audio_text_Volume_VCA_Ambient") { tmpLangData.menuOptions_Audio_text_Volume_VCA_Ambient = desc_Language; }
                                if (code_Language == "menuOptions_Audio_text_Volume_VCA_AI") { tmpLangData.menuOptions_Audio_text_Volume_VCA_AI = desc_Language; }
                                if (code_Language == "menuOptions_Audio_text_Volume_VCA_Truck") { tmpLangData.menuOptions_Audio_text_Volume_VCA_Truck = desc_Language; }
                                if (code_Language == "menuOptions_Audio_text_Accept") { tmpLangData.menuOptions_Audio_text_Accept = desc_Language; }
                                if (code_Language == "menuOptions_Audio_text_Cancel") { tmpLangData.menuOptions_Audio_text_Cancel = desc_Language; }
                                if (code_Language == "menuOptions_Audio_text_Hint") { tmpLangData.menuOptions_Audio_text_Hint = desc_Language; }
                                // Each multi-level graphics option has one key for its caption and
                                // one per level; MasterTextureLimit, for example, has VeryHigh,
                                // High, Middle and Low. Adding a level needs a new LanguageData
                                // field, a new test here and a new entry in every language file.
                                if (code_Language == "menuOptions_Graphics_text_Title") { tmpLangData.menuOptions_Graphics_text_Title = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Resolution") { tmpLangData.menuOptions_Graphics_text_Resolution = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_VSync") { tmpLangData.menuOptions_Graphics_text_VSync = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_VSync_disabled") { tmpLangData.menuOptions_Graphics_text_VSync_disabled = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_VSync_enabledFull") { tmpLangData.menuOptions_Graphics_text_VSync_enabledFull = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_VSync_enabledHalf") { tmpLangData.menuOptions_Graphics_text_VSync_enabledHalf = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Fullscreen") { tmpLangData.menuOptions_Graphics_text_Fullscreen = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_FullscreenYes") { tmpLangData.menuOptions_Graphics_text_FullscreenYes = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_FullscreenNo") { tmpLangData.menuOptions_Graphics_text_FullscreenNo = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_AnisotropicFiltering") { tmpLangData.menuOptions_Graphics_text_AnisotropicFiltering = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_AnisotropicFiltering_disabled") { tmpLangData.menuOptions_Graphics_text_AnisotropicFiltering_disabled = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_AnisotropicFiltering_enabled") { tmpLangData.menuOptions_Graphics_text_AnisotropicFiltering_enabled = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_MasterTextureLimit") { tmpLangData.menuOptions_Graphics_text_MasterTextureLimit = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_MasterTextureLimit_VeryHigh") { tmpLangData.menuOptions_Graphics_text_MasterTextureLimit_VeryHigh = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_MasterTextureLimit_High") { tmpLangData.menuOptions_Graphics_text_MasterTextureLimit_High = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_MasterTextureLimit_Middle") { tmpLangData.menuOptions_Graphics_text_MasterTextureLimit_Middle = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_MasterTextureLimit_Low") { tmpLangData.menuOptions_Graphics_text_MasterTextureLimit_Low = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Shadows") { tmpLangData.menuOptions_Graphics_text_Shadows = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Shadows_Disabled") { tmpLangData.menuOptions_Graphics_text_Shadows_Disabled = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Shadows_Hard") { tmpLangData.menuOptions_Graphics_text_Shadows_Hard = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Shadows_Soft") { tmpLangData.menuOptions_Graphics_text_Shadows_Soft = desc_Language; }
                                // Level words vary between options: shadow resolution and distance
                                // use Low, Middle, High and VeryHigh, while reflection quality
                                // uses Low, Medium and High. The exact spelling in each literal is
                                // what the language file must match.
                                if (code_Language == "menuOptions_Graphics_text_ShadowResolution") { tmpLangData.menuOptions_Graphics_text_ShadowResolution = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ShadowResolution_Low") { tmpLangData.menuOptions_Graphics_text_ShadowResolution_Low = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ShadowResolution_Middle") { tmpLangData.menuOptions_Graphics_text_ShadowResolution_Middle = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ShadowResolution_High") { tmpLangData.menuOptions_Graphics_text_ShadowResolution_High = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ShadowResolution_VeryHigh") { tmpLangData.menuOptions_Graphics_text_ShadowResolution_VeryHigh = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ShadowDistance") { tmpLangData.menuOptions_Graphics_text_ShadowDistance = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ShadowDistance_Low") { tmpLangData.menuOptions_Graphics_text_ShadowDistance_Low = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ShadowDistance_Middle") { tmpLangData.menuOptions_Graphics_text_ShadowDistance_Middle = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ShadowDistance_High") { tmpLangData.menuOptions_Graphics_text_ShadowDistance_High = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ShadowDistance_VeryHigh") { tmpLangData.menuOptions_Graphics_text_ShadowDistance_VeryHigh = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_LODBias") { tmpLangData.menuOptions_Graphics_text_LODBias = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_LODBias_Low") { tmpLangData.menuOptions_Graphics_text_LODBias_Low = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_LODBias_Middle") { tmpLangData.menuOptions_Graphics_text_LODBias_Middle = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_LODBias_High") { tmpLangData.menuOptions_Graphics_text_LODBias_High = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_LODBias_VeryHigh") { tmpLangData.menuOptions_Graphics_text_LODBias_VeryHigh = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ReflectionUpdate") { tmpLangData.menuOptions_Graphics_text_ReflectionUpdate = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ReflectionUpdate_Low") { tmpLangData.menuOptions_Graphics_text_ReflectionUpdate_Low = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ReflectionUpdate_High") { tmpLangData.menuOptions_Graphics_text_ReflectionUpdate_High = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ReflectionQuality") { tmpLangData.menuOptions_Graphics_text_ReflectionQuality = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ReflectionQuality_Low") { tmpLangData.menuOptions_Graphics_text_ReflectionQuality_Low = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ReflectionQuality_Medium") { tmpLangData.menuOptions_Graphics_text_ReflectionQuality_Medium = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ReflectionQuality_High") { tmpLangData.menuOptions_Graphics_text_ReflectionQuality_High = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Brightness") { tmpLangData.menuOptions_Graphics_text_Brightness = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_GrassDensity") { tmpLangData.menuOptions_Graphics_text_GrassDensity = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_GrassDensity_Off") { tmpLangData.menuOptions_Graphics_text_GrassDensity_Off = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_GrassDensity_Low") { tmpLangData.menuOptions_Graphics_text_GrassDensity_Low = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_GrassDensity_Medium") { tmpLangData.menuOptions_Graphics_text_GrassDensity_Medium = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_GrassDensity_High") { tmpLangData.menuOptions_Graphics_text_GrassDensity_High = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_LightDetail") { tmpLangData.menuOptions_Graphics_text_LightDetail = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_LightDetail_Low") { tmpLangData.menuOptions_Graphics_text_LightDetail_Low = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_LightDetail_Medium") { tmpLangData.menuOptions_Graphics_text_LightDetail_Medium = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_LightDetail_High") { tmpLangData.menuOptions_Graphics_text_LightDetail_High = desc_Language; }
                                // The three field-of-view captions, for the driver, cockpit and
                                // orbit cameras, are plain captions with no level keys.
                                if (code_Language == "menuOptions_Graphics_text_FOVCamDriver") { tmpLangData.menuOptions_Graphics_text_FOVCamDriver = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_FOVCamCockpit") { tmpLangData.menuOptions_Graphics_text_FOVCamCockpit = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_FOVCamOrbit") { tmpLangData.menuOptions_Graphics_text_FOVCamOrbit = desc_Language; }
                                // Auto exposure, vignette, bloom, volumetric light and ambient
                                // occlusion each follow the caption, Yes and No triplet.
                                // Anti-aliasing instead lists its modes Off, SMAA and TAA.
                                if (code_Language == "menuOptions_Graphics_text_autoExposure") { tmpLangData.menuOptions_Graphics_text_autoExposure = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_autoExposure_Yes") { tmpLangData.menuOptions_Graphics_text_autoExposure_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_autoExposure_No") { tmpLangData.menuOptions_Graphics_text_autoExposure_No = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_vignette") { tmpLangData.menuOptions_Graphics_text_vignette = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_vignette_Yes") { tmpLangData.menuOptions_Graphics_text_vignette_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_vignette_No") { tmpLangData.menuOptions_Graphics_text_vignette_No = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_bloom") { tmpLangData.menuOptions_Graphics_text_bloom = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_bloom_Yes") { tmpLangData.menuOptions_Graphics_text_bloom_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_bloom_No") { tmpLangData.menuOptions_Graphics_text_bloom_No = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_farClipPlane") { tmpLangData.menuOptions_Graphics_text_farClipPlane = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_farClipPlane_Short") { tmpLangData.menuOptions_Graphics_text_farClipPlane_Short = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_farClipPlane_Middle") { tmpLangData.menuOptions_Graphics_text_farClipPlane_Middle = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_farClipPlane_Far") { tmpLangData.menuOptions_Graphics_text_farClipPlane_Far = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_antiAliasing") { tmpLangData.menuOptions_Graphics_text_antiAliasing = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_antiAliasing_Off") { tmpLangData.menuOptions_Graphics_text_antiAliasing_Off = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_antiAliasing_SMAA") { tmpLangData.menuOptions_Graphics_text_antiAliasing_SMAA = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_antiAliasing_TAA") { tmpLangData.menuOptions_Graphics_text_antiAliasing_TAA = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Accept") { tmpLangData.menuOptions_Graphics_text_Accept = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Cancel") { tmpLangData.menuOptions_Graphics_text_Cancel = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_Hint") { tmpLangData.menuOptions_Graphics_text_Hint = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_volumetricLight") { tmpLangData.menuOptions_Graphics_text_volumetricLight = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_volumetricLight_Yes") { tmpLangData.menuOptions_Graphics_text_volumetricLight_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_volumetricLight_No") { tmpLangData.menuOptions_Graphics_text_volumetricLight_No = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ambientOcclusion") { tmpLangData.menuOptions_Graphics_text_ambientOcclusion = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ambientOcclusion_Yes") { tmpLangData.menuOptions_Graphics_text_ambientOcclusion_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Graphics_text_ambientOcclusion_No") { tmpLangData.menuOptions_Graphics_text_ambientOcclusion_No = desc_Language; }
                                // Controller page: five section titles (steering, throttle, brake,
                                // steer settings, FFB) followed by per-setting captions.
                                if (code_Language == "menuOptions_Controller_text_Title") { tmpLangData.menuOptions_Controller_text_Title = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_Title_Steering") { tmpLangData.menuOptions_Controller_text_Title_Steering = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_Title_Throttle") { tmpLangData.menuOptions_Controller_text_Title_Throttle = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_Title_Brake") { tmpLangData.menuOptions_Controller_text_Title_Brake = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_Title_SteerSettings") { tmpLangData.menuOptions_Controller_text_Title_SteerSettings = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_Title_FFB") { tmpLangData.menuOptions_Controller_text_Title_FFB = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_steeringDevice") { tmpLangData.menuOptions_Controller_text_steeringDevice = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_steeringDevice_Keyboard") { tmpLangData.menuOptions_Controller_text_steeringDevice_Keyboard = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_steeringDevice_Gamepad") { tmpLangData.menuOptions_Controller_text_steeringDevice_Gamepad = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_steeringDevice_Wheel") { tmpLangData.menuOptions_Controller_text_steeringDevice_Wheel = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_wheelEnabled") { tmpLangData.menuOptions_Controller_text_wheelEnabled = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_wheelEnabled_Yes") { tmpLangData.menuOptions_Controller_text_wheelEnabled_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_wheelEnabled_No") { tmpLangData.menuOptions_Controller_text_wheelEnabled_No = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useThrottleInvertAxisPolarity") { tmpLangData.menuOptions_Controller_text_useThrottleInvertAxisPolarity = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useThrottleInvertAxisPolarity_Yes") { tmpLangData.menuOptions_Controller_text_useThrottleInvertAxisPolarity_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useThrottleInvertAxisPolarity_No") { tmpLangData.menuOptions_Controller_text_useThrottleInvertAxisPolarity_No = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useThrottleRemap") { tmpLangData.menuOptions_Controller_text_useThrottleRemap = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useThrottleRemap_Yes") { tmpLangData.menuOptions_Controller_text_useThrottleRemap_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useThrottleRemap_No") { tmpLangData.menuOptions_Controller_text_useThrottleRemap_No = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useBrakeInvertAxisPolarity") { tmpLangData.menuOptions_Controller_text_useBrakeInvertAxisPolarity = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useBrakeInvertAxisPolarity_Yes") { tmpLangData.menuOptions_Controller_text_useBrakeInvertAxisPolarity_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useBrakeInvertAxisPolarity_No") { tmpLangData.menuOptions_Controller_text_useBrakeInvertAxisPolarity_No = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useBrakeRemap") { tmpLangData.menuOptions_Controller_text_useBrakeRemap = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useBrakeRemap_Yes") { tmpLangData.menuOptions_Controller_text_useBrakeRemap_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_useBrakeRemap_No") { tmpLangData.menuOptions_Controller_text_useBrakeRemap_No = desc_Language; }
                                // Numeric controller settings such as steer range, dead zones,
                                // steering speed and damping have only a caption key. Toggles such
                                // as automaticSteerReleaseAtForward come with Yes and No keys.
                                if (code_Language == "menuOptions_Controller_text_steerRange") { tmpLangData.menuOptions_Controller_text_steerRange = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_deadZone_Steering") { tmpLangData.menuOptions_Controller_text_deadZone_Steering = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_deadZone_Throttle") { tmpLangData.menuOptions_Controller_text_deadZone_Throttle = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_deadZone_Brake") { tmpLangData.menuOptions_Controller_text_deadZone_Brake = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_steeringSpeed") { tmpLangData.menuOptions_Controller_text_steeringSpeed = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_steeringReleaseSpeed") { tmpLangData.menuOptions_Controller_text_steeringReleaseSpeed = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_steerDamping") { tmpLangData.menuOptions_Controller_text_steerDamping = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_automaticSteerReleaseAtForward") { tmpLangData.menuOptions_Controller_text_automaticSteerReleaseAtForward = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_automaticSteerReleaseAtForward_Yes") { tmpLangData.menuOptions_Controller_text_automaticSteerReleaseAtForward_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_automaticSteerReleaseAtForward_No") { tmpLangData.menuOptions_Controller_text_automaticSteerReleaseAtForward_No = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_automaticSteerReleaseAtReverse") { tmpLangData.menuOptions_Controller_text_automaticSteerReleaseAtReverse = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_automaticSteerReleaseAtReverse_Yes") { tmpLangData.menuOptions_Controller_text_automaticSteerReleaseAtReverse_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_automaticSteerReleaseAtReverse_No") { tmpLangData.menuOptions_Controller_text_automaticSteerReleaseAtReverse_No = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_ffbEnabled") { tmpLangData.menuOptions_Controller_text_ffbEnabled = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_ffbEnabled_Yes") { tmpLangData.menuOptions_Controller_text_ffbEnabled_Yes = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_ffbEnabled_No") { tmpLangData.menuOptions_Controller_text_ffbEnabled_No = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_ffbConstantForce") { tmpLangData.menuOptions_Controller_text_ffbConstantForce = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_ffbEffectStrength") { tmpLangData.menuOptions_Controller_text_ffbEffectStrength = desc_Language; }
                                // The page tabs are one keyboard page and three device pages,
                                // pageDevice0 to pageDevice2, each with its own caption.
                                if (code_Language == "menuOptions_Controller_text_pageKeyboard") { tmpLangData.menuOptions_Controller_text_pageKeyboard = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_pageDevice0") { tmpLangData.menuOptions_Controller_text_pageDevice0 = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_pageDevice1") { tmpLangData.menuOptions_Controller_text_pageDevice1 = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_pageDevice2") { tmpLangData.menuOptions_Controller_text_pageDevice2 = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_setDefaultValues") { tmpLangData.menuOptions_Controller_text_setDefaultValues = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_Accept") { tmpLangData.menuOptions_Controller_text_Accept = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_Cancel") { tmpLangData.menuOptions_Controller_text_Cancel = desc_Language; }
                                if (code_Language == "menuOptions_Controller_text_Hint") { tmpLangData.menuOptions_Controller_text_Hint = desc_Language; }
                                // The key-capture prompt comes first, then one label per bindable
                                // action. The menuSetKeybinding_text_ labels match the 36
                                // KeybindingPair fields of Keybinding one for one, including
                                // TruckReset and the eight TruckDriver actions.
                                if (code_Language == "menuSetKeybinding_text_PressAnyKey") { tmpLangData.menuSetKeybinding_text_PressAnyKey = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_SelectedAction") { tmpLangData.menuSetKeybinding_text_SelectedAction = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckThrottle") { tmpLangData.menuSetKeybinding_text_TruckThrottle = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckBrake") { tmpLangData.menuSetKeybinding_text_TruckBrake = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckTurnLeft") { tmpLangData.menuSetKeybinding_text_TruckTurnLeft = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckTurnRight") { tmpLangData.menuSetKeybinding_text_TruckTurnRight = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckBlinkerLeft") { tmpLangData.menuSetKeybinding_text_TruckBlinkerLeft = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckBlinkerRight") { tmpLangData.menuSetKeybinding_text_TruckBlinkerRight = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckWarnblink") { tmpLangData.menuSetKeybinding_text_TruckWarnblink = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckFahrbereichUp") { tmpLangData.menuSetKeybinding_text_TruckFahrbereichUp = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckFahrbereichDown") { tmpLangData.menuSetKeybinding_text_TruckFahrbereichDown = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckFahrbereichRetarder") { tmpLangData.menuSetKeybinding_text_TruckFahrbereichRetarder = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckFahrbereichRetarderDown") { tmpLangData.menuSetKeybinding_text_TruckFahrbereichRetarderDown = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckFahrbereichRetarderUp") { tmpLangData.menuSetKeybinding_text_TruckFahrbereichRetarderUp = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckHandbremse") { tmpLangData.menuSetKeybinding_text_TruckHandbremse = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckHupe") { tmpLangData.menuSetKeybinding_text_TruckHupe = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckHupeUmschalter") { tmpLangData.menuSetKeybinding_text_TruckHupeUmschalter = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckLichttest") { tmpLangData.menuSetKeybinding_text_TruckLichttest = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckNebelscheinwerferVor") { tmpLangData.menuSetKeybinding_text_TruckNebelscheinwerferVor = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckNebelscheinwerferZurueck") { tmpLangData.menuSetKeybinding_text_TruckNebelscheinwerferZurueck = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckScheinwerferVor") { tmpLangData.menuSetKeybinding_text_TruckScheinwerferVor = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckScheinwerferZurueck") { tmpLangData.menuSetKeybinding_text_TruckScheinwerferZurueck = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckScheinwerferLichthupe") { tmpLangData.menuSetKeybinding_text_TruckScheinwerferLichthupe = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckSitzhoeheHoch") { tmpLangData.menuSetKeybinding_text_TruckSitzhoeheHoch = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckSitzhoeheRunter") { tmpLangData.menuSetKeybinding_text_TruckSitzhoeheRunter = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckSitzhoeheVor") { tmpLangData.menuSetKeybinding_text_TruckSitzhoeheVor = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckSitzhoeheZurueck") { tmpLangData.menuSetKeybinding_text_TruckSitzhoeheZurueck = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckZuendungVor") { tmpLangData.menuSetKeybinding_text_TruckZuendungVor = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckZuendungZurueck") { tmpLangData.menuSetKeybinding_text_TruckZuendungZurueck = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckReset") { tmpLangData.menuSetKeybinding_text_TruckReset = desc_Language; }
                                // The eight TruckDriver labels pair with the TruckDriver_ fields
                                // in Keybinding: four movement steps and four look directions.
                                if (code_Language == "menuSetKeybinding_text_TruckDriverMoveForward") { tmpLangData.menuSetKeybinding_text_TruckDriverMoveForward = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckDriverMoveBackward") { tmpLangData.menuSetKeybinding_text_TruckDriverMoveBackward = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckDriverStepLeft") { tmpLangData.menuSetKeybinding_text_TruckDriverStepLeft = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckDriverStepRight") { tmpLangData.menuSetKeybinding_text_TruckDriverStepRight = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckDriverTurnUp") { tmpLangData.menuSetKeybinding_text_TruckDriverTurnUp = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckDriverTurnDown") { tmpLangData.menuSetKeybinding_text_TruckDriverTurnDown = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckDriverTurnLeft") { tmpLangData.menuSetKeybinding_text_TruckDriverTurnLeft = desc_Language; }
                                if (code_Language == "menuSetKeybinding_text_TruckDriverTurnRight") { tmpLangData.menuSetKeybinding_text_TruckDriverTurnRight = desc_Language; }
                                // The on-screen keyboard texts include separate keys for the
                                // space, delete and caps buttons alongside Accept and Cancel.
                                if (code_Language == "menuVirtualKeyboard_text_Title") { tmpLangData.menuVirtualKeyboard_text_Title = desc_Language; }
                                if (code_Language == "menuVirtualKeyboard_btn_Accept") { tmpLangData.menuVirtualKeyboard_btn_Accept = desc_Language; }
                                if (code_Language == "menuVirtualKeyboard_btn_Cancel") { tmpLangData.menuVirtualKeyboard_btn_Cancel = desc_Language; }
                                if (code_Language == "menuVirtualKeyboard_btn_Whitespace") { tmpLangData.menuVirtualKeyboard_btn_Whitespace = desc_Language; }
                                if (code_Language == "menuVirtualKeyboard_btn_Delete") { tmpLangData.menuVirtualKeyboard_btn_Delete = desc_Language; }
                                if (code_Language == "menuVirtualKeyboard_btn_Caps") { tmpLangData.menuVirtualKeyboard_btn_Caps = desc_Language; }
                                if (code_Language == "menuVirtualKeyboard_text_Hint") { tmpLangData.menuVirtualKeyboard_text_Hint = desc_Language; }
                                // The headquarter selection, driver hiring and driver licence
                                // dialogs each have a short key set: a title plus the buttons the
                                // dialog shows.
                                if (code_Language == "menuSelectionHeadquarter_text_Title") { tmpLangData.menuSelectionHeadquarter_text_Title = desc_Language; }
                                if (code_Language == "menuSelectionHeadquarter_btn_Previous") { tmpLangData.menuSelectionHeadquarter_btn_Previous = desc_Language; }
                                if (code_Language == "menuSelectionHeadquarter_btn_Next") { tmpLangData.menuSelectionHeadquarter_btn_Next = desc_Language; }
                                if (code_Language == "menuHireDriver_text_Title") { tmpLangData.menuHireDriver_text_Title = desc_Language; }
                                if (code_Language == "menuHireDriver_text_Drivername") { tmpLangData.menuHireDriver_text_Drivername = desc_Language; }
                                if (code_Language == "menuHireDriver_btn_Accept") { tmpLangData.menuHireDriver_btn_Accept = desc_Language; }
                                if (code_Language == "menuHireDriver_btn_Cancel") { tmpLangData.menuHireDriver_btn_Cancel = desc_Language; }
                                if (code_Language == "menuGetDriverLicence_text_Title") { tmpLangData.menuGetDriverLicence_text_Title = desc_Language; }
                                if (code_Language == "menuGetDriverLicence_text_Title_DriverLicence") { tmpLangData.menuGetDriverLicence_text_Title_DriverLicence = desc_Language; }
                                if (code_Language == "menuGetDriverLicence_btn_Back") { tmpLangData.menuGetDriverLicence_btn_Back = desc_Language; }
                                if (code_Language == "menuGetDriverLicence_btn_Previous") { tmpLangData.menuGetDriverLicence_btn_Previous = desc_Language; }
                                if (code_Language == "menuGetDriverLicence_btn_Next") { tmpLangData.menuGetDriverLicence_btn_Next = desc_Language; }
                                // The workshop overview page has one key per button. Refresh and
                                // RefreshItem are different keys, so a translator can label them
                                // differently.
                                if (code_Language == "menuSteamWorkshop_Overview_text_Title") { tmpLangData.menuSteamWorkshop_Overview_text_Title = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Overview_text_Hint") { tmpLangData.menuSteamWorkshop_Overview_text_Hint = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Overview_btn_Overview") { tmpLangData.menuSteamWorkshop_Overview_btn_Overview = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Overview_btn_Upload") { tmpLangData.menuSteamWorkshop_Overview_btn_Upload = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Overview_btn_Close") { tmpLangData.menuSteamWorkshop_Overview_btn_Close = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Overview_btn_Refresh") { tmpLangData.menuSteamWorkshop_Overview_btn_Refresh = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Overview_btn_Subscribe") { tmpLangData.menuSteamWorkshop_Overview_btn_Subscribe = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Overview_btn_Unsubscribe") { tmpLangData.menuSteamWorkshop_Overview_btn_Unsubscribe = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Overview_btn_Download") { tmpLangData.menuSteamWorkshop_Overview_btn_Download = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Overview_btn_RefreshItem") { tmpLangData.menuSteamWorkshop_Overview_btn_RefreshItem = desc_Language; }
                                // The upload page has its own copies of the overview, upload,
                                // close and refresh labels, separate from the overview page's keys
                                // with the same suffixes.
                                if (code_Language == "menuSteamWorkshop_Upload_text_Title") { tmpLangData.menuSteamWorkshop_Upload_text_Title = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_text_Hint") { tmpLangData.menuSteamWorkshop_Upload_text_Hint = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_btn_Overview") { tmpLangData.menuSteamWorkshop_Upload_btn_Overview = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_btn_Upload") { tmpLangData.menuSteamWorkshop_Upload_btn_Upload = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_btn_Close") { tmpLangData.menuSteamWorkshop_Upload_btn_Close = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_btn_Refresh") { tmpLangData.menuSteamWorkshop_Upload_btn_Refresh = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_btn_UploadItem") { tmpLangData.menuSteamWorkshop_Upload_btn_UploadItem = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_btn_UpdateItem") { tmpLangData.menuSteamWorkshop_Upload_btn_UpdateItem = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_DataForm_text_Title") { tmpLangData.menuSteamWorkshop_Upload_DataForm_text_Title = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_DataForm_text_Description") { tmpLangData.menuSteamWorkshop_Upload_DataForm_text_Description = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_DataForm_btn_UploadToSteam") { tmpLangData.menuSteamWorkshop_Upload_DataForm_btn_UploadToSteam = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_DataFormAsUpdate_text_Title") { tmpLangData.menuSteamWorkshop_Upload_DataFormAsUpdate_text_Title = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_DataFormAsUpdate_text_Description") { tmpLangData.menuSteamWorkshop_Upload_DataFormAsUpdate_text_Description = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_DataFormAsUpdate_btn_UpdateToSteam") { tmpLangData.menuSteamWorkshop_Upload_DataFormAsUpdate_btn_UpdateToSteam = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_text_IsCurrentlyUploading") { tmpLangData.menuSteamWorkshop_Upload_text_IsCurrentlyUploading = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_text_UploadDone") { tmpLangData.menuSteamWorkshop_Upload_text_UploadDone = desc_Language; }
                                // Upload error messages are LangUI keys as well. Each validation
                                // failure (blank title, blank description, missing preview image,
                                // no item to update, wrong user) has its own text.
                                if (code_Language == "menuSteamWorkshop_Upload_text_ErrorMessage_TitleCanNotBeBlank") { tmpLangData.menuSteamWorkshop_Upload_text_ErrorMessage_TitleCanNotBeBlank = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_text_ErrorMessage_DescriptionCanNotBeBlank") { tmpLangData.menuSteamWorkshop_Upload_text_ErrorMessage_DescriptionCanNotBeBlank = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_text_ErrorMessage_PreviewImageNeeded") { tmpLangData.menuSteamWorkshop_Upload_text_ErrorMessage_PreviewImageNeeded = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_text_ErrorMessage_ThereIsNoWorkshopitemToUpdate") { tmpLangData.menuSteamWorkshop_Upload_text_ErrorMessage_ThereIsNoWorkshopitemToUpdate = desc_Language; }
                                if (code_Language == "menuSteamWorkshop_Upload_text_ErrorMessage_IsNotCurrentSteamUser") { tmpLangData.menuSteamWorkshop_Upload_text_ErrorMessage_IsNotCurrentSteamUser = desc_Language; }
                                // The last two LangUI keys carry no menu prefix. They are still
                                // matched only inside LangUI elements, so putting them in a
                                // LangMsgBox element would not set them.
                                if (code_Language == "Manager_LevelLoading_loadingInfo") { tmpLangData.Manager_LevelLoading_loadingInfo = desc_Language; }
                                if (code_Language == "OnScreenNavi_EmployeeHasFinishedHisRoute") { tmpLangData.OnScreenNavi_EmployeeHasFinishedHisRoute = desc_Language; }

                                // Leaves the switch. The next Read call moves on to the node after
                                // this element's attributes.
                                break;

                            // MSG BOX -----
                            case "LangMsgBox":

                                // save values
                                if (tmpXml.HasAttributes)
                                {
                                    while (tmpXml.MoveToNextAttribute())
                                    {
                                        if (tmpXml.Name == "langConstant") { code_Msg = tmpXml.Value; }
                                        if (tmpXml.Name == "langTranslation") { desc_Msg = tmpXml.Value; }
                                        if (tmpXml.Name == "langInternalDesc") { intDesc_Msg = tmpXml.Value; }
                                    }
                                }
                                // look at what has been read

                                if (code_Msg == "msgboxQuitApplication_text_Caption") { tmpLangData.msgboxQuitApplication_text_Caption = desc_Msg; }
                                // LangMsgBox elements use the same three attributes as LangUI but
                                // a separate key list. A message-box key placed in a LangUI
                                // element, or the other way round, matches nothing and is ignored.
                                if (code_Msg == "msgboxQuitApplication_text_Message") { tmpLangData.msgboxQuitApplication_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxQuitApplication_btn_Accept") { tmpLangData.msgboxQuitApplication_btn_Accept = desc_Msg; }
                                if (code_Msg == "msgboxQuitApplication_btn_Cancel") { tmpLangData.msgboxQuitApplication_btn_Cancel = desc_Msg; }
                                if (code_Msg == "msgboxBackToMainMenu_text_Caption") { tmpLangData.msgboxBackToMainMenu_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxBackToMainMenu_text_Message") { tmpLangData.msgboxBackToMainMenu_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxBackToMainMenu_btn_Accept") { tmpLangData.msgboxBackToMainMenu_btn_Accept = desc_Msg; }
                                if (code_Msg == "msgboxBackToMainMenu_btn_Cancel") { tmpLangData.msgboxBackToMainMenu_btn_Cancel = desc_Msg; }
                                if (code_Msg == "msgboxProfileDelete_text_Caption") { tmpLangData.msgboxProfileDelete_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxProfileDelete_text_Message") { tmpLangData.msgboxProfileDelete_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxProfileDelete_btn_Accept") { tmpLangData.msgboxProfileDelete_btn_Accept = desc_Msg; }
                                if (code_Msg == "msgboxProfileDelete_btn_Cancel") { tmpLangData.msgboxProfileDelete_btn_Cancel = desc_Msg; }
                                // The accept-assignment box has caption, message and Yes and No
                                // keys, plus five row labels (From, To, Good, Price, Reputation)
                                // for the assignment details.
                                if (code_Msg == "msgboxAcceptAssignment_text_Caption") { tmpLangData.msgboxAcceptAssignment_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxAcceptAssignment_text_Message") { tmpLangData.msgboxAcceptAssignment_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxAcceptAssignment_btn_Yes") { tmpLangData.msgboxAcceptAssignment_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxAcceptAssignment_btn_No") { tmpLangData.msgboxAcceptAssignment_btn_No = desc_Msg; }
                                if (code_Msg == "msgboxAcceptAssignment_text_From") { tmpLangData.msgboxAcceptAssignment_text_From = desc_Msg; }
                                if (code_Msg == "msgboxAcceptAssignment_text_To") { tmpLangData.msgboxAcceptAssignment_text_To = desc_Msg; }
                                if (code_Msg == "msgboxAcceptAssignment_text_Good") { tmpLangData.msgboxAcceptAssignment_text_Good = desc_Msg; }
                                if (code_Msg == "msgboxAcceptAssignment_text_Price") { tmpLangData.msgboxAcceptAssignment_text_Price = desc_Msg; }
                                if (code_Msg == "msgboxAcceptAssignment_text_Reputation") { tmpLangData.msgboxAcceptAssignment_text_Reputation = desc_Msg; }
                                // Headquarter and standalone trailer assignments get their own
                                // caption, message, Yes and No keys. Each of the three assignment
                                // kinds can be worded on its own.
                                if (code_Msg == "msgboxAcceptHeadquarterAssignment_text_Caption") { tmpLangData.msgboxAcceptHeadquarterAssignment_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxAcceptHeadquarterAssignment_text_Message") { tmpLangData.msgboxAcceptHeadquarterAssignment_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxAcceptHeadquarterAssignment_btn_Yes") { tmpLangData.msgboxAcceptHeadquarterAssignment_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxAcceptHeadquarterAssignment_btn_No") { tmpLangData.msgboxAcceptHeadquarterAssignment_btn_No = desc_Msg; }
                                if (code_Msg == "msgboxAcceptStandaloneTrailerAssignment_text_Caption") { tmpLangData.msgboxAcceptStandaloneTrailerAssignment_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxAcceptStandaloneTrailerAssignment_text_Message") { tmpLangData.msgboxAcceptStandaloneTrailerAssignment_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxAcceptStandaloneTrailerAssignment_btn_Yes") { tmpLangData.msgboxAcceptStandaloneTrailerAssignment_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxAcceptStandaloneTrailerAssignment_btn_No") { tmpLangData.msgboxAcceptStandaloneTrailerAssignment_btn_No = desc_Msg; }
                                // Aborting an assignment adds two extra texts, the reputation
                                // deduction and the contract penalty, alongside the usual four
                                // keys.
                                if (code_Msg == "msgboxAbortAssignment_text_Caption") { tmpLangData.msgboxAbortAssignment_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxAbortAssignment_text_Message") { tmpLangData.msgboxAbortAssignment_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxAbortAssignment_btn_Yes") { tmpLangData.msgboxAbortAssignment_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxAbortAssignment_btn_No") { tmpLangData.msgboxAbortAssignment_btn_No = desc_Msg; }
                                if (code_Msg == "msgboxAbortAssignment_text_ReputationDeduction") { tmpLangData.msgboxAbortAssignment_text_ReputationDeduction = desc_Msg; }
                                if (code_Msg == "msgboxAbortAssignment_text_ContractPenalty") { tmpLangData.msgboxAbortAssignment_text_ContractPenalty = desc_Msg; }
                                if (code_Msg == "msgboxAbortHeadquarterAssignment_text_Caption") { tmpLangData.msgboxAbortHeadquarterAssignment_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxAbortHeadquarterAssignment_text_Message") { tmpLangData.msgboxAbortHeadquarterAssignment_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxAbortHeadquarterAssignment_btn_Yes") { tmpLangData.msgboxAbortHeadquarterAssignment_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxAbortHeadquarterAssignment_btn_No") { tmpLangData.msgboxAbortHeadquarterAssignment_btn_No = desc_Msg; }
                                if (code_Msg == "msgboxAbortStandaloneTrailerAssignment_text_Caption") { tmpLangData.msgboxAbortStandaloneTrailerAssignment_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxAbortStandaloneTrailerAssignment_text_Message") { tmpLangData.msgboxAbortStandaloneTrailerAssignment_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxAbortStandaloneTrailerAssignment_btn_Yes") { tmpLangData.msgboxAbortStandaloneTrailerAssignment_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxAbortStandaloneTrailerAssignment_btn_No") { tmpLangData.msgboxAbortStandaloneTrailerAssignment_btn_No = desc_Msg; }
                                // The summary box has labels for distance, price and reputation,
                                // their deductions and final values, the damage percentage, and
                                // pickup and delivery.
                                if (code_Msg == "msgboxAssignmentSummary_text_Caption") { tmpLangData.msgboxAssignmentSummary_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_btn_OK") { tmpLangData.msgboxAssignmentSummary_btn_OK = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_Distance") { tmpLangData.msgboxAssignmentSummary_text_Distance = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_Price") { tmpLangData.msgboxAssignmentSummary_text_Price = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_Reputation") { tmpLangData.msgboxAssignmentSummary_text_Reputation = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_DamageInPercent") { tmpLangData.msgboxAssignmentSummary_text_DamageInPercent = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_PriceDeduction") { tmpLangData.msgboxAssignmentSummary_text_PriceDeduction = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_ReputationDeduction") { tmpLangData.msgboxAssignmentSummary_text_ReputationDeduction = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_PriceFinal") { tmpLangData.msgboxAssignmentSummary_text_PriceFinal = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_ReputationFinal") { tmpLangData.msgboxAssignmentSummary_text_ReputationFinal = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_Pickup") { tmpLangData.msgboxAssignmentSummary_text_Pickup = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_text_Delivery") { tmpLangData.msgboxAssignmentSummary_text_Delivery = desc_Msg; }
                                // The freight document has its own caption and OK button, plus a
                                // separate text for when the signature has not been made.
                                if (code_Msg == "msgboxAssignmentSummary_FreightDocument_text_Caption") { tmpLangData.msgboxAssignmentSummary_FreightDocument_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_FreightDocument_btn_OK") { tmpLangData.msgboxAssignmentSummary_FreightDocument_btn_OK = desc_Msg; }
                                if (code_Msg == "msgboxAssignmentSummary_FreightDocument_text_SignatureNotMade") { tmpLangData.msgboxAssignmentSummary_FreightDocument_text_SignatureNotMade = desc_Msg; }
                                if (code_Msg == "msgboxResetInput_text_Caption") { tmpLangData.msgboxResetInput_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxResetInput_text_Message") { tmpLangData.msgboxResetInput_text_Message = desc_Msg; }
                                // The file keys for the two reset-input buttons use text_Yes and
                                // text_No, but the fields are btn_Yes and btn_No. Language files
                                // must use the text_ spelling to reach these fields.
                                if (code_Msg == "msgboxResetInput_text_Yes") { tmpLangData.msgboxResetInput_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxResetInput_text_No") { tmpLangData.msgboxResetInput_btn_No = desc_Msg; }
                                // Buying a truck and buying a trailer have parallel key sets,
                                // including two error messages and an accept button for those
                                // errors. Both sets must be kept in step when one changes.
                                if (code_Msg == "msgboxBuyTruck_text_Caption") { tmpLangData.msgboxBuyTruck_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxBuyTruck_text_Message") { tmpLangData.msgboxBuyTruck_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxBuyTruck_text_DeliverTo") { tmpLangData.msgboxBuyTruck_text_DeliverTo = desc_Msg; }
                                if (code_Msg == "msgboxBuyTruck_btn_Yes") { tmpLangData.msgboxBuyTruck_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxBuyTruck_btn_No") { tmpLangData.msgboxBuyTruck_btn_No = desc_Msg; }
                                if (code_Msg == "msgboxBuyTruck_ErrorMessage_PurchaseAgreementMustBeSigned") { tmpLangData.msgboxBuyTruck_ErrorMessage_PurchaseAgreementMustBeSigned = desc_Msg; }
                                if (code_Msg == "msgboxBuyTruck_ErrorMessage_ThereAreObjectsInTrigger") { tmpLangData.msgboxBuyTruck_ErrorMessage_ThereAreObjectsInTrigger = desc_Msg; }
                                if (code_Msg == "msgboxBuyTruck_btn_ErrorMessage_Accept") { tmpLangData.msgboxBuyTruck_btn_ErrorMessage_Accept = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailer_text_Caption") { tmpLangData.msgboxBuyTrailer_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailer_text_Message") { tmpLangData.msgboxBuyTrailer_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailer_text_DeliverTo") { tmpLangData.msgboxBuyTrailer_text_DeliverTo = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailer_btn_Yes") { tmpLangData.msgboxBuyTrailer_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailer_btn_No") { tmpLangData.msgboxBuyTrailer_btn_No = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailer_ErrorMessage_PurchaseAgreementMustBeSigned") { tmpLangData.msgboxBuyTrailer_ErrorMessage_PurchaseAgreementMustBeSigned = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailer_ErrorMessage_ThereAreObjectsInTrigger") { tmpLangData.msgboxBuyTrailer_ErrorMessage_ThereAreObjectsInTrigger = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailer_btn_ErrorMessage_Accept") { tmpLangData.msgboxBuyTrailer_btn_ErrorMessage_Accept = desc_Msg; }
                                // The switch-truck and fire-driver confirmations follow the
                                // caption, message, Yes, No layout.
                                if (code_Msg == "msgboxSwitchTruck_text_Caption") { tmpLangData.msgboxSwitchTruck_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxSwitchTruck_text_Message") { tmpLangData.msgboxSwitchTruck_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxSwitchTruck_btn_Yes") { tmpLangData.msgboxSwitchTruck_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxSwitchTruck_btn_No") { tmpLangData.msgboxSwitchTruck_btn_No = desc_Msg; }
                                if (code_Msg == "msgboxFireDriver_text_Caption") { tmpLangData.msgboxFireDriver_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxFireDriver_text_Message") { tmpLangData.msgboxFireDriver_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxFireDriver_btn_Yes") { tmpLangData.msgboxFireDriver_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxFireDriver_btn_No") { tmpLangData.msgboxFireDriver_btn_No = desc_Msg; }
                                if (code_Msg == "msgboxCanNotFireFirstDriver_text_Caption") { tmpLangData.msgboxCanNotFireFirstDriver_text_Caption = desc_Msg; }
                                // The key is spelled CanNotFireFirstDriver, while the field has a
                                // lower-case f in FirefirstDriver. Language files must match the
                                // literal, not the field name.
                                if (code_Msg == "msgboxCanNotFireFirstDriver_text_Message") { tmpLangData.msgboxCanNotFirefirstDriver_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxCanNotFireFirstDriver_btn_OK") { tmpLangData.msgboxCanNotFireFirstDriver_btn_OK = desc_Msg; }
                                // The not-enough-capital boxes for trucks, trailers and driver
                                // licences each have only a caption, a message and an OK button.
                                if (code_Msg == "msgboxBuyTruckTooLessCapital_text_Caption") { tmpLangData.msgboxBuyTruckTooLessCapital_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxBuyTruckTooLessCapital_text_Message") { tmpLangData.msgboxBuyTruckTooLessCapital_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxBuyTruckTooLessCapital_btn_OK") { tmpLangData.msgboxBuyTruckTooLessCapital_btn_OK = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailerTooLessCapital_text_Caption") { tmpLangData.msgboxBuyTrailerTooLessCapital_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailerTooLessCapital_text_Message") { tmpLangData.msgboxBuyTrailerTooLessCapital_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxBuyTrailerTooLessCapital_btn_OK") { tmpLangData.msgboxBuyTrailerTooLessCapital_btn_OK = desc_Msg; }
                                // Getting a driver licence has a confirmation box, a
                                // not-enough-capital box and a box for a driver who already holds
                                // a licence, each under its own prefix.
                                if (code_Msg == "msgboxGetDriverLicence_text_Caption") { tmpLangData.msgboxGetDriverLicence_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxGetDriverLicence_text_Message") { tmpLangData.msgboxGetDriverLicence_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxGetDriverLicence_btn_Yes") { tmpLangData.msgboxGetDriverLicence_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxGetDriverLicence_btn_No") { tmpLangData.msgboxGetDriverLicence_btn_No = desc_Msg; }
                                if (code_Msg == "msgboxGetDriverLicenceTooLessCapital_text_Caption") { tmpLangData.msgboxGetDriverLicenceTooLessCapital_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxGetDriverLicenceTooLessCapital_text_Message") { tmpLangData.msgboxGetDriverLicenceTooLessCapital_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxGetDriverLicenceTooLessCapital_btn_OK") { tmpLangData.msgboxGetDriverLicenceTooLessCapital_btn_OK = desc_Msg; }
                                if (code_Msg == "msgboxGetDriverLicenceDriverHasAlreadyLicence_text_Caption") { tmpLangData.msgboxGetDriverLicenceDriverHasAlreadyLicence_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxGetDriverLicenceDriverHasAlreadyLicence_text_Message") { tmpLangData.msgboxGetDriverLicenceDriverHasAlreadyLicence_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxGetDriverLicenceDriverHasAlreadyLicence_btn_OK") { tmpLangData.msgboxGetDriverLicenceDriverHasAlreadyLicence_btn_OK = desc_Msg; }
                                // The six profile-creation checks (player name, company name,
                                // player image, company image, truck brand, headquarter) each have
                                // their own caption, message and OK key.
                                if (code_Msg == "msgboxProfilesCreatePlayernameIsEmpty_text_Caption") { tmpLangData.msgboxProfilesCreatePlayernameIsEmpty_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreatePlayernameIsEmpty_text_Message") { tmpLangData.msgboxProfilesCreatePlayernameIsEmpty_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreatePlayernameIsEmpty_btn_OK") { tmpLangData.msgboxProfilesCreatePlayernameIsEmpty_btn_OK = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateCompanynameIsEmpty_text_Caption") { tmpLangData.msgboxProfilesCreateCompanynameIsEmpty_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateCompanynameIsEmpty_text_Message") { tmpLangData.msgboxProfilesCreateCompanynameIsEmpty_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateCompanynameIsEmpty_btn_OK") { tmpLangData.msgboxProfilesCreateCompanynameIsEmpty_btn_OK = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreatePlayerimageNotSelected_text_Caption") { tmpLangData.msgboxProfilesCreatePlayerimageNotSelected_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreatePlayerimageNotSelected_text_Message") { tmpLangData.msgboxProfilesCreatePlayerimageNotSelected_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreatePlayerimageNotSelected_btn_OK") { tmpLangData.msgboxProfilesCreatePlayerimageNotSelected_btn_OK = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateCompanyimageNotSelected_text_Caption") { tmpLangData.msgboxProfilesCreateCompanyimageNotSelected_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateCompanyimageNotSelected_text_Message") { tmpLangData.msgboxProfilesCreateCompanyimageNotSelected_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateCompanyimageNotSelected_btn_OK") { tmpLangData.msgboxProfilesCreateCompanyimageNotSelected_btn_OK = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateTruckBrandNotSelected_text_Caption") { tmpLangData.msgboxProfilesCreateTruckBrandNotSelected_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateTruckBrandNotSelected_text_Message") { tmpLangData.msgboxProfilesCreateTruckBrandNotSelected_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateTruckBrandNotSelected_btn_OK") { tmpLangData.msgboxProfilesCreateTruckBrandNotSelected_btn_OK = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateHeadquarterNotSelected_text_Caption") { tmpLangData.msgboxProfilesCreateHeadquarterNotSelected_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateHeadquarterNotSelected_text_Message") { tmpLangData.msgboxProfilesCreateHeadquarterNotSelected_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxProfilesCreateHeadquarterNotSelected_btn_OK") { tmpLangData.msgboxProfilesCreateHeadquarterNotSelected_btn_OK = desc_Msg; }
                                // The losing-reputation confirmation uses Accept and Cancel keys,
                                // while the mail-delete box below uses Yes and No. The suffixes
                                // must match these literals exactly.
                                if (code_Msg == "msgboxLosingReputationWhenChangingTruck_text_Caption") { tmpLangData.msgboxLosingReputationWhenChangingTruck_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxLosingReputationWhenChangingTruck_text_Message") { tmpLangData.msgboxLosingReputationWhenChangingTruck_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxLosingReputationWhenChangingTruck_btn_Accept") { tmpLangData.msgboxLosingReputationWhenChangingTruck_btn_Accept = desc_Msg; }
                                if (code_Msg == "msgboxLosingReputationWhenChangingTruck_btn_Cancel") { tmpLangData.msgboxLosingReputationWhenChangingTruck_btn_Cancel = desc_Msg; }
                                if (code_Msg == "msgboxMailDelete_text_Caption") { tmpLangData.msgboxMailDelete_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxMailDelete_text_Message") { tmpLangData.msgboxMailDelete_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxMailDelete_btn_Yes") { tmpLangData.msgboxMailDelete_btn_Yes = desc_Msg; }
                                if (code_Msg == "msgboxMailDelete_btn_No") { tmpLangData.msgboxMailDelete_btn_No = desc_Msg; }
                                // The not-initialised notice is the last message-box key. Any
                                // other LangMsgBox constant falls through every test unchanged.
                                if (code_Msg == "msgboxSteamNotInitialized_text_Caption") { tmpLangData.msgboxSteamNotInitialized_text_Caption = desc_Msg; }
                                if (code_Msg == "msgboxSteamNotInitialized_text_Message") { tmpLangData.msgboxSteamNotInitialized_text_Message = desc_Msg; }
                                if (code_Msg == "msgboxSteamNotInitialized_btn_OK") { tmpLangData.msgboxSteamNotInitialized_btn_OK = desc_Msg; }

                                // Leaves the switch after the message-box chain, so at most one
                                // field per LangMsgBox element is written.
                                break;

                            // KEYCODE -----
                            case "LangKeycode":

                                // save values
                                if (tmpXml.HasAttributes)
                                {
                                    while (tmpXml.MoveToNextAttribute())
                                    {
                                        // The index attribute picks the slot in keyCodes and is
                                        // parsed with int.Parse once all attributes are read:
                                        // index="5" writes slot 5. Non-numeric text throws a
                                        // FormatException, and a number outside the array's bounds
                                        // throws an IndexOutOfRangeException; either one stops the
                                        // whole load. A second element with the same index
                                        // replaces the first.
                                        if (tmpXml.Name == "index") { index = tmpXml.Value; }
                                        if (tmpXml.Name == "langConstant") { code_Keycode = tmpXml.Value; }
                                        // allowed becomes the Keycode's boolean through
                                        // Convert.ToBoolean, which accepts True or False in any
                                        // casing, with surrounding spaces allowed. For example,
                                        // index="5", allowed="true" and langTranslation="Space"
                                        // store new Keycode("Space", true) in keyCodes[5].
                                        if (tmpXml.Name == "allowed") { restrictions = tmpXml.Value; }
                                        if (tmpXml.Name == "langTranslation") { desc_Keycode = tmpXml.Value; }
                                        if (tmpXml.Name == "langInternalDesc") { intDesc_Keycode = tmpXml.Value; }
                                    }
                                }
                                // look at what has been read                                        
                                
                                tmpLangData.keyCodes[int.Parse(index)] = new Keycode(desc_Keycode, Convert.ToBoolean(restrictions));

                                // Exactly one keyCodes slot is written per LangKeycode element,
                                // even when its translation is empty.
                                break;

                            // AXIS -----
                            case "LangAxis":

                                // save values
                                if (tmpXml.HasAttributes)
                                {
                                    while (tmpXml.MoveToNextAttribute())
                                    {
                                        // Axis elements are located by langConstant alone; there
                                        // is no index or allowed attribute, unlike LangKeycode.
                                        if (tmpXml.Name == "langConstant") { code_Axiscode = tmpXml.Value; }
                                        if (tmpXml.Name == "langTranslation") { desc_Axiscode = tmpXml.Value; }
                                        if (tmpXml.Name == "langInternalDesc") { intDesc_Axiscode = tmpXml.Value; }
                                    }
                                }
                                // look at what has been read                                        
                                
                                if (code_Axiscode == "Axis1") { tmpLangData.axisCodes[0] = new Axiscode(desc_Axiscode, true); }
                                // Axis1 to Axis28 map to slots 0 to 27 (AxisN goes to slot N minus
                                // 1, so Axis10 lands in slot 9). The comparisons are exact, so
                                // Axis1 never catches Axis10 or Axis12. The boolean passed to
                                // Axiscode is fixed to true for every axis.
                                if (code_Axiscode == "Axis2") { tmpLangData.axisCodes[1] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis3") { tmpLangData.axisCodes[2] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis4") { tmpLangData.axisCodes[3] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis5") { tmpLangData.axisCodes[4] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis6") { tmpLangData.axisCodes[5] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis7") { tmpLangData.axisCodes[6] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis8") { tmpLangData.axisCodes[7] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis9") { tmpLangData.axisCodes[8] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis10") { tmpLangData.axisCodes[9] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis11") { tmpLangData.axisCodes[10] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis12") { tmpLangData.axisCodes[11] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis13") { tmpLangData.axisCodes[12] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis14") { tmpLangData.axisCodes[13] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis15") { tmpLangData.axisCodes[14] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis16") { tmpLangData.axisCodes[15] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis17") { tmpLangData.axisCodes[16] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis18") { tmpLangData.axisCodes[17] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis19") { tmpLangData.axisCodes[18] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis20") { tmpLangData.axisCodes[19] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis21") { tmpLangData.axisCodes[20] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis22") { tmpLangData.axisCodes[21] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis23") { tmpLangData.axisCodes[22] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis24") { tmpLangData.axisCodes[23] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis25") { tmpLangData.axisCodes[24] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis26") { tmpLangData.axisCodes[25] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis27") { tmpLangData.axisCodes[26] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "Axis28") { tmpLangData.axisCodes[27] = new Axiscode(desc_Axiscode, true); }
                                // The mouse axes continue after slot 27: X takes 28, Y takes 29
                                // and the scroll wheel takes 30. Keybinding passes 28 and 29
                                // together with the Mouse X and Mouse Y axis names, which lines up
                                // with these slots.
                                if (code_Axiscode == "MouseXAxis") { tmpLangData.axisCodes[28] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "MouseYAxis") { tmpLangData.axisCodes[29] = new Axiscode(desc_Axiscode, true); }
                                if (code_Axiscode == "MouseScrollwheel") { tmpLangData.axisCodes[30] = new Axiscode(desc_Axiscode, true); }

                                // Unknown axis names leave every slot untouched, so a misspelt
                                // constant leaves that axis at its initial value.
                                break;

                            // gui.ingame.hint
                            case "LangHint":

                                // save values
                                if (tmpXml.HasAttributes)
                                {
                                    while (tmpXml.MoveToNextAttribute())
                                    {
                                        // Hint elements use the same three attributes. Only the
                                        // four gas-station keys below are recognised.
                                        if (tmpXml.Name == "langConstant") { code_Hint = tmpXml.Value; }
                                        if (tmpXml.Name == "langTranslation") { desc_Hint = tmpXml.Value; }
                                        if (tmpXml.Name == "langInternalDesc") { intDesc_Hint = tmpXml.Value; }
                                    }
                                }
                                // look at what has been read                                        
                                
                                if (code_Hint == "hintGasStation_text_Title") { tmpLangData.hintGasStation_text_Title = desc_Hint; }
                                // The gas-station hint has a title, a message, and labels for
                                // litres and price. Any other langConstant in a LangHint element
                                // is ignored.
                                if (code_Hint == "hintGasStation_text_Message") { tmpLangData.hintGasStation_text_Message = desc_Hint; }
                                if (code_Hint == "hintGasStation_text_Liter") { tmpLangData.hintGasStation_text_Liter = desc_Hint; }
                                if (code_Hint == "hintGasStation_text_Price") { tmpLangData.hintGasStation_text_Price = desc_Hint; }

                                // Leaves the switch; at most one hint field changes per element.
                                break;

                            // ECO CONSTANTS
                            case "LangEco":

                                // save values
                                if (tmpXml.HasAttributes)
                                {
                                    while (tmpXml.MoveToNextAttribute())
                                    {
                                        // Eco elements are not matched against fixed keys. Each
                                        // LangEco element appends one EcoConstant with its
                                        // langConstant and langTranslation, in document order and
                                        // without a duplicate check, so a key that appears twice
                                        // gives two entries.
                                        if (tmpXml.Name == "langConstant") { constant_Eco = tmpXml.Value; }
                                        if (tmpXml.Name == "langTranslation") { desc_Eco = tmpXml.Value; }
                                        if (tmpXml.Name == "langInternalDesc") { intDesc_Eco = tmpXml.Value; }
                                    }
                                }
                                // look at what has been read

                                tmpLangData.listEcoConstant.Add(new EcoConstant(constant_Eco, desc_Eco));

                                // Because each file gets its own LanguageData, listEcoConstant
                                // only ever holds entries from that file.
                                break;

                            // TUT CONSTANTS
                            case "LangTut":

                                // save values
                                if (tmpXml.HasAttributes)
                                {
                                    while (tmpXml.MoveToNextAttribute())
                                    {
                                        // Tutorial elements follow the same append-per-element
                                        // rule as LangEco, into listTutConstant. An element with
                                        // no attributes still adds a TutConstant holding two empty
                                        // strings.
                                        if (tmpXml.Name == "langConstant") { constant_Tut = tmpXml.Value; }
                                        if (tmpXml.Name == "langTranslation") { desc_Tut = tmpXml.Value; }
                                        if (tmpXml.Name == "langInternalDesc") { intDesc_Tut = tmpXml.Value; }
                                    }
                                }
                                // look at what has been read

                                tmpLangData.listTutConstant.Add(new TutConstant(constant_Tut, desc_Tut));

                                break;

                            // WARNING CONSTANTS
                            case "LangWarning":

                                // save values
                                if (tmpXml.HasAttributes)
                                {
                                    while (tmpXml.MoveToNextAttribute())
                                    {
                                        // Warning elements grow listWarningConstant by one per
                                        // LangWarning element, in the order they appear in the
                                        // file, with no check for repeated keys.
                                        if (tmpXml.Name == "langConstant") { constant_Warning = tmpXml.Value; }
                                        if (tmpXml.Name == "langTranslation") { desc_Warning = tmpXml.Value; }
                                        if (tmpXml.Name == "langInternalDesc") { intDesc_Warning = tmpXml.Value; }
                                    }
                                }
                                // look at what has been read

                                tmpLangData.listWarningConstant.Add(new WarningConstant(constant_Warning, desc_Warning));

                                break;
                        }
                    }
                }
                // Closing the reader releases the file before the next one is opened. This line is
                // reached only when the whole file was read without an exception.
                tmpXml.Close();
            }
        }
    }
}
