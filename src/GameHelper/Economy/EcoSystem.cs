/*
 * Loads the game's economy catalogue from an XML file into shared static lists and answers queries
 * over it: job offers for a company, lookups by id, language-constant positions, the level for a
 * reputation, and mail delivery. init must run first. It recreates every list, seeds one blank
 * employee, parses the file element by element, and then works out, for each company, the goods it
 * can receive and ship from its allowed good types. generateAvailableAssignments reads those goods
 * lists, together with the profile's selected driver, bought truck and trailer, to fill a
 * company's offer list. getLevelByReputation maps reputation onto the level table, may raise the
 * result through getSecurityLevel, and sends level mails through sendMail.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using GamePlay;

namespace GameHelper.Economy
{
    public static class EcoSystem
    {
        /// <summary>
        /// Headquarters in file order, filled by loadDataFromXML during init and searched by the id
        /// lookups below, which return the first match.
        /// </summary>
        public static List<Headquarter> listHeadquarter;
        public static List<Region> listRegion;
        /// <summary>
        /// Trailer types in file order. Each entry collects the allowed good types listed after it
        /// in the file.
        /// </summary>
        public static List<TrailerType> listTrailerTypes;
        /// <summary>
        /// Truck types in file order. Each entry collects the allowed trailer types and good types
        /// that follow it in the file. generateAvailableAssignments looks these up by the
        /// TruckTypeID of the selected driver's truck.
        /// </summary>
        public static List<TruckType> listTruckTypes;
        /// <summary>
        /// Good types in file order. Each one collects the needed driver licences listed after it.
        /// </summary>
        public static List<GoodType> listGoodTypes;
        public static List<Trailer> listTrailer;
        public static List<Truck> listTrucks;
        /// <summary>
        /// Catalogue goods. generateListOfPossibleGoodsForCompanies copies them into each company's
        /// IN and OUT lists by matching GoodTypeID.
        /// </summary>
        public static List<Good> listGoods;
        /// <summary>
        /// Companies in file order. This is the pool that generateAvailableAssignments searches for
        /// receivers and providers. Each company also carries the allowed good types and goods
        /// lists built during init.
        /// </summary>
        public static List<Company> listCompanies;
        public static List<DriverLicence> listDriverLicences;
        /// <summary>
        /// Employees, where index 0 is always the blank entry added by init before the file is
        /// read.
        /// </summary>
        public static List<Employee> listEmployees;
        /// <summary>
        /// Mails from the file. getLevelByReputation scans them on a level rise for those flagged
        /// useLevel.
        /// </summary>
        public static List<Mail> listMails;
        /// <summary>
        /// Level table in file order. Entry 0 is the fallback level, and the reputation lookup
        /// depends on the order of the later entries.
        /// </summary>
        public static List<Level> listLevels;
        public static List<TutorialPart> listTutorialParts;
        public static List<WarningPart> listWarningParts;
        //---



        //----------------------  CREATE AVAILABLE ASSIGNMENTS  ----------------------
        static Dictionary<string, int> availableAssignsDict;

        /// <summary>
        /// Refills company.listOfAvailableAssignments with up to numAssignments offers and returns
        /// a Warning describing the result. Without isRightClick, the company ships one of its OUT
        /// goods to another company that accepts that good type. With isRightClick, another company
        /// ships one of this company's IN goods to it, and the offer is flagged true. Each pass
        /// draws a good at random, checks it against the selected driver's truck type and any
        /// attached trailer type, then draws a partner at random. Repeated calls therefore give
        /// different offers, and one call may offer the same good more than once.
        /// </summary>
        public static Warning generateAvailableAssignments(int numAssignments, Company company, bool isRightClick)
        {
            // The list is replaced before any check. Every early Warning return therefore leaves
            // the company with an empty offer list, not the offers from an earlier call.
            company.listOfAvailableAssignments = new List<AvailableAssignment>();

            // Offers are built for the driver chosen in the logistics menu, who gets the accepted job.
            Driver driver = Base.Profiles.listDrivers[Base.script_Menu_Company_Logistics.driverIndex];

            // check for no trucks and trailer bought
            if (driver.currentBoughtTruckIndex < 0)
            {
                // A driver without a bought truck carries a negative truck index. Nothing is
                // generated, and the caller gets this warning before any list is read.
                return Warning.SelectedDriverHasNoTruck;
            }
            else
            {
                // A truck whose generalTruckTypeID is 1 must have a trailer attached. Trucks of
                // any other general type pass this check with or without a trailer.
                if (Base.Profiles.listBoughtTrucks[driver.currentBoughtTruckIndex].truck.generalTruckTypeID == 1)
                {
                    BoughtTruck boughtTruck = Base.Profiles.listBoughtTrucks[driver.currentBoughtTruckIndex];

                    // A currentBoughtTrailerIndex below zero means no trailer is attached. The
                    // trailer lookup further down relies on the same convention.
                    if (boughtTruck != null && boughtTruck.currentBoughtTrailerIndex < 0)
                    {
                        return Warning.SemiTruckSelectedButNoTrailer;
                    }
                }
            }


            // create assignments
            int failCount = 0;
            // Each pass adds at most one offer, and a skipped pass is not retried, so
            // numAssignments is only an upper bound. With numAssignments of zero or less the loop
            // never runs, and the method ends with CompanyHasNoAvailalableAssignments.
            for (int i = 0; i < numAssignments; i++)
            {
                // get random good

                int got = 0;

                if (!isRightClick)
                {
                    // Left-click offers draw from the goods the company ships, right-click offers
                    // from the goods it receives. generateListOfPossibleGoodsForCompanies builds
                    // both lists during init.
                    got = company.listOfPossibleGoodsOUT.Count;
                }
                else
                {
                    got = company.listOfPossibleGoodsIN.Count;
                }

                
                // The count cannot change between passes. An empty goods list therefore returns on
                // the very first pass, before any offer exists.
                if (got == 0)
                {
                    return Warning.CompanyHasNoAvailalableAssignments;
                }

              

                // Unity's integer Random.Range excludes its upper bound. With 4 goods the index is
                // 0, 1, 2 or 3, so the list access below is always in range.
                int rnd_MainGood = Random.Range(0, got);

                Good mainGood = null;

                if (!isRightClick)
                {
                    // The drawn good is kept for the rest of the pass. Only its GoodTypeID matters
                    // for the truck, trailer and partner checks that follow.
                    mainGood = company.listOfPossibleGoodsOUT[rnd_MainGood];
                }

                if (isRightClick)
                {
                    mainGood = company.listOfPossibleGoodsIN[rnd_MainGood];
                }




                //----------------

                BoughtTruck boughtTruck = Base.Profiles.listBoughtTrucks[driver.currentBoughtTruckIndex];

               

                // The truck type comes from the catalogue Truck held by the bought truck. The
                // bought truck record does not carry the type itself.
                int truckTypeID = boughtTruck.truck.TruckTypeID;

                // getTruckTypeByID scans listTruckTypes in order and returns the first type with
                // this id.
                TruckType truckType = EcoSystem.getTruckTypeByID(truckTypeID);

                // Good types are compared by GoodTypeID, so any good of an allowed type passes. A
                // negative index marks the type as not allowed.
                int indexOf_MainGood_TruckType = truckType.getAllowedGoodTypeIndexByID(mainGood.GoodTypeID);


                // Stays -1 when no trailer is attached. The skip test below reads it only when a
                // trailer index is present, so the default cannot block a truck without a trailer.
                int indexOf_MainGood_TrailerType = -1;

                // Runs only when a trailer is attached, so the trailer list is never indexed with
                // a negative value here.
                if (Base.Profiles.listBoughtTrucks[driver.currentBoughtTruckIndex].currentBoughtTrailerIndex >= 0)
                {
                    // The value is used as a position in Base.Profiles.listBoughtTrailer, not as a
                    // catalogue id.
                    int trailerID = boughtTruck.currentBoughtTrailerIndex;

                    BoughtTrailer boughtTrailer = Base.Profiles.listBoughtTrailer[trailerID];
                    // The trailer type comes from the catalogue Trailer that the bought trailer
                    // refers to, in the same way as the truck lookup above.
                    int trailerTypeID = boughtTrailer.trailer.TrailerTypeID;

                    TrailerType trailerType = EcoSystem.getTrailerTypeByID(trailerTypeID);
                    // An attached trailer that cannot carry the drawn good type gives a negative
                    // index here. The pass is then skipped even when the truck type allows the
                    // good.
                    indexOf_MainGood_TrailerType = trailerType.getAllowedGoodTypeIndexByID(mainGood.GoodTypeID);
                }



                // A good type that the truck type or the attached trailer type does not allow
                // gives no offer in this pass.
                if (indexOf_MainGood_TruckType < 0 || (boughtTruck.currentBoughtTrailerIndex >= 0 && indexOf_MainGood_TrailerType < 0))
                {
                    continue;
                }

                // create lists

                List<Company> validCompanies_IN = new List<Company>();
                // Only one of the two lists is filled in a pass: receivers for left-click offers,
                // providers for right-click offers.
                List<Company> validCompanies_OUT = new List<Company>();


                //compare which company can accept or provide this good
                for (int index_Company = 0, got_Company = EcoSystem.listCompanies.Count; index_Company < got_Company; index_Company++)
                {
                    Company c = EcoSystem.listCompanies[index_Company];

                    // The company is never paired with itself. If no other company handles the
                    // drawn good type, the pass yields no offer.
                    if (c == company)
                    {
                        continue;
                    }


                    // Both counts are taken for every company, but only the one matching
                    // isRightClick is read below.
                    int got_Good = c.listOfPossibleGoodsIN.Count;
                    int got_GoodOut = c.listOfPossibleGoodsOUT.Count;


                    if (!isRightClick)
                    {
                        // A company is added once per matching IN good, not once per company. With
                        // three goods of the drawn type it appears three times, so it is three
                        // times as likely to be picked as a company with one such good.
                        for (int index_Good = 0; index_Good < got_Good; index_Good++)
                        {


                            //if the good is accepted, add the company to "valid receiver" list
                            if (!isRightClick && mainGood.GoodTypeID == c.listOfPossibleGoodsIN[index_Good].GoodTypeID)
                            {
                                validCompanies_IN.Add(c);
                            }

                        }
                    }

                    if (isRightClick)
                    {
                        // Uses the same weighting as the receiver loop: each OUT good of the drawn
                        // type adds the company once more to the provider list.
                        for (int index_GoodOut = 0; index_GoodOut < got_GoodOut; index_GoodOut++)
                        {
                            //if the good is provided, add the company to "valid provider" list
                            if (mainGood.GoodTypeID == c.listOfPossibleGoodsOUT[index_GoodOut].GoodTypeID)
                            {
                                validCompanies_OUT.Add(c);
                            }

                        }
                    }

                }


                if (!isRightClick)
                {
                    // With no receiver for this good type, the pass ends without an offer. Later
                    // passes may still draw a different good that does have one.
                    if (validCompanies_IN.Count == 0)
                    {
                        continue;
                    }


                    // The draw runs over the weighted list. With entries [A, A, B], company A is
                    // picked two times in three.
                    int rnd_Receiver = Random.Range(0, validCompanies_IN.Count);

                    // The company is passed first, the receiver second, with false. The
                    // right-click branch reverses the roles, passing the provider first, the
                    // company second, and true.
                    company.listOfAvailableAssignments.Add(new AvailableAssignment(company, validCompanies_IN[rnd_Receiver], mainGood, false));

                    // failCount is raised for each offer added. After the loop it is zero only
                    // when no pass produced an offer.
                    failCount++;

                }

                if (isRightClick)
                {
                    if (validCompanies_OUT.Count == 0)
                    {
                        continue;
                    }


                    // Draws the provider the same way as the receiver above, over the weighted
                    // provider list and with the same exclusive upper bound.
                    int rnd_Provider = Random.Range(0, validCompanies_OUT.Count);
                    // Here the other company is the source and this company the destination. The
                    // final true marks the offer as made from the receiving side.
                    company.listOfAvailableAssignments.Add(new AvailableAssignment(validCompanies_OUT[rnd_Provider], company, mainGood, true));

                    failCount++;
                }

            }


            //return if main good and assignment creation failed
            if (failCount == 0)
            {
                // Reached when every pass was skipped. Causes include a truck or trailer type that
                // allows none of the drawn good types, or no other company handling them.
                return Warning.CompanyHasNoAvailalableAssignments;
            }

            // At least one offer was added, though there may be fewer than numAssignments.
            return Warning.NoWarning;

        }


        /// <summary>
        /// Builds the whole catalogue from scratch. A second call replaces every list with a new
        /// empty one before reloading, so entries are never appended twice.
        /// </summary>
        public static void init()
        {
            listHeadquarter = new List<Headquarter>();
            listRegion = new List<Region>();
            listTrailerTypes = new List<TrailerType>();
            listTruckTypes = new List<TruckType>();
            listGoodTypes = new List<GoodType>();
            listTrailer = new List<Trailer>();
            listTrucks = new List<Truck>();
            listGoods = new List<Good>();
            listCompanies = new List<Company>();
            listDriverLicences = new List<DriverLicence>();
            listEmployees = new List<Employee>();
            listMails = new List<Mail>();
            listLevels = new List<Level>();
            listTutorialParts = new List<TutorialPart>();
            listWarningParts = new List<WarningPart>();

            //placeholder for new created drivers
            listEmployees.Add(new Employee(0, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0, string.Empty, string.Empty, 0, 0, 0));


            // The blank employee added just before is entry 0, so employees from the file start at
            // index 1. The blank entry has id 0, so getEmployeeByID(0) returns it before any file
            // employee with id 0.
            loadDataFromXML();

            // Must run after loadDataFromXML, because it reads listGoods and the allowed good
            // types that parsing attached to each company. If the file was missing, listCompanies
            // is empty and this step does nothing.
            generateListOfPossibleGoodsForCompanies();


        }
        //-------


        private static void generateListOfPossibleGoodsForCompanies()
        {
            // For every company, expands the good types it accepts and ships into concrete Good
            // lists drawn from listGoods. Both lists are recreated on each call, so repeating the
            // call does not duplicate entries.
            for (int index_Company = 0, got_Company = listCompanies.Count; index_Company < got_Company; index_Company++)
            {
                Company company = listCompanies[index_Company];

                // A fresh list replaces any earlier one, so goods from a previous run never carry
                // over.
                company.listOfPossibleGoodsIN = new List<Good>();


                // Order follows the allowed types first and listGoods second. With IN types [3,
                // 5], goods A and B of type 3 and good C of type 5, the list becomes [A, B, C]. A
                // type listed twice adds its goods twice, which doubles their chance in the random
                // draw of generateAvailableAssignments.
                for (int index_In = 0, got_In = company.listAllowedGoodTypeIN.Count; index_In < got_In; index_In++)
                {
                    AllowedGoodType ag = company.listAllowedGoodTypeIN[index_In];

                    for (int index_Good = 0, got_Good = listGoods.Count; index_Good < got_Good; index_Good++)
                    {
                        Good good = listGoods[index_Good];

                        // Matching uses GoodTypeID alone. A type with no goods adds nothing, and a
                        // good whose type no company lists never reaches any company's list.
                        if (good.GoodTypeID == ag.goodTypeID)
                        {
                            //--- JACKPOT!!!
                            company.listOfPossibleGoodsIN.Add(good);
                        }
                    }
                }

                // The OUT list is built with the same two loops from listAllowedGoodTypeOUT, with
                // the same ordering and duplicate behaviour as the IN list.
                company.listOfPossibleGoodsOUT = new List<Good>();

                for (int index_Out = 0, got_Out = company.listAllowedGoodTypeOUT.Count; index_Out < got_Out; index_Out++)
                {
                    AllowedGoodType ag = company.listAllowedGoodTypeOUT[index_Out];

                    for (int index_Good = 0, got_Good = listGoods.Count; index_Good < got_Good; index_Good++)
                    {
                        Good good = listGoods[index_Good];

                        if (good.GoodTypeID == ag.goodTypeID)
                        {
                            //--- JACKPOT!!!
                            company.listOfPossibleGoodsOUT.Add(good);
                        }
                    }
                }
            }

            
        }











        //----------------------------  XML PARSER  
        private static void loadDataFromXML()
        {
            // Reads the file named by Core.path_EconomyDataWithFullname and appends one object per
            // recognised element to the static lists, in document order. A missing file is only
            // logged: no exception is raised, and the lists stay as init left them.
            if (!File.Exists(Core.path_EconomyDataWithFullname))
            {
                // This log line is the only trace of a missing file. Callers get no return value
                // or exception to test.
                Debug.Log("not found: " + Core.path_EconomyDataWithFullname);
                return;
            }

            // The reader moves forward through the file without going back. Child elements such as
            // TrailerType_allowedGoodType therefore attach to the most recently added parent
            // instead of searching for it.
            XmlReader reader = XmlReader.Create(Core.path_EconomyDataWithFullname);


            //======================================================read all values
            while (reader.Read())
            {
                // Every default is declared inside the loop, so each node starts from fresh
                // values. An attribute missing from one element never inherits the value read for
                // an earlier element.
                string readValue_Headquarter_id = "0";
                // useIt defaults to True, so a Headquarter without that attribute counts as used.
                string readValue_Headquarter_useIt = "True";
                string readValue_Headquarter_name = string.Empty;
                string readValue_Headquarter_eco_name = string.Empty;
                string readValue_Headquarter_quadX = "0";
                string readValue_Headquarter_quadZ = "0";
                string readValue_Headquarter_truckPosX = "0";
                string readValue_Headquarter_truckPosY = "0";
                string readValue_Headquarter_truckPosZ = "0";
                string readValue_Headquarter_truckRotX = "0";
                string readValue_Headquarter_truckRotY = "0";
                string readValue_Headquarter_truckRotZ = "0";
                string readValue_Headquarter_justBoughtTruck_quadX = "0";
                string readValue_Headquarter_justBoughtTruck_quadZ = "0";
                string readValue_Headquarter_justBoughtTruck_posX = "0";
                string readValue_Headquarter_justBoughtTruck_posY = "0";
                string readValue_Headquarter_justBoughtTruck_posZ = "0";
                string readValue_Headquarter_justBoughtTruck_rotX = "0";
                string readValue_Headquarter_justBoughtTruck_rotY = "0";
                string readValue_Headquarter_justBoughtTruck_rotZ = "0";
                string readValue_Headquarter_justBoughtTrailer_quadX = "0";
                string readValue_Headquarter_justBoughtTrailer_quadZ = "0";
                string readValue_Headquarter_justBoughtTrailer_posX = "0";
                string readValue_Headquarter_justBoughtTrailer_posY = "0";
                string readValue_Headquarter_justBoughtTrailer_posZ = "0";
                string readValue_Headquarter_justBoughtTrailer_rotX = "0";
                string readValue_Headquarter_justBoughtTrailer_rotY = "0";
                string readValue_Headquarter_justBoughtTrailer_rotZ = "0";
                string readValue_Headquarter_truckDriverPosX = "0";
                string readValue_Headquarter_truckDriverPosY = "0";
                string readValue_Headquarter_truckDriverPosZ = "0";
                string readValue_Headquarter_truckDriverRotX = "0";
                string readValue_Headquarter_truckDriverRotY = "0";
                string readValue_Headquarter_truckDriverRotZ = "0";
                string readValue_Headquarter_regionID = "0";
                string readValue_Headquarter_spriteLogo_Path = string.Empty;
                string readValue_Headquarter_spriteLogo_ContentSourceID = "0";



                string readValue_Region_id = "0";
                string readValue_Region_name = string.Empty;
                string readValue_Region_eco_name = string.Empty;
                string readValue_Region_desc = string.Empty;




                string readValue_TrailerType_id = "0";
                string readValue_TrailerType_name = string.Empty;
                string readValue_TrailerType_eco_name = string.Empty;
                string readValue_TrailerType_desc = string.Empty;


                // Child element values default to "0". A child element without attributes still
                // parses, giving an entry with id 0 and type id 0.
                string readValue_TrailerType_allowedGoodType_id = "0";
                string readValue_TrailerType_allowedGoodType_goodTypeID = "0";


                string readValue_TruckType_id = "0";
                string readValue_TruckType_name = string.Empty;
                string readValue_TruckType_eco_name = string.Empty;
                string readValue_TruckType_desc = string.Empty;

                string readValue_TruckType_allowedTrailerType_id = "0";
                string readValue_TruckType_allowedTrailerType_trailerTypeID = "0";

                string readValue_TruckType_allowedGoodType_id = "0";
                string readValue_TruckType_allowedGoodType_goodTypeID = "0";


                string readValue_GoodType_id = "0";
                string readValue_GoodType_name = string.Empty;
                string readValue_GoodType_eco_name = string.Empty;
                string readValue_GoodType_desc = string.Empty;
                // bool.Parse ignores case and surrounding white space. The lower-case default and
                // file values such as True or false all parse, but any other word throws
                // FormatException.
                string readValue_GoodType_specialPermission = "false";

                string readValue_GoodType_neededDriverLicence_id = "0";
                string readValue_GoodType_neededDriverLicence_driverLicenceID = "0";



                string readValue_Trailer_id = "0";
                string readValue_Trailer_name = string.Empty;
                string readValue_Trailer_eco_name = string.Empty;
                string readValue_Trailer_ingameDesc = string.Empty;
                string readValue_Trailer_eco_ingameDesc = string.Empty;
                string readValue_Trailer_desc = string.Empty;
                string readValue_Trailer_price = "0";
                string readValue_Trailer_maxLoadCapacity = "0";
                string readValue_Trailer_pathPrefab_Drawbar = string.Empty;
                string readValue_Trailer_zDelta_Drawbar = "0";
                string readValue_Trailer_Drawbar_ContentSourceID = "0";
                string readValue_Trailer_pathPrefab_DrawbarDrawbar = string.Empty;
                string readValue_Trailer_zDelta_DrawbarDrawbar = "0";
                string readValue_Trailer_yOffset_DrawbarDrawbar = "0";
                string readValue_Trailer_rotX_DrawbarDrawbar = "0";
                string readValue_Trailer_DrawbarDrawbar_ContentSourceID = "0";
                string readValue_Trailer_pathPrefab_DrawbarFrontaxle = string.Empty;
                string readValue_Trailer_zDelta_DrawbarFrontaxle = "0";
                string readValue_Trailer_yOffset_DrawbarFrontaxle = "0";
                string readValue_Trailer_DrawbarFrontaxle_ContentSourceID = "0";
                string readValue_Trailer_generalTrailerTypeID = "0";
                string readValue_Trailer_spriteBrandLogo_Path = string.Empty;
                string readValue_Trailer_spriteBrandLogo_ContentSourceID = "0";
                string readValue_Trailer_spriteBigPreview_Path = string.Empty;
                string readValue_Trailer_spriteBigPreview_ContentSourceID = "0";
                string readValue_Trailer_TrailerTypeID = "0";

                string readValue_Truck_id = "0";
                string readValue_Truck_name = string.Empty;
                string readValue_Truck_eco_name = string.Empty;
                string readValue_Truck_ingameDesc = string.Empty;
                string readValue_Truck_eco_ingameDesc = string.Empty;
                string readValue_Truck_desc = string.Empty;
                string readValue_Truck_price = "0";
                string readValue_Truck_maxLoadCapacity = "0";
                string readValue_Truck_maxTowMass = "0";
                string readValue_Truck_pathPrefab_Truck = string.Empty;
                string readValue_Truck_Truck_ContentSourceID = "0";
                string readValue_Truck_generalTruckTypeID = "0";
                string readValue_Truck_spriteBrandLogo_Path = string.Empty;
                string readValue_Truck_spriteBrandLogo_ContentSourceID = "0";
                string readValue_Truck_spriteBigPreview_Path = string.Empty;
                string readValue_Truck_spriteBigPreview_ContentSourceID = "0";
                string readValue_Truck_TruckTypeID = "0";


                string readValue_Good_id = "0";
                string readValue_Good_name = string.Empty;
                string readValue_Good_eco_name = string.Empty;
                string readValue_Good_desc = string.Empty;
                string readValue_Good_GoodTypeID = "0";
                string readValue_Good_price = "0";
                string readValue_Good_weight = "0";
                string readValue_Good_width = "0";
                string readValue_Good_length = "0";
                string readValue_Good_pathPrefab = string.Empty;
                string readValue_Good_minItemCount = "0";
                string readValue_Good_maxItemCount = "0";
                string readValue_Good_spriteLogo_Path = string.Empty;
                string readValue_Good_spriteLogo_ContentSourceID = "0";

                string readValue_Company_id = "0";
                string readValue_Company_name = string.Empty;
                string readValue_Company_eco_name = string.Empty;
                string readValue_Company_location = string.Empty;
                string readValue_Company_regionID = "0";
                string readValue_Company_desc = string.Empty;
                string readValue_Company_quadX = "0";
                string readValue_Company_quadZ = "0";
                string readValue_Company_posX = "0";
                string readValue_Company_posY = "0";
                string readValue_Company_posZ = "0";
                string readValue_Company_rotX = "0";
                string readValue_Company_rotY = "0";
                string readValue_Company_rotZ = "0";
                // These offsets default to "0.0" and are parsed with float.Parse using the
                // invariant culture, so the dot is read as the decimal separator on any system.
                string readValue_Company_triggerPosOffsetX = "0.0";
                string readValue_Company_triggerPosOffsetY = "0.0";
                string readValue_Company_triggerPosOffsetZ = "0.0";
                string readValue_Company_triggerPosOffsetX_FreightDocument = "0.0";
                string readValue_Company_triggerPosOffsetY_FreightDocument = "0.0";
                string readValue_Company_triggerPosOffsetZ_FreightDocument = "0.0";
                string readValue_Company_spriteLogo_Path = string.Empty;
                string readValue_Company_spriteLogo_ContentSourceID = "0";
                string readValue_Company_vehicleSpawnPosX = "0";
                string readValue_Company_vehicleSpawnPosY = "0";
                string readValue_Company_vehicleSpawnPosZ = "0";
                string readValue_Company_vehicleSpawnRotX = "0";
                string readValue_Company_vehicleSpawnRotY = "0";
                string readValue_Company_vehicleSpawnRotZ = "0";


                string readValue_Company_allowedGoodTypeIN_id = "0";
                string readValue_Company_allowedGoodTypeIN_goodTypeID = "0";
                string readValue_Company_allowedGoodTypeOUT_id = "0";
                string readValue_Company_allowedGoodTypeOUT_goodTypeID = "0";


                string readValue_DriverLicence_id = "0";
                string readValue_DriverLicence_name = string.Empty;
                string readValue_DriverLicence_eco_name = string.Empty;
                string readValue_DriverLicence_price = "0";
                string readValue_DriverLicence_desc = string.Empty;
                string readValue_DriverLicence_spriteLogo_Path = string.Empty;
                string readValue_DriverLicence_spriteLogo_ContentSourceID = "0";

                string readValue_Employee_id = "0";
                string readValue_Employee_name = string.Empty;
                string readValue_Employee_ingameDesc = string.Empty;
                string readValue_Employee_eco_ingameDesc = string.Empty;
                string readValue_Employee_monthlySalary = "0";
                string readValue_Employee_desc = string.Empty;
                string readValue_Employee_spriteLogo_Path = string.Empty;
                string readValue_Employee_spriteLogo_ContentSourceID = "0";
                string readValue_Employee_spriteBigPreview_Path = string.Empty;
                string readValue_Employee_spriteBigPreview_ContentSourceID = "0";
                string readValue_Employee_smallImageIndex = "0";
                string readValue_Employee_bigImageIndex = "0";



                string readValue_Mail_id = "0";
                string readValue_Mail_availableAtLevel = "0";
                // useLevel defaults to False, so a Mail without it is skipped by the level-up loop
                // in getLevelByReputation.
                string readValue_Mail_useLevel = "False";
                string readValue_Mail_senderName = string.Empty;
                string readValue_Mail_eco_senderName = string.Empty;
                string readValue_Mail_senderImageIndex = "0";
                string readValue_Mail_subject = string.Empty;
                string readValue_Mail_eco_subject = string.Empty;
                string readValue_Mail_message = string.Empty;
                string readValue_Mail_eco_message = string.Empty;


                string readValue_Level_id = "0";
                string readValue_Level_level = "0";
                string readValue_Level_availableAtReputation = "0";
                string readValue_Level_maxAllowedTrucks = "0";
                string readValue_Level_maxAllowedTrailer = "0";
                string readValue_Level_maxAllowedEmployees = "0";


                string readValue_TutorialPart_id = "0";
                string readValue_TutorialPart_name = string.Empty;
                string readValue_TutorialPart_tut_name = string.Empty;
                // Both tutorial action flags default to True when the attribute is absent.
                string readValue_TutorialPart_useIt_action0 = "True";
                string readValue_TutorialPart_tut_name_action0 = string.Empty;
                string readValue_TutorialPart_rewiredConstant_action0 = string.Empty;
                string readValue_TutorialPart_useIt_action1 = "True";
                string readValue_TutorialPart_tut_name_action1 = string.Empty;
                string readValue_TutorialPart_rewiredConstant_action1 = string.Empty;
                string readValue_TutorialPart_desc = string.Empty;



                string readValue_WarningPart_id = "0";
                string readValue_WarningPart_name = string.Empty;
                string readValue_WarningPart_warning_name = string.Empty;
                string readValue_WarningPart_desc = string.Empty;
                



                // Only element start nodes are handled. Text, comments, end tags and white space
                // pass by, as do elements whose name matches no case below.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // A C# switch on a string compares exactly and case-sensitively. An element
                    // name with a typo or different casing is skipped without any message.
                    switch (reader.Name)
                    {
                        //================ HEADQUARTER
                        case "Headquarter":

                            // An element without attributes still produces an object, built
                            // entirely from the defaults declared above.
                            if (reader.HasAttributes)
                            {

                                // MoveToNextAttribute walks the element's attributes in file
                                // order, and any name not tested below is ignored. The next
                                // reader.Read call leaves the attributes and continues with the
                                // following node.
                                while (reader.MoveToNextAttribute())
                                {

                                    // The tests are separate ifs rather than else-ifs, so every
                                    // name is compared for each attribute. Because all the names
                                    // differ, one attribute sets at most one value.
                                    if (reader.Name == "id")
                                    {
                                        readValue_Headquarter_id = reader.Value;
                                    }

                                    if (reader.Name == "useIt")
                                    {
                                        readValue_Headquarter_useIt = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_Headquarter_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_Headquarter_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "quadX")
                                    {
                                        readValue_Headquarter_quadX = reader.Value;
                                    }

                                    if (reader.Name == "quadZ")
                                    {
                                        readValue_Headquarter_quadZ = reader.Value;
                                    }

                                    if (reader.Name == "truckPosX")
                                    {
                                        readValue_Headquarter_truckPosX = reader.Value;
                                    }

                                    if (reader.Name == "truckPosY")
                                    {
                                        readValue_Headquarter_truckPosY = reader.Value;
                                    }

                                    if (reader.Name == "truckPosZ")
                                    {
                                        readValue_Headquarter_truckPosZ = reader.Value;
                                    }

                                    if (reader.Name == "truckRotX")
                                    {
                                        readValue_Headquarter_truckRotX = reader.Value;
                                    }

                                    if (reader.Name == "truckRotY")
                                    {
                                        readValue_Headquarter_truckRotY = reader.Value;
                                    }

                                    if (reader.Name == "truckRotZ")
                                    {
                                        readValue_Headquarter_truckRotZ = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTruck_quadX")
                                    {
                                        readValue_Headquarter_justBoughtTruck_quadX = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTruck_quadZ")
                                    {
                                        readValue_Headquarter_justBoughtTruck_quadZ = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTruck_posX")
                                    {
                                        readValue_Headquarter_justBoughtTruck_posX = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTruck_posY")
                                    {
                                        readValue_Headquarter_justBoughtTruck_posY = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTruck_posZ")
                                    {
                                        readValue_Headquarter_justBoughtTruck_posZ = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTruck_rotX")
                                    {
                                        readValue_Headquarter_justBoughtTruck_rotX = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTruck_rotY")
                                    {
                                        readValue_Headquarter_justBoughtTruck_rotY = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTruck_rotZ")
                                    {
                                        readValue_Headquarter_justBoughtTruck_rotZ = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTrailer_quadX")
                                    {
                                        readValue_Headquarter_justBoughtTrailer_quadX = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTrailer_quadZ")
                                    {
                                        readValue_Headquarter_justBoughtTrailer_quadZ = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTrailer_posX")
                                    {
                                        readValue_Headquarter_justBoughtTrailer_posX = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTrailer_posY")
                                    {
                                        readValue_Headquarter_justBoughtTrailer_posY = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTrailer_posZ")
                                    {
                                        readValue_Headquarter_justBoughtTrailer_posZ = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTrailer_rotX")
                                    {
                                        readValue_Headquarter_justBoughtTrailer_rotX = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTrailer_rotY")
                                    {
                                        readValue_Headquarter_justBoughtTrailer_rotY = reader.Value;
                                    }

                                    if (reader.Name == "justBoughtTrailer_rotZ")
                                    {
                                        readValue_Headquarter_justBoughtTrailer_rotZ = reader.Value;
                                    }

                                    if (reader.Name == "truckDriverPosX")
                                    {
                                        readValue_Headquarter_truckDriverPosX = reader.Value;
                                    }

                                    if (reader.Name == "truckDriverPosY")
                                    {
                                        readValue_Headquarter_truckDriverPosY = reader.Value;
                                    }

                                    if (reader.Name == "truckDriverPosZ")
                                    {
                                        readValue_Headquarter_truckDriverPosZ = reader.Value;
                                    }

                                    if (reader.Name == "truckDriverRotX")
                                    {
                                        readValue_Headquarter_truckDriverRotX = reader.Value;
                                    }

                                    if (reader.Name == "truckDriverRotY")
                                    {
                                        readValue_Headquarter_truckDriverRotY = reader.Value;
                                    }

                                    if (reader.Name == "truckDriverRotZ")
                                    {
                                        readValue_Headquarter_truckDriverRotZ = reader.Value;
                                    }

                                    if (reader.Name == "regionID")
                                    {
                                        readValue_Headquarter_regionID = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_Path")
                                    {
                                        readValue_Headquarter_spriteLogo_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_ContentSourceID")
                                    {
                                        readValue_Headquarter_spriteLogo_ContentSourceID = reader.Value;
                                    }                                    

                                }
                            }

                            // All parsing happens here, after every attribute is collected. An int
                            // or bool that does not parse throws FormatException out of
                            // loadDataFromXML, stopping the load with earlier elements already in
                            // the lists. Floats use the invariant culture, so a dot is always the
                            // decimal separator. The int values go through int.Parse without a
                            // culture and so use the current one.
                            listHeadquarter.Add(
                            new Headquarter(
                                int.Parse(readValue_Headquarter_id),
                                bool.Parse(readValue_Headquarter_useIt),
                                readValue_Headquarter_name,
                                readValue_Headquarter_eco_name,
                                int.Parse(readValue_Headquarter_quadX),
                                int.Parse(readValue_Headquarter_quadZ),
                                float.Parse(readValue_Headquarter_truckPosX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckPosY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckPosZ, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckRotX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckRotY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckRotZ, CultureInfo.InvariantCulture),
                                int.Parse(readValue_Headquarter_justBoughtTruck_quadX),
                                int.Parse(readValue_Headquarter_justBoughtTruck_quadZ),
                                float.Parse(readValue_Headquarter_justBoughtTruck_posX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTruck_posY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTruck_posZ, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTruck_rotX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTruck_rotY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTruck_rotZ, CultureInfo.InvariantCulture),
                                int.Parse(readValue_Headquarter_justBoughtTrailer_quadX),
                                int.Parse(readValue_Headquarter_justBoughtTrailer_quadZ),
                                float.Parse(readValue_Headquarter_justBoughtTrailer_posX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTrailer_posY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTrailer_posZ, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTrailer_rotX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTrailer_rotY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_justBoughtTrailer_rotZ, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckDriverPosX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckDriverPosY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckDriverPosZ, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckDriverRotX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckDriverRotY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Headquarter_truckDriverRotZ, CultureInfo.InvariantCulture),
                                int.Parse(readValue_Headquarter_regionID),
                                readValue_Headquarter_spriteLogo_Path,
                                int.Parse(readValue_Headquarter_spriteLogo_ContentSourceID)
                                ));


                            break;






                        //================ Region
                        case "Region":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Region_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_Region_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_Region_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_Region_desc = reader.Value;
                                    }
                                }
                            }

                            // A Region stores only its id and three texts. Headquarters and
                            // companies carry their own regionID values, which this parser does
                            // not check against this list.
                            listRegion.Add(
                            new Region(
                                int.Parse(readValue_Region_id),
                                readValue_Region_name,
                                readValue_Region_eco_name,
                                readValue_Region_desc
                                ));


                            break;






                        //================ TrailerTypes
                        case "TrailerType":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_TrailerType_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_TrailerType_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_TrailerType_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_TrailerType_desc = reader.Value;
                                    }
                                }
                            }

                            // Each TrailerType is appended before its child elements are read, so
                            // the allowed good types that follow it in the file can find it as the
                            // last entry.
                            listTrailerTypes.Add(
                            new TrailerType(
                                int.Parse(readValue_TrailerType_id),
                                readValue_TrailerType_name,
                                readValue_TrailerType_eco_name,
                                readValue_TrailerType_desc
                                ));


                            break;




                        // Child element of a TrailerType. It carries only its own id and a good
                        // type id, both parsed as integers.
                        case "TrailerType_allowedGoodType":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_TrailerType_allowedGoodType_id = reader.Value;
                                    }

                                    if (reader.Name == "goodTypeID")
                                    {
                                        readValue_TrailerType_allowedGoodType_goodTypeID = reader.Value;
                                    }
                                }
                            }

                            // Attached to the last TrailerType appended so far, so these elements
                            // must follow their TrailerType in the file. If one appears before any
                            // TrailerType, the index is -1 and the access throws
                            // ArgumentOutOfRangeException.
                            listTrailerTypes[listTrailerTypes.Count - 1].listAllowedGoodType.Add(new AllowedGoodType(int.Parse(readValue_TrailerType_allowedGoodType_id), int.Parse(readValue_TrailerType_allowedGoodType_goodTypeID)));

                            break;







                        //================ TruckTypes
                        case "TruckType":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_TruckType_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_TruckType_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_TruckType_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_TruckType_desc = reader.Value;
                                    }
                                }
                            }

                            // Appended before its children, like TrailerType. The allowed trailer
                            // type and good type elements after it in the file are added to this
                            // entry.
                            listTruckTypes.Add(
                            new TruckType(
                                int.Parse(readValue_TruckType_id),
                                readValue_TruckType_name,
                                readValue_TruckType_eco_name,
                                readValue_TruckType_desc
                                ));


                            break;



                        // Child element of a TruckType, holding its own id and the id of a trailer
                        // type. Nothing checks that id against listTrailerTypes here.
                        case "TruckType_allowedTrailerType":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_TruckType_allowedTrailerType_id = reader.Value;
                                    }

                                    if (reader.Name == "trailerTypeID")
                                    {
                                        readValue_TruckType_allowedTrailerType_trailerTypeID = reader.Value;
                                    }
                                }
                            }

                            // Allowed trailer types go to the most recent TruckType, under the
                            // same rule as the trailer child elements: a TruckType must come first
                            // in the file.
                            listTruckTypes[listTruckTypes.Count - 1].listAllowedTrailerType.Add(new AllowedTrailerType(int.Parse(readValue_TruckType_allowedTrailerType_id), int.Parse(readValue_TruckType_allowedTrailerType_trailerTypeID)));

                            break;



                        // Child element of a TruckType listing one good type that trucks of that
                        // type may carry.
                        case "TruckType_allowedGoodType":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_TruckType_allowedGoodType_id = reader.Value;
                                    }

                                    if (reader.Name == "goodTypeID")
                                    {
                                        readValue_TruckType_allowedGoodType_goodTypeID = reader.Value;
                                    }
                                }
                            }

                            // Allowed good types also go to the most recent TruckType. An element
                            // placed before any TruckType makes the index -1 and throws.
                            listTruckTypes[listTruckTypes.Count - 1].listAllowedGoodType.Add(new AllowedGoodType(int.Parse(readValue_TruckType_allowedGoodType_id), int.Parse(readValue_TruckType_allowedGoodType_goodTypeID)));

                            break;







                        //================GoodTypes
                        case "GoodType":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_GoodType_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_GoodType_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_GoodType_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_GoodType_desc = reader.Value;
                                    }

                                    if (reader.Name == "specialPermission")
                                    {
                                        readValue_GoodType_specialPermission = reader.Value;
                                    }
                                }
                            }

                            // specialPermission goes through bool.Parse. Any value other than true
                            // or false, in any casing, throws and stops the load.
                            listGoodTypes.Add(
                            new GoodType(
                                int.Parse(readValue_GoodType_id),
                                readValue_GoodType_name,
                                readValue_GoodType_eco_name,
                                readValue_GoodType_desc,
                                bool.Parse(readValue_GoodType_specialPermission)
                                ));


                            break;




                        // Child element of a GoodType naming one driver licence id that the good
                        // type needs.
                        case "GoodType_neededDriverLicence":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_GoodType_neededDriverLicence_id = reader.Value;
                                    }

                                    if (reader.Name == "driverLicenceID")
                                    {
                                        readValue_GoodType_neededDriverLicence_driverLicenceID = reader.Value;
                                    }
                                }
                            }

                            // Needed licences attach to the most recent GoodType, so they must
                            // follow it in the file. The licence id is not checked against
                            // listDriverLicences here.
                            listGoodTypes[listGoodTypes.Count - 1].listNeededDriverLicence.Add(new NeededDriverLicence(int.Parse(readValue_GoodType_neededDriverLicence_id), int.Parse(readValue_GoodType_neededDriverLicence_driverLicenceID)));

                            break;




                        //================ Trailer
                        case "Trailer":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Trailer_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_Trailer_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_Trailer_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "ingameDesc")
                                    {
                                        readValue_Trailer_ingameDesc = reader.Value;
                                    }

                                    if (reader.Name == "eco_ingameDesc")
                                    {
                                        readValue_Trailer_eco_ingameDesc = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_Trailer_desc = reader.Value;
                                    }

                                    if (reader.Name == "price")
                                    {
                                        readValue_Trailer_price = reader.Value;
                                    }

                                    if (reader.Name == "maxLoadCapacity")
                                    {
                                        readValue_Trailer_maxLoadCapacity = reader.Value;
                                    }

                                    if (reader.Name == "pathPrefab_Drawbar")
                                    {
                                        readValue_Trailer_pathPrefab_Drawbar = reader.Value;
                                    }

                                    if (reader.Name == "zDelta_Drawbar")
                                    {
                                        readValue_Trailer_zDelta_Drawbar = reader.Value;
                                    }

                                    if (reader.Name == "Drawbar_ContentSourceID")
                                    {
                                        readValue_Trailer_Drawbar_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "pathPrefab_DrawbarDrawbar")
                                    {
                                        readValue_Trailer_pathPrefab_DrawbarDrawbar = reader.Value;
                                    }

                                    if (reader.Name == "zDelta_DrawbarDrawbar")
                                    {
                                        readValue_Trailer_zDelta_DrawbarDrawbar = reader.Value;
                                    }

                                    if (reader.Name == "yOffset_DrawbarDrawbar")
                                    {
                                        readValue_Trailer_yOffset_DrawbarDrawbar = reader.Value;
                                    }

                                    if (reader.Name == "rotX_DrawbarDrawbar")
                                    {
                                        readValue_Trailer_rotX_DrawbarDrawbar = reader.Value;
                                    }

                                    if (reader.Name == "DrawbarDrawbar_ContentSourceID")
                                    {
                                        readValue_Trailer_DrawbarDrawbar_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "pathPrefab_DrawbarFrontaxle")
                                    {
                                        readValue_Trailer_pathPrefab_DrawbarFrontaxle = reader.Value;
                                    }

                                    if (reader.Name == "zDelta_DrawbarFrontaxle")
                                    {
                                        readValue_Trailer_zDelta_DrawbarFrontaxle = reader.Value;
                                    }

                                    if (reader.Name == "yOffset_DrawbarFrontaxle")
                                    {
                                        readValue_Trailer_yOffset_DrawbarFrontaxle = reader.Value;
                                    }

                                    if (reader.Name == "DrawbarFrontaxle_ContentSourceID")
                                    {
                                        readValue_Trailer_DrawbarFrontaxle_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "generalTrailerTypeID")
                                    {
                                        readValue_Trailer_generalTrailerTypeID = reader.Value;
                                    }

                                    if (reader.Name == "spriteBrandLogo_Path")
                                    {
                                        readValue_Trailer_spriteBrandLogo_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteBrandLogo_ContentSourceID")
                                    {
                                        readValue_Trailer_spriteBrandLogo_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "spriteBigPreview_Path")
                                    {
                                        readValue_Trailer_spriteBigPreview_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteBigPreview_ContentSourceID")
                                    {
                                        readValue_Trailer_spriteBigPreview_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "TrailerTypeID")
                                    {
                                        readValue_Trailer_TrailerTypeID = reader.Value;
                                    }
                                }
                            }

                            // Price and the drawbar offsets and rotation are floats read with the
                            // invariant culture. maxLoadCapacity and every ID field are integers,
                            // so a value such as 12.5 in those attributes throws FormatException.
                            listTrailer.Add(
                                new Trailer(
                                    int.Parse(readValue_Trailer_id),
                                    readValue_Trailer_name,
                                    readValue_Trailer_eco_name,
                                    readValue_Trailer_ingameDesc,
                                    readValue_Trailer_eco_ingameDesc,
                                    readValue_Trailer_desc,
                                    float.Parse(readValue_Trailer_price, CultureInfo.InvariantCulture),
                                    int.Parse(readValue_Trailer_maxLoadCapacity),
                                    readValue_Trailer_pathPrefab_Drawbar,
                                    float.Parse(readValue_Trailer_zDelta_Drawbar, CultureInfo.InvariantCulture),
                                    int.Parse(readValue_Trailer_Drawbar_ContentSourceID),
                                    readValue_Trailer_pathPrefab_DrawbarDrawbar,
                                    float.Parse(readValue_Trailer_zDelta_DrawbarDrawbar, CultureInfo.InvariantCulture),
                                    float.Parse(readValue_Trailer_yOffset_DrawbarDrawbar, CultureInfo.InvariantCulture),
                                    float.Parse(readValue_Trailer_rotX_DrawbarDrawbar, CultureInfo.InvariantCulture),
                                    int.Parse(readValue_Trailer_DrawbarDrawbar_ContentSourceID),
                                    readValue_Trailer_pathPrefab_DrawbarFrontaxle,
                                    float.Parse(readValue_Trailer_zDelta_DrawbarFrontaxle, CultureInfo.InvariantCulture),
                                    float.Parse(readValue_Trailer_yOffset_DrawbarFrontaxle, CultureInfo.InvariantCulture),
                                    int.Parse(readValue_Trailer_DrawbarFrontaxle_ContentSourceID),
                                    int.Parse(readValue_Trailer_generalTrailerTypeID),
                                    readValue_Trailer_spriteBrandLogo_Path,
                                    int.Parse(readValue_Trailer_spriteBrandLogo_ContentSourceID),
                                    readValue_Trailer_spriteBigPreview_Path,
                                    int.Parse(readValue_Trailer_spriteBigPreview_ContentSourceID),
                                    int.Parse(readValue_Trailer_TrailerTypeID)
                                ));


                            break;





                        //================ Truck
                        case "Truck":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Truck_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_Truck_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_Truck_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "ingameDesc")
                                    {
                                        readValue_Truck_ingameDesc = reader.Value;
                                    }

                                    if (reader.Name == "eco_ingameDesc")
                                    {
                                        readValue_Truck_eco_ingameDesc = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_Truck_desc = reader.Value;
                                    }

                                    if (reader.Name == "price")
                                    {
                                        readValue_Truck_price = reader.Value;
                                    }

                                    if (reader.Name == "maxLoadCapacity")
                                    {
                                        readValue_Truck_maxLoadCapacity = reader.Value;
                                    }

                                    if (reader.Name == "maxTowMass")
                                    {
                                        readValue_Truck_maxTowMass = reader.Value;
                                    }

                                    if (reader.Name == "pathPrefab_Truck")
                                    {
                                        readValue_Truck_pathPrefab_Truck = reader.Value;
                                    }

                                    if (reader.Name == "Truck_ContentSourceID")
                                    {
                                        readValue_Truck_Truck_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "generalTruckTypeID")
                                    {
                                        readValue_Truck_generalTruckTypeID = reader.Value;
                                    }

                                    if (reader.Name == "spriteBrandLogo_Path")
                                    {
                                        readValue_Truck_spriteBrandLogo_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteBrandLogo_ContentSourceID")
                                    {
                                        readValue_Truck_spriteBrandLogo_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "spriteBigPreview_Path")
                                    {
                                        readValue_Truck_spriteBigPreview_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteBigPreview_ContentSourceID")
                                    {
                                        readValue_Truck_spriteBigPreview_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "TruckTypeID")
                                    {
                                        readValue_Truck_TruckTypeID = reader.Value;
                                    }                                    

                                }
                            }

                            // Truck price is a float, while maxLoadCapacity and maxTowMass are
                            // integers. generalTruckTypeID and TruckTypeID are also integers, and
                            // the type checks in generateAvailableAssignments read fields with
                            // these names from a bought truck's catalogue entry.
                            listTrucks.Add(
                            new Truck(
                                int.Parse(readValue_Truck_id),
                                readValue_Truck_name,
                                readValue_Truck_eco_name,
                                readValue_Truck_ingameDesc,
                                readValue_Truck_eco_ingameDesc,
                                readValue_Truck_desc,
                                float.Parse(readValue_Truck_price, CultureInfo.InvariantCulture),
                                int.Parse(readValue_Truck_maxLoadCapacity),
                                int.Parse(readValue_Truck_maxTowMass),
                                readValue_Truck_pathPrefab_Truck,
                                int.Parse(readValue_Truck_Truck_ContentSourceID),
                                int.Parse(readValue_Truck_generalTruckTypeID),
                                readValue_Truck_spriteBrandLogo_Path,
                                int.Parse(readValue_Truck_spriteBrandLogo_ContentSourceID),
                                readValue_Truck_spriteBigPreview_Path,
                                int.Parse(readValue_Truck_spriteBigPreview_ContentSourceID),
                                int.Parse(readValue_Truck_TruckTypeID)
                                ));


                            break;






                        //================ Good
                        case "Good":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Good_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_Good_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_Good_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_Good_desc = reader.Value;
                                    }

                                    if (reader.Name == "GoodTypeID")
                                    {
                                        readValue_Good_GoodTypeID = reader.Value;
                                    }

                                    if (reader.Name == "price")
                                    {
                                        readValue_Good_price = reader.Value;
                                    }

                                    if (reader.Name == "weight")
                                    {
                                        readValue_Good_weight = reader.Value;
                                    }

                                    if (reader.Name == "width")
                                    {
                                        readValue_Good_width = reader.Value;
                                    }

                                    if (reader.Name == "length")
                                    {
                                        readValue_Good_length = reader.Value;
                                    }

                                    if (reader.Name == "pathPrefab")
                                    {
                                        readValue_Good_pathPrefab = reader.Value;
                                    }

                                    if (reader.Name == "minItemCount")
                                    {
                                        readValue_Good_minItemCount = reader.Value;
                                    }

                                    if (reader.Name == "maxItemCount")
                                    {
                                        readValue_Good_maxItemCount = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_Path")
                                    {
                                        readValue_Good_spriteLogo_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_ContentSourceID")
                                    {
                                        readValue_Good_spriteLogo_ContentSourceID = reader.Value;
                                    }
                                }
                            }

                            // Unlike Truck and Trailer, every numeric Good value, price included,
                            // is parsed as an integer, so a decimal such as 1.5 throws
                            // FormatException. GoodTypeID is the value the company goods lists and
                            // the assignment checks match on.
                            listGoods.Add(
                            new Good(
                                int.Parse(readValue_Good_id),
                                readValue_Good_name,
                                readValue_Good_eco_name,
                                readValue_Good_desc,
                                int.Parse(readValue_Good_GoodTypeID),
                                int.Parse(readValue_Good_price),
                                int.Parse(readValue_Good_weight),
                                int.Parse(readValue_Good_width),
                                int.Parse(readValue_Good_length),
                                readValue_Good_pathPrefab,
                                int.Parse(readValue_Good_minItemCount),
                                int.Parse(readValue_Good_maxItemCount),
                                readValue_Good_spriteLogo_Path,
                                int.Parse(readValue_Good_spriteLogo_ContentSourceID)
                                ));


                            break;




                        //================ Company
                        case "Company":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Company_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_Company_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_Company_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "location")
                                    {
                                        readValue_Company_location = reader.Value;
                                    }

                                    if (reader.Name == "regionID")
                                    {
                                        readValue_Company_regionID = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_Company_desc = reader.Value;
                                    }

                                    if (reader.Name == "quadX")
                                    {
                                        readValue_Company_quadX = reader.Value;
                                    }

                                    if (reader.Name == "quadZ")
                                    {
                                        readValue_Company_quadZ = reader.Value;
                                    }

                                    if (reader.Name == "posX")
                                    {
                                        readValue_Company_posX = reader.Value;
                                    }

                                    if (reader.Name == "posY")
                                    {
                                        readValue_Company_posY = reader.Value;
                                    }

                                    if (reader.Name == "posZ")
                                    {
                                        readValue_Company_posZ = reader.Value;
                                    }

                                    if (reader.Name == "rotX")
                                    {
                                        readValue_Company_rotX = reader.Value;
                                    }

                                    if (reader.Name == "rotY")
                                    {
                                        readValue_Company_rotY = reader.Value;
                                    }

                                    if (reader.Name == "rotZ")
                                    {
                                        readValue_Company_rotZ = reader.Value;
                                    }

                                    if (reader.Name == "triggerPosOffsetX")
                                    {
                                        readValue_Company_triggerPosOffsetX = reader.Value;
                                    }

                                    if (reader.Name == "triggerPosOffsetY")
                                    {
                                        readValue_Company_triggerPosOffsetY = reader.Value;
                                    }

                                    if (reader.Name == "triggerPosOffsetZ")
                                    {
                                        readValue_Company_triggerPosOffsetZ = reader.Value;
                                    }

                                    if (reader.Name == "triggerPosOffsetX_FreightDocument")
                                    {
                                        readValue_Company_triggerPosOffsetX_FreightDocument = reader.Value;
                                    }

                                    if (reader.Name == "triggerPosOffsetY_FreightDocument")
                                    {
                                        readValue_Company_triggerPosOffsetY_FreightDocument = reader.Value;
                                    }

                                    if (reader.Name == "triggerPosOffsetZ_FreightDocument")
                                    {
                                        readValue_Company_triggerPosOffsetZ_FreightDocument = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_Path")
                                    {
                                        readValue_Company_spriteLogo_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_ContentSourceID")
                                    {
                                        readValue_Company_spriteLogo_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "vehicleSpawnPosX")
                                    {
                                        readValue_Company_vehicleSpawnPosX = reader.Value;
                                    }

                                    if (reader.Name == "vehicleSpawnPosY")
                                    {
                                        readValue_Company_vehicleSpawnPosY = reader.Value;
                                    }

                                    if (reader.Name == "vehicleSpawnPosZ")
                                    {
                                        readValue_Company_vehicleSpawnPosZ = reader.Value;
                                    }

                                    if (reader.Name == "vehicleSpawnRotX")
                                    {
                                        readValue_Company_vehicleSpawnRotX = reader.Value;
                                    }

                                    if (reader.Name == "vehicleSpawnRotY")
                                    {
                                        readValue_Company_vehicleSpawnRotY = reader.Value;
                                    }

                                    if (reader.Name == "vehicleSpawnRotZ")
                                    {
                                        readValue_Company_vehicleSpawnRotZ = reader.Value;
                                    }
                                }
                            }

                            // Company position, rotation, trigger offsets and spawn values are
                            // floats in the invariant culture. The allowed good type elements that
                            // follow in the file are attached to this entry.
                            listCompanies.Add(
                            new Company(
                                int.Parse(readValue_Company_id),
                                readValue_Company_name,
                                readValue_Company_eco_name,
                                readValue_Company_location,
                                int.Parse(readValue_Company_regionID),
                                readValue_Company_desc,
                                int.Parse(readValue_Company_quadX),
                                int.Parse(readValue_Company_quadZ),
                                float.Parse(readValue_Company_posX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_posY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_posZ, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_rotX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_rotY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_rotZ, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_triggerPosOffsetX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_triggerPosOffsetY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_triggerPosOffsetZ, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_triggerPosOffsetX_FreightDocument, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_triggerPosOffsetY_FreightDocument, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_triggerPosOffsetZ_FreightDocument, CultureInfo.InvariantCulture),
                                readValue_Company_spriteLogo_Path,
                                int.Parse(readValue_Company_spriteLogo_ContentSourceID),
                                float.Parse(readValue_Company_vehicleSpawnPosX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_vehicleSpawnPosY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_vehicleSpawnPosZ, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_vehicleSpawnRotX, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_vehicleSpawnRotY, CultureInfo.InvariantCulture),
                                float.Parse(readValue_Company_vehicleSpawnRotZ, CultureInfo.InvariantCulture)
                                ));


                            break;




                        // Child element of a Company naming a good type the company accepts.
                        // Together these elements become the company's IN goods list during init.
                        case "Company_allowedGoodTypeIN":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Company_allowedGoodTypeIN_id = reader.Value;
                                    }

                                    if (reader.Name == "goodTypeID")
                                    {
                                        readValue_Company_allowedGoodTypeIN_goodTypeID = reader.Value;
                                    }
                                }
                            }

                            // IN types land on the most recent Company, so they must follow it in
                            // the file. generateListOfPossibleGoodsForCompanies later turns them
                            // into the goods this company can receive.
                            listCompanies[listCompanies.Count - 1].listAllowedGoodTypeIN.Add(new AllowedGoodType(int.Parse(readValue_Company_allowedGoodTypeIN_id), int.Parse(readValue_Company_allowedGoodTypeIN_goodTypeID)));

                            break;




                        // Child element of a Company naming a good type the company ships. These
                        // become the OUT goods list that left-click offers draw from.
                        case "Company_allowedGoodTypeOUT":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Company_allowedGoodTypeOUT_id = reader.Value;
                                    }

                                    if (reader.Name == "goodTypeID")
                                    {
                                        readValue_Company_allowedGoodTypeOUT_goodTypeID = reader.Value;
                                    }
                                }
                            }

                            // OUT types attach to the most recent Company, under the same ordering
                            // rule as the IN types.
                            listCompanies[listCompanies.Count - 1].listAllowedGoodTypeOUT.Add(new AllowedGoodType(int.Parse(readValue_Company_allowedGoodTypeOUT_id), int.Parse(readValue_Company_allowedGoodTypeOUT_goodTypeID)));

                            break;



                        //================ DriverLicence
                        case "DriverLicence":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_DriverLicence_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_DriverLicence_name = reader.Value;
                                    }

                                    if (reader.Name == "eco_name")
                                    {
                                        readValue_DriverLicence_eco_name = reader.Value;
                                    }

                                    if (reader.Name == "price")
                                    {
                                        readValue_DriverLicence_price = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_DriverLicence_desc = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_Path")
                                    {
                                        readValue_DriverLicence_spriteLogo_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_ContentSourceID")
                                    {
                                        readValue_DriverLicence_spriteLogo_ContentSourceID = reader.Value;
                                    }
                                }
                            }

                            // The constructor order differs from the attribute order: the sprite
                            // path and its content source id come before price, and desc comes
                            // last. Price is parsed as an integer.
                            listDriverLicences.Add(
                            new DriverLicence(
                                int.Parse(readValue_DriverLicence_id),
                                readValue_DriverLicence_name,
                                readValue_DriverLicence_eco_name,
                                readValue_DriverLicence_spriteLogo_Path,
                                int.Parse(readValue_DriverLicence_spriteLogo_ContentSourceID),
                                int.Parse(readValue_DriverLicence_price),
                                readValue_DriverLicence_desc


                                ));


                            break;


                   


                    //================ Employee
                    case "Employee":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Employee_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_Employee_name = reader.Value;
                                    }

                                    if (reader.Name == "ingameDesc")
                                    {
                                        readValue_Employee_ingameDesc = reader.Value;
                                    }

                                    if (reader.Name == "eco_ingameDesc")
                                    {
                                        readValue_Employee_eco_ingameDesc = reader.Value;
                                    }

                                    if (reader.Name == "monthlySalary")
                                    {
                                        readValue_Employee_monthlySalary = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_Employee_desc = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_Path")
                                    {
                                        readValue_Employee_spriteLogo_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteLogo_ContentSourceID")
                                    {
                                        readValue_Employee_spriteLogo_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "spriteBigPreview_Path")
                                    {
                                        readValue_Employee_spriteBigPreview_Path = reader.Value;
                                    }

                                    if (reader.Name == "spriteBigPreview_ContentSourceID")
                                    {
                                        readValue_Employee_spriteBigPreview_ContentSourceID = reader.Value;
                                    }

                                    if (reader.Name == "smallImageIndex")
                                    {
                                        readValue_Employee_smallImageIndex = reader.Value;
                                    }

                                    if (reader.Name == "bigImageIndex")
                                    {
                                        readValue_Employee_bigImageIndex = reader.Value;
                                    }
                                }
                            }

                            // Appended after the blank entry init adds, so the first employee from
                            // the file sits at index 1. monthlySalary and the two image indexes
                            // must be integers.
                            listEmployees.Add(
                            new Employee(
                                int.Parse(readValue_Employee_id),
                                readValue_Employee_name,
                                readValue_Employee_ingameDesc,
                                readValue_Employee_eco_ingameDesc,
                                readValue_Employee_spriteLogo_Path,
                                int.Parse(readValue_Employee_spriteLogo_ContentSourceID),
                                int.Parse(readValue_Employee_monthlySalary),
                                readValue_Employee_desc,
                                readValue_Employee_spriteBigPreview_Path,
                                int.Parse(readValue_Employee_spriteBigPreview_ContentSourceID),
                                int.Parse(readValue_Employee_smallImageIndex),
                                int.Parse(readValue_Employee_bigImageIndex)
                                ));


                            break;







                        //================ Mail
                        case "Mail":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Mail_id = reader.Value;
                                    }

                                    if (reader.Name == "availableAtLevel")
                                    {
                                        readValue_Mail_availableAtLevel = reader.Value;
                                    }

                                    if (reader.Name == "useLevel")
                                    {
                                        readValue_Mail_useLevel = reader.Value;
                                    }

                                    if (reader.Name == "senderName")
                                    {
                                        readValue_Mail_senderName = reader.Value;
                                    }

                                    if (reader.Name == "eco_senderName")
                                    {
                                        readValue_Mail_eco_senderName = reader.Value;
                                    }

                                    if (reader.Name == "senderImageIndex")
                                    {
                                        readValue_Mail_senderImageIndex = reader.Value;
                                    }

                                    if (reader.Name == "subject")
                                    {
                                        readValue_Mail_subject = reader.Value;
                                    }

                                    if (reader.Name == "eco_subject")
                                    {
                                        readValue_Mail_eco_subject = reader.Value;
                                    }

                                    if (reader.Name == "message")
                                    {
                                        readValue_Mail_message = reader.Value;
                                    }

                                    if (reader.Name == "eco_message")
                                    {
                                        readValue_Mail_eco_message = reader.Value;
                                    }

                                }
                            }

                            // availableAtLevel and useLevel decide whether getLevelByReputation
                            // sends this mail when the profile rises to exactly that level.
                            listMails.Add(
                            new Mail(

                                int.Parse(readValue_Mail_id),
                                int.Parse(readValue_Mail_availableAtLevel),
                                bool.Parse(readValue_Mail_useLevel),
                                readValue_Mail_senderName,
                                readValue_Mail_eco_senderName,
                                int.Parse(readValue_Mail_senderImageIndex),
                                readValue_Mail_subject,
                                readValue_Mail_eco_subject,
                                readValue_Mail_message,
                                readValue_Mail_eco_message
                                ));


                            break;









                        //================ Level
                        case "Level":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_Level_id = reader.Value;
                                    }

                                    if (reader.Name == "level")
                                    {
                                        readValue_Level_level = reader.Value;
                                    }

                                    if (reader.Name == "availableAtReputation")
                                    {
                                        readValue_Level_availableAtReputation = reader.Value;
                                    }

                                    if (reader.Name == "maxAllowedTrucks")
                                    {
                                        readValue_Level_maxAllowedTrucks = reader.Value;
                                    }

                                    if (reader.Name == "maxAllowedTrailer")
                                    {
                                        readValue_Level_maxAllowedTrailer = reader.Value;
                                    }

                                    if (reader.Name == "maxAllowedEmployees")
                                    {
                                        readValue_Level_maxAllowedEmployees = reader.Value;
                                    }
                                }
                            }

                            // Levels keep file order. Entry 0 is the starting level in
                            // getLevelByReputation, where the last entry whose threshold the
                            // reputation reaches wins. The highest level reached is therefore
                            // found only when entries are sorted by rising availableAtReputation.
                            listLevels.Add(
                            new Level(

                                int.Parse(readValue_Level_id),
                                int.Parse(readValue_Level_level),
                                int.Parse(readValue_Level_availableAtReputation),
                                int.Parse(readValue_Level_maxAllowedTrucks),
                                int.Parse(readValue_Level_maxAllowedTrailer),
                                int.Parse(readValue_Level_maxAllowedEmployees)
                             


                                ));


                            break;






                        //================ TutorialPart
                        case "TutorialPart":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_TutorialPart_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_TutorialPart_name = reader.Value;
                                    }

                                    if (reader.Name == "tut_name")
                                    {
                                        readValue_TutorialPart_tut_name = reader.Value;
                                    }

                                    if (reader.Name == "useIt_action0")
                                    {
                                        readValue_TutorialPart_useIt_action0 = reader.Value;
                                    }

                                    if (reader.Name == "tut_name_action0")
                                    {
                                        readValue_TutorialPart_tut_name_action0 = reader.Value;
                                    }

                                    if (reader.Name == "rewiredConstant_action0")
                                    {
                                        readValue_TutorialPart_rewiredConstant_action0 = reader.Value;
                                    }

                                    if (reader.Name == "useIt_action1")
                                    {
                                        readValue_TutorialPart_useIt_action1 = reader.Value;
                                    }

                                    if (reader.Name == "tut_name_action1")
                                    {
                                        readValue_TutorialPart_tut_name_action1 = reader.Value;
                                    }

                                    if (reader.Name == "rewiredConstant_action1")
                                    {
                                        readValue_TutorialPart_rewiredConstant_action1 = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_TutorialPart_desc = reader.Value;
                                    }
                                }
                            }

                            // The two action flags are parsed with bool.Parse and default to True.
                            // The remaining values stay strings.
                            listTutorialParts.Add(
                            new TutorialPart(

                                int.Parse(readValue_TutorialPart_id),
                                readValue_TutorialPart_name,
                                readValue_TutorialPart_tut_name,
                                bool.Parse(readValue_TutorialPart_useIt_action0),
                                readValue_TutorialPart_tut_name_action0,
                                readValue_TutorialPart_rewiredConstant_action0,
                                bool.Parse(readValue_TutorialPart_useIt_action1),
                                readValue_TutorialPart_tut_name_action1,
                                readValue_TutorialPart_rewiredConstant_action1,
                                readValue_TutorialPart_desc

                                ));


                            break;
                       









                        //================ Warning part
                        case "WarningPart":

                            if (reader.HasAttributes)
                            {

                                while (reader.MoveToNextAttribute())
                                {

                                    if (reader.Name == "id")
                                    {
                                        readValue_WarningPart_id = reader.Value;
                                    }

                                    if (reader.Name == "name")
                                    {
                                        readValue_WarningPart_name = reader.Value;
                                    }

                                    if (reader.Name == "warning_name")
                                    {
                                        readValue_WarningPart_warning_name = reader.Value;
                                    }

                                    if (reader.Name == "desc")
                                    {
                                        readValue_WarningPart_desc = reader.Value;
                                    }
                                }
                            }

                            // A WarningPart holds only an id and three strings, so its id is the
                            // only value that can fail to parse.
                            listWarningParts.Add(
                            new WarningPart(

                                int.Parse(readValue_WarningPart_id),
                                readValue_WarningPart_name,
                                readValue_WarningPart_warning_name,
                                readValue_WarningPart_desc


                                ));


                            break;




                    }//===================END.SWITCH
                }//===================END IF







            }//===================END.WHILE



            // Reached only when every node parsed. The lists are complete at this point, and the
            // file is not read again.
            reader.Close(); //GAME READY. NO MORE XML READING REQUIRED


        }












        //-----------------------------------------------------  GET INDECIES BY ID
        public static int getHeadquarterIndexByID(int headquarterID)
        {
            // Returns the position of the first headquarter with a matching id, or -1 when none
            // matches. The scan is linear over listHeadquarter, and the position stays valid only
            // until init rebuilds the list.
            for (int index = 0, got = listHeadquarter.Count; index < got; index++)
            {
                Headquarter i = listHeadquarter[index]; //better performance


                if (i.id == headquarterID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static Headquarter getHeadquarterByID(int headquarterID)
        {
            // The same scan as the index version, but it returns the object itself, or null when
            // no headquarter has this id. Callers must test for null before using the result.
            for (int index = 0, got = listHeadquarter.Count; index < got; index++)
            {
                Headquarter i = listHeadquarter[index]; //better performance


                if (i.id == headquarterID)
                {
                    return i;
                }
            }

            return null;

        }






        public static int getRegionIndexByID(int regionID)
        {
            // Position of the first region with this id, or -1. Duplicate ids in the file make the
            // later entries unreachable through this lookup.
            for (int index = 0, got = listRegion.Count; index < got; index++)
            {
                Region i = listRegion[index]; //better performance


                if (i.id == regionID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static Region getRegionByID(int regionID)
        {
            // Returns the first region whose id matches, or null when the id is not in listRegion.
            for (int index = 0, got = listRegion.Count; index < got; index++)
            {
                Region i = listRegion[index]; //better performance


                if (i.id == regionID)
                {
                    return i;
                }
            }

            return null;

        }





        public static int getTrailerTypeIndexByID(int trailerTypeID)
        {
            // Position of the first trailer type with this id in listTrailerTypes, or -1 when
            // absent.
            for (int index = 0, got = listTrailerTypes.Count; index < got; index++)
            {
                TrailerType i = listTrailerTypes[index]; //better performance


                if (i.id == trailerTypeID)
                {
                    return index;
                }                
            }

            return -1;

        }


        public static TrailerType getTrailerTypeByID(int trailerTypeID)
        {
            // Returns the first trailer type with this id, or null. generateAvailableAssignments
            // uses the result without a null test, so the id of an attached trailer must exist
            // here.
            for (int index = 0, got = listTrailerTypes.Count; index < got; index++)
            {
                TrailerType i = listTrailerTypes[index]; //better performance


                if (i.id == trailerTypeID)
                {
                    return i;
                }
            }

            return null;

        }


        public static int getTruckTypeIndexByID(int truckTypeID)
        {
            // Position of the first truck type with this id in listTruckTypes, or -1 when absent.
            for (int index = 0, got = listTruckTypes.Count; index < got; index++)
            {
                TruckType i = listTruckTypes[index]; //better performance


                if (i.id == truckTypeID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static TruckType getTruckTypeByID(int truckTypeID)
        {
            // Returns the first truck type with this id, or null when none matches.
            // generateAvailableAssignments calls it for the selected driver's truck.
            for (int index = 0, got = listTruckTypes.Count; index < got; index++)
            {
                TruckType i = listTruckTypes[index]; //better performance


                if (i.id == truckTypeID)
                {
                    return i;
                }
            }

            return null;

        }




        public static int getGoodTypeIndexByID(int goodTypeID)
        {
            // Position of the first good type whose id matches, or -1. The scan covers the whole
            // list in the worst case.
            for (int index = 0, got = listGoodTypes.Count; index < got; index++)
            {
                GoodType i = listGoodTypes[index]; //better performance


                if (i.id == goodTypeID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static GoodType getGoodTypeByID(int goodTypeID)
        {
            // Returns the first good type with this id, or null when listGoodTypes has no such
            // entry.
            for (int index = 0, got = listGoodTypes.Count; index < got; index++)
            {
                GoodType i = listGoodTypes[index]; //better performance


                if (i.id == goodTypeID)
                {
                    return i;
                }
            }

            return null;

        }



        public static int getTrailerIndexByID(int trailerID)
        {
            // Position of the first catalogue trailer with this id in listTrailer, or -1 when none
            // matches.
            for (int index = 0, got = listTrailer.Count; index < got; index++)
            {
                Trailer i = listTrailer[index]; //better performance


                if (i.id == trailerID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static Trailer getTrailerByID(int trailerID)
        {
            // Returns the first catalogue trailer with this id, or null. The result is the shared
            // catalogue entry, so changes to it affect every user of the list.
            for (int index = 0, got = listTrailer.Count; index < got; index++)
            {
                Trailer i = listTrailer[index]; //better performance


                if (i.id == trailerID)
                {
                    return i;
                }
            }

            return null;

        }




        public static int getTruckIndexByID(int truckID)
        {
            // Position of the first catalogue truck with this id in listTrucks, or -1 when absent.
            for (int index = 0, got = listTrucks.Count; index < got; index++)
            {
                Truck i = listTrucks[index]; //better performance


                if (i.id == truckID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static Truck getTruckByID(int truckID)
        {
            // Returns the first catalogue truck with this id, or null when none matches.
            for (int index = 0, got = listTrucks.Count; index < got; index++)
            {
                Truck i = listTrucks[index]; //better performance


                if (i.id == truckID)
                {
                    return i;
                }
            }

            return null;

        }







        public static int getGoodIndexByID(int goodID)
        {
            // Position of the first good with this id in listGoods, or -1. Good ids are separate
            // from the GoodTypeID values the company lists match on.
            for (int index = 0, got = listGoods.Count; index < got; index++)
            {
                Good i = listGoods[index]; //better performance


                if (i.id == goodID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static Good getGoodByID(int goodID)
        {
            // Returns the first good with this id, or null when listGoods has none.
            for (int index = 0, got = listGoods.Count; index < got; index++)
            {
                Good i = listGoods[index]; //better performance


                if (i.id == goodID)
                {
                    return i;
                }
            }

            return null;

        }







        public static int getCompanyIndexByID(int companyID)
        {
            // Position of the first company with this id in listCompanies, or -1 when none
            // matches.
            for (int index = 0, got = listCompanies.Count; index < got; index++)
            {
                Company i = listCompanies[index]; //better performance


                if (i.id == companyID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static Company getCompanyByID(int companyID)
        {
            // Returns the first company with this id, or null. The company's goods and offer lists
            // hang off the returned object.
            for (int index = 0, got = listCompanies.Count; index < got; index++)
            {
                Company i = listCompanies[index]; //better performance


                if (i.id == companyID)
                {
                    return i;
                }
            }

            return null;

        }




        public static int getDriverLicenceIndexByID(int driverLicenceID)
        {
            // Position of the first driver licence with this id, or -1 when absent.
            for (int index = 0, got = listDriverLicences.Count; index < got; index++)
            {
                DriverLicence i = listDriverLicences[index]; //better performance


                if (i.id == driverLicenceID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static DriverLicence getDriverLicenceByID(int driverLicenceID)
        {
            // Returns the first driver licence with this id, or null when listDriverLicences has
            // no such entry.
            for (int index = 0, got = listDriverLicences.Count; index < got; index++)
            {
                DriverLicence i = listDriverLicences[index]; //better performance


                if (i.id == driverLicenceID)
                {
                    return i;
                }
            }

            return null;

        }


        public static int getEmployeeIndexByID(int employeeID)
        {
            // Position of the first employee with this id. The blank entry at index 0 has id 0, so
            // an id of 0 always yields 0. Returns -1 when no employee matches.
            for (int index = 0, got = listEmployees.Count; index < got; index++)
            {
                Employee i = listEmployees[index]; //better performance


                if (i.id == employeeID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static Employee getEmployeeByID(int employeeID)
        {
            // Returns the first employee with this id, or null. An id of 0 returns the blank entry
            // init adds before loading the file.
            for (int index = 0, got = listEmployees.Count; index < got; index++)
            {
                Employee i = listEmployees[index]; //better performance


                if (i.id == employeeID)
                {
                    return i;
                }
            }

            return null;

        }






        public static int getMailIndexByID(int mailID)
        {
            // Position of the first mail with this id in listMails, or -1 when absent.
            for (int index = 0, got = listMails.Count; index < got; index++)
            {
                Mail i = listMails[index]; //better performance


                if (i.id == mailID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static Mail getMailByID(int mailID)
        {
            // Returns the first mail with this id, or null when none matches.
            for (int index = 0, got = listMails.Count; index < got; index++)
            {
                Mail i = listMails[index]; //better performance


                if (i.id == mailID)
                {
                    return i;
                }
            }

            return null;

        }





        public static int getTutorialPartIndexByID(int tutorialPartID)
        {
            // Position of the first tutorial part with this id, or -1 when absent.
            for (int index = 0, got = listTutorialParts.Count; index < got; index++)
            {
                TutorialPart i = listTutorialParts[index]; //better performance


                if (i.id == tutorialPartID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static TutorialPart getTutorialPartByID(int tutorialPartID)
        {
            // Returns the first tutorial part with this id, or null when listTutorialParts has
            // none.
            for (int index = 0, got = listTutorialParts.Count; index < got; index++)
            {
                TutorialPart i = listTutorialParts[index]; //better performance


                if (i.id == tutorialPartID)
                {
                    return i;
                }
            }

            return null;

        }




        public static int getWarningPartIndexByID(int warningPartID)
        {
            // Position of the first warning part with this id, or -1 when absent.
            for (int index = 0, got = listWarningParts.Count; index < got; index++)
            {
                WarningPart i = listWarningParts[index]; //better performance


                if (i.id == warningPartID)
                {
                    return index;
                }
            }

            return -1;

        }


        public static WarningPart getWarningPartByID(int warningPartID)
        {
            // Returns the first warning part with this id, or null when none matches.
            for (int index = 0, got = listWarningParts.Count; index < got; index++)
            {
                WarningPart i = listWarningParts[index]; //better performance


                if (i.id == warningPartID)
                {
                    return i;
                }
            }

            return null;

        }








        //========================================================= LANGUAGE SYSTEM


        public static int getEcoIndexByEcoConstant(int currentLanguageIndex, string languageConstant)
        {
            // Finds the position of languageConstant among the eco constants of the language at
            // currentLanguageIndex. That index must lie within Language.listLanguageData, or the
            // list access throws.
            LanguageData languageData = Language.listLanguageData[currentLanguageIndex];


            for (int index = 0, got = languageData.listEcoConstant.Count; index < got; index++)
            {
                string langID = languageData.listEcoConstant[index].langConstant;

                // String == compares exactly and case-sensitively, so the constant must match
                // character for character. The first match wins, and -1 means the constant is
                // absent.
                if (langID == languageConstant)
                {
                    return index;
                }
            }



            return -1;
        }


        public static int getTutIndexByTutConstant(int currentLanguageIndex, string languageConstant)
        {
            // Uses the same exact-match search over listTutConstant of the chosen language,
            // returning the first position or -1.
            LanguageData languageData = Language.listLanguageData[currentLanguageIndex];


            for (int index = 0, got = languageData.listTutConstant.Count; index < got; index++)
            {
                string langID = languageData.listTutConstant[index].langConstant;

                if (langID == languageConstant)
                {
                    return index;
                }
            }



            return -1;
        }


        public static int getTutIndexByWarningConstant(int currentLanguageIndex, string languageConstant)
        {
            // Searches listWarningConstant of the chosen language with the same exact-match rule,
            // returning the first position or -1.
            LanguageData languageData = Language.listLanguageData[currentLanguageIndex];


            for (int index = 0, got = languageData.listWarningConstant.Count; index < got; index++)
            {
                string langID = languageData.listWarningConstant[index].langConstant;

                if (langID == languageConstant)
                {
                    return index;
                }
            }



            return -1;
        }




        //LEVEL
        public static void getLevelByReputation(int reputation, ref int nextReachableReputation, ref int levelValue, ref int maxAllowedTrucks, ref int maxAllowedTrailer, ref int maxAllowedEmployees)
        {
            // Works out the level, caps and next reputation threshold for a reputation and writes
            // them to the ref parameters; their incoming values are never read. It also updates
            // the profile: its Reputation when getSecurityLevel raises the level, and its level,
            // plus level mails, when the level rises. The stored level is read first so that the
            // rise can be detected.
            int oldLevel = Base.Profiles.level;

            int tempLevelValue = 0;
            int tempMaxAllowedTrucks = 0;
            int tempMaxAllowedTrailer = 0;
            int tempMaxAllowedEmployees = 0;
            int foundIndex = 0;

            for (int index = 0, got = EcoSystem.listLevels.Count; index < got; index++)
            {
                Level l = EcoSystem.listLevels[index];


                // The first entry is taken unconditionally as the starting level, even when the
                // reputation is below its availableAtReputation.
                if (index == 0)
                {
                    foundIndex = 0;
                    tempLevelValue = l.level;
                    tempMaxAllowedTrucks = l.maxAllowedTrucks;
                    tempMaxAllowedTrailer = l.maxAllowedTrailer;
                    tempMaxAllowedEmployees = l.maxAllowedEmployees;
                    continue;
                }


                
                // Each later entry the reputation reaches overwrites the result, so the last
                // reached entry in list order wins. With thresholds 0, 100 and 250, a reputation
                // of 180 ends on index 1 and a reputation of 300 ends on index 2.
                if (reputation >= l.availableAtReputation)
                {
                    foundIndex = index;
                    tempLevelValue = l.level;
                    tempMaxAllowedTrucks = l.maxAllowedTrucks;
                    tempMaxAllowedTrailer = l.maxAllowedTrailer;
                    tempMaxAllowedEmployees = l.maxAllowedEmployees;
                }
            }



            // The outputs are set before the check below, because getSecurityLevel compares the
            // owned counts against these caps and may replace them.
            levelValue = tempLevelValue;
            maxAllowedTrucks = tempMaxAllowedTrucks;
            maxAllowedTrailer = tempMaxAllowedTrailer;
            maxAllowedEmployees = tempMaxAllowedEmployees;


            int newReputation = 0;
            // If the profile owns more trucks, trailers or drivers than these caps allow,
            // getSecurityLevel moves to a level that fits. That level's threshold then becomes the
            // profile's Reputation.
            if(getSecurityLevel(ref levelValue, ref foundIndex, ref newReputation, ref maxAllowedTrucks, ref maxAllowedTrailer, ref maxAllowedEmployees))
            {
                Base.Profiles.Reputation = newReputation;
            }



            // Only a rise changes the stored level. A computed level below the stored one leaves
            // Base.Profiles.level unchanged.
            if (oldLevel < levelValue)
            {
                Base.Profiles.level = levelValue;





                //send mails with useLevel = true, with this available level
                for (int index = 0, got = EcoSystem.listMails.Count; index < got; index++)
                {
                    Mail m = EcoSystem.listMails[index];

                    // Mails go out only for the exact new level. Jumping from level 1 to level 3
                    // sends the level-3 mails but none tied to level 2.
                    if (m.useLevel && m.availableAtLevel == levelValue)
                    {
                        //send Mail
                        EcoSystem.sendMail(m.id, false, 0, 0, 0, 0, 0);
                    }
                }

            }

            



            //available At Reputation from next level
            if (foundIndex < EcoSystem.listLevels.Count - 1)
            {
                // The threshold of the entry after the found one is the next goal. With thresholds
                // 0, 100 and 250 and index 1 found, the result is 250.
                nextReachableReputation = EcoSystem.listLevels[foundIndex + 1].availableAtReputation;
            }
            else
            {
                // On the last entry there is no next level, so its own threshold is returned. With
                // an empty listLevels this access throws, so the level table needs at least one
                // entry.
                nextReachableReputation = EcoSystem.listLevels[foundIndex].availableAtReputation;
            }


        }//END: getLevelByReputation



        //get a new reputation and so a new level, when player owns more than the current level allows
        private static bool getSecurityLevel(ref int levelValue, ref int foundIndex, ref int newReputation, ref int maxAllowedTrucks, ref int maxAllowedTrailer, ref int maxAllowedEmployees)
        {
            //get current bought / owned items
            int currentTruckNum = Base.Profiles.listBoughtTrucks.Count;
            // Owned trailers and drivers are counted from the profile lists. Drivers are compared
            // against maxAllowedEmployees.
            int currentTrailerNum = Base.Profiles.listBoughtTrailer.Count;
            int currentEmployeeNum = Base.Profiles.listDrivers.Count;


            // Nothing changes unless at least one count is above its cap. A count equal to the cap
            // is allowed.
            if (currentTruckNum > maxAllowedTrucks || currentTrailerNum > maxAllowedTrailer || currentEmployeeNum > maxAllowedEmployees)
            {
                // Scans levels from the start and takes the first entry whose three caps all cover
                // the current counts. Owning 3 trucks, with truck caps 1, 2 and 4 in list order,
                // picks the third entry.
                for (int index = 0, got = EcoSystem.listLevels.Count; index < got; index++)
                {
                    Level l = EcoSystem.listLevels[index];


                    if(l.maxAllowedTrucks >= currentTruckNum && l.maxAllowedTrailer >= currentTrailerNum && l.maxAllowedEmployees >= currentEmployeeNum)
                    {
                        foundIndex = index;
                        levelValue = l.level;
                        maxAllowedTrucks = l.maxAllowedTrucks;
                        maxAllowedTrailer = l.maxAllowedTrailer;
                        maxAllowedEmployees = l.maxAllowedEmployees;
                        // The new reputation is the chosen level's availableAtReputation, the
                        // lowest reputation that level requires.
                        newReputation = l.availableAtReputation;

                        return true; //we found a better level/reputation Value
                    }

                }
            }

            // Also returned when the counts exceed even the largest caps. The ref values then stay
            // as they were passed in.
            return false; //everything was fine. we didn't found a better level value
        }











        //MAIL SENDER
        public static void sendMail(int mailID, bool useCompany, int companyID, int goodID, int moneyToEarn, int moneyDeduction, int finalMoneyToEarn)
        {
            // Inserting at position 0 keeps received mails newest first. The company, good and
            // money values are stored with the mail; getLevelByReputation passes false and zeros
            // for these.
            Base.Profiles.listReceivedMails.Insert(0, new ReceivedMail(mailID, true, useCompany, companyID, goodID, moneyToEarn, moneyDeduction, finalMoneyToEarn));


            //audio
            Base.script_Main.mail_audioSource.Play();



            //display
            if (Base.script_OnScreenNavi != null && Base.script_Manager_Input.currentActionMap == ActionMap.DuringGaming)
            {
                // The mail image is shown only while an on-screen navigation script exists and
                // input is in the DuringGaming action map. Otherwise the mail is still stored and
                // the sound still plays, but no image appears.
                Base.script_OnScreenNavi.display_MailImage();
            }
        }



    }
}
