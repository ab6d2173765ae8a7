/*
 * Holds one player's career in memory and moves it to and from the profile file at
 * GameHelper.Base.profileFilename. The data covers identity, money and reputation, vehicle caps,
 * the in-game clock, hired drivers with their licences and accepted assignments, bought trucks and
 * trailers, received mails and headquarter purchase counters. Saving first copies live scene
 * transforms, fuel and mileage into the bought-vehicle records, then writes each value as a key
 * string followed by its value string, both passed through GameHelper.Crypt.encryptText. Loading
 * clears the lists, reads keys in a loop and rebuilds records in file order, then links pickup and
 * delivery assignments by index, migrates older files to the multiple-vehicle layout, fills the
 * in-game panel and loads the scene and the surrounding world quads. Company trigger objects are
 * rebuilt from the first driver's assignments.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;
using GameHelper;
using UnityEngine.UI;
using GameHelper.Economy;


namespace GamePlay
{
    /// <summary>
    /// Plain career data plus its save and load logic. Several methods read and write
    /// GameHelper.Base.Profiles instead of this, so they touch the same lists only when this object
    /// is the instance held there.
    /// </summary>
    public class Profiles
    {
        /// <summary>
        /// Caps on how many trucks, trailers and employees the profile may hold. A new profile
        /// allows one truck, no trailer and one employee. Each cap is saved as text and read back
        /// with int.Parse.
        /// </summary>
        public int numMaxAllowedTrucks;
        public int numMaxAllowedTrailer;
        public int numMaxAllowedEmployees;
        
        /// <summary>
        /// Both are whole numbers saved as text and parsed with int.Parse, so a saved value that is
        /// not an integer stops the load with a FormatException.
        /// </summary>
        public int level;
        public int Reputation;
        /// <summary>
        /// A new profile starts with 10000. Loading replaces it with the saved value. For an older
        /// file, the migration then raises it by the price of every removed truck and trailer plus
        /// a flat 5000.
        /// </summary>
        public float Capital = 10000f;

        /// <summary>
        /// When PlayerName is loaded, it also overwrites the name of the first employee in
        /// EcoSystem.listEmployees, and the first loaded driver takes it as its name.
        /// </summary>
        public string PlayerName;
        public string CompanyName;
        /// <summary>
        /// Each index selects one of the built-in images on Base.script_Main, and loading resets it
        /// to 0 when it lies past the end of that array. Loading clears the use...TexturePath
        /// flags, so the panel shows the built-in image picked by the index.
        /// </summary>
        public int PlayerImageIndex;
        public bool usePlayerTexturePath;
        public string PlayerTexturePath;
        public int CompanyImageIndex;
        public bool useCompanyTexturePath;
        public string CompanyTexturePath;
        /// <summary>
        /// Only the headquarter's id is written. Loading finds the object again with
        /// EcoSystem.getHeadquarterByID, so the id must still exist there. Saving reads
        /// headquarter.id, so this must be set before any save.
        /// </summary>
        public GameHelper.Economy.Headquarter headquarter;
        public int truckBrandImageIndex;

        public float BaseColor_R;
        public float BaseColor_G;
        public float BaseColor_B;

        public bool useSavedTrailerPosition;

        /// <summary>
        /// Set to the local time each time a save runs, formatted as year-month-day
        /// hours:minutes:seconds, and restored as plain text on load.
        /// </summary>
        public string saveTime;
        /// <summary>
        /// These hold the in-game clock. They are written only when no sky object exists at save
        /// time, and the TODSky_ records in the file overwrite them on load.
        /// </summary>
        public float TOD_Hour;
        public int TOD_Day, TOD_Month, TOD_Year;
        /// <summary>
        /// Written with every save. A loaded file where this reads False goes through
        /// resetProfileValuesBecauseWeUseMultipleVehicles once, and the flag is then set to true.
        /// </summary>
        public bool fromNowWeUseMultipleVehicles;

        /// <summary>
        /// Drivers refer to entries here by position through currentBoughtTruckIndex, and trucks
        /// refer to listBoughtTrailer through currentBoughtTrailerIndex, with -1 meaning none.
        /// Removing or reordering entries therefore shifts what every stored index points at.
        /// </summary>
        public List<BoughtTruck> listBoughtTrucks = new List<BoughtTruck>();                //list of bought trucks, ownership
        public List<BoughtTrailer> listBoughtTrailer = new List<BoughtTrailer>();           //list of bought trailer, ownership
        public List<Driver> listDrivers = new List<Driver>();                               //list of Employees ( already hired )
        public List<ReceivedMail> listReceivedMails = new List<ReceivedMail>();             //list of already received mails
        


        /// <summary>
        /// Sets the starting values for a brand-new career: a fixed in-game start time, a single
        /// truck and employee allowed, no trailer, and the saved trailer position turned off. The
        /// four lists start empty from their field initializers.
        /// </summary>
        public Profiles()
        {
            // Starts false. Saving and loading copy it as a bool string ("True" or "False"), and
            // bool.Parse reads it back.
            useSavedTrailerPosition = false;

            TOD_Hour = 7;
            TOD_Day = 22;
            TOD_Month = 6;
            TOD_Year = 2018;

            numMaxAllowedTrucks = 1;
            numMaxAllowedTrailer = 0;
            numMaxAllowedEmployees = 1;

            //  is false for savegames written before multiple vehicles were supported,
            //      then load_1_0() resets trucks/trailer etc. and sets it to true
            fromNowWeUseMultipleVehicles = false;
        }


        /// <summary>
        /// Appends a driver, then fills it through the last list slot. The name is read from the
        /// object that EcoSystem.getEmployeeByID returns, so that lookup must yield an employee for
        /// employeeID. Only drivers that are not the player get truck index -1. The player's driver
        /// keeps whatever index Driver starts with.
        /// </summary>
        public void AddDriver(int employeeID, int playerImageIndex, bool isMe)
        {
            listDrivers.Add(new Driver());

            //set isMe
            listDrivers[listDrivers.Count - 1].isMe = isMe;

            //set profile image index
            listDrivers[listDrivers.Count - 1].playerImageIndex = playerImageIndex;

            //set employee
            listDrivers[listDrivers.Count - 1].employee = EcoSystem.getEmployeeByID(employeeID);

            //set name
            listDrivers[listDrivers.Count - 1].name = listDrivers[listDrivers.Count - 1].employee.name;

            //set current bought truck
            if(!isMe)
            {
                // A negative truck index makes the first save pass skip this driver, since the
                // pass reads listBoughtTrucks only for an index of 0 or more.
                listDrivers[listDrivers.Count - 1].currentBoughtTruckIndex = -1;
            }

            //add driverLicence for driving vehicles
            listDrivers[listDrivers.Count - 1].addDriverLicence(0);
        }

        /// <summary>
        /// Removes the driver at that position, so every later driver moves down one place. An
        /// index taken before the call then names a different driver, and an out-of-range index
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public void fireDriver(int driverIndex)
        {
            listDrivers.RemoveAt(driverIndex);
        }








        /// <summary>
        /// The parameterless save writes every truck's and trailer's quad from the streaming
        /// handler's current quad.
        /// </summary>
        public void save()
        {
            save(true);
        }
        /// <summary>
        /// Lets the caller choose the quad source. Passing false keeps each vehicle's own quadX and
        /// quadZ, and passing true uses the streaming handler's current quad for all of them.
        /// </summary>
        public void save(bool saveQuadFromStreamingHandler)
        {
            save_1_0(true, saveQuadFromStreamingHandler);
        }
        /// <summary>
        /// Forwards its flag as save_1_0's first argument and always takes quads from the streaming
        /// handler.
        /// </summary>
        public void save2(bool saveAlsoControlObjectPositionAndRotation)
        {
            save_1_0(saveAlsoControlObjectPositionAndRotation, true);
        }







        /// <summary>
        /// Runs in two phases: copy live state into the records, then write them in a fixed order.
        /// The order is header, profile values, saveTime, clock, drivers with their licences and
        /// assignments, trucks, trailers, mails, headquarters. The loader relies on the first key
        /// of each group coming first: driver_name, acceptedAssignment_companyID, boughtTruck_ID,
        /// boughtTrailer_ID and receivedMail_ID each create the record that the following keys
        /// fill.
        /// </summary>
        private void save_1_0(bool saveAlsoControlObjectPositionAndRotation, bool saveQuadFromStreamingHandler)
        {


            // This first pass copies the scene drawbar objects held on GameHelper.Base into the
            // current trailer of the player driver, if that driver's truck has a coupled trailer. It runs
            // before the per-trailer pass below. Where a trailer also has its own drawBar objects,
            // those values overwrite what this pass stored.
            int numDrivers = listDrivers.Count;
            for (int i = 0; i < numDrivers; i++)
            {
                Driver driver = GameHelper.Base.Profiles.listDrivers[i];
                BoughtTrailer boughtTrailer = null;

                //get currentBoughtTruckIndex
                int currentBoughtTruckIndex = driver.currentBoughtTruckIndex;

                //we got no truck at all
                int currentBoughtTrailerIndex = -1;

                // A driver with truck index -1 keeps trailer index -1. Example: the player drives
                // truck 0 and listBoughtTrucks[0].currentBoughtTrailerIndex is 2, so
                // listBoughtTrailer[2] receives the Drawbar transform below.
                if (currentBoughtTruckIndex >= 0)
                {
                    currentBoughtTrailerIndex = GameHelper.Base.Profiles.listBoughtTrucks[currentBoughtTruckIndex].currentBoughtTrailerIndex;
                }


                // Only the player's driver is copied, because GameHelper.Base holds a single set
                // of Drawbar objects, which this pass stores in the player's coupled trailer.
                if (currentBoughtTrailerIndex >= 0 && driver.isMe)
                {
                    boughtTrailer = GameHelper.Base.Profiles.listBoughtTrailer[currentBoughtTrailerIndex];

                    //safe drawbar(at back of the trailer, go_String) position
                    if (GameHelper.Base.Drawbar != null)
                    {
                        boughtTrailer.posX = GameHelper.Base.Drawbar.transform.position.x;
                        boughtTrailer.posY = GameHelper.Base.Drawbar.transform.position.y;
                        boughtTrailer.posZ = GameHelper.Base.Drawbar.transform.position.z;
                        // Rotations are stored as the Euler angles Unity derives from
                        // transform.rotation, each in degrees from 0 up to 360. On load they are
                        // handed back as plain floats.
                        boughtTrailer.rotX = GameHelper.Base.Drawbar.transform.rotation.eulerAngles.x;
                        boughtTrailer.rotY = GameHelper.Base.Drawbar.transform.rotation.eulerAngles.y;
                        boughtTrailer.rotZ = GameHelper.Base.Drawbar.transform.rotation.eulerAngles.z;
                    }

                    //save DrawbarDrawbar position
                    if (GameHelper.Base.DrawbarDrawbar != null)
                    {
                        boughtTrailer.posX_DrawbarDrawbar = GameHelper.Base.DrawbarDrawbar.transform.position.x;
                        boughtTrailer.posY_DrawbarDrawbar = GameHelper.Base.DrawbarDrawbar.transform.position.y;
                        boughtTrailer.posZ_DrawbarDrawbar = GameHelper.Base.DrawbarDrawbar.transform.position.z;
                        boughtTrailer.rotX_DrawbarDrawbar = GameHelper.Base.DrawbarDrawbar.transform.rotation.eulerAngles.x;
                        boughtTrailer.rotY_DrawbarDrawbar = GameHelper.Base.DrawbarDrawbar.transform.rotation.eulerAngles.y;
                        boughtTrailer.rotZ_DrawbarDrawbar = GameHelper.Base.DrawbarDrawbar.transform.rotation.eulerAngles.z;
                    }

                    //save DrawbarFrontaxle position
                    if (GameHelper.Base.DrawbarFrontaxle != null)
                    {
                        boughtTrailer.posX_DrawbarFrontaxle = GameHelper.Base.DrawbarFrontaxle.transform.position.x;
                        boughtTrailer.posY_DrawbarFrontaxle = GameHelper.Base.DrawbarFrontaxle.transform.position.y;
                        boughtTrailer.posZ_DrawbarFrontaxle = GameHelper.Base.DrawbarFrontaxle.transform.position.z;
                        boughtTrailer.rotX_DrawbarFrontaxle = GameHelper.Base.DrawbarFrontaxle.transform.rotation.eulerAngles.x;
                        boughtTrailer.rotY_DrawbarFrontaxle = GameHelper.Base.DrawbarFrontaxle.transform.rotation.eulerAngles.y;
                        boughtTrailer.rotZ_DrawbarFrontaxle = GameHelper.Base.DrawbarFrontaxle.transform.rotation.eulerAngles.z;
                    }
                }
            }








            //loop through trucks and save their dynamic position, fuel and mileage
            int nNumBoughtTrucks = listBoughtTrucks.Count;
            // Updates the stored position, rotation, fuel and mileage of each truck that has a
            // scene object. These stored fields are what the write phase later puts into the file.
            for (int i = 0; i < nNumBoughtTrucks; i++)
            {
                BoughtTruck boughtTruck = listBoughtTrucks[i];

                // A truck without a spawned GameObject keeps the values from its last update or
                // from the file, so it is saved where it was last known.
                if (boughtTruck.goTruck != null)
                {
                    boughtTruck.posX = boughtTruck.goTruck.transform.position.x;
                    boughtTruck.posY = boughtTruck.goTruck.transform.position.y;
                    boughtTruck.posZ = boughtTruck.goTruck.transform.position.z;
                    boughtTruck.rotX = boughtTruck.goTruck.transform.rotation.eulerAngles.x;
                    boughtTruck.rotY = boughtTruck.goTruck.transform.rotation.eulerAngles.y;
                    boughtTruck.rotZ = boughtTruck.goTruck.transform.rotation.eulerAngles.z;
                    // Fuel comes from the truck's FuelTank and mileage from Script_TruckFeatures.
                    // The mileage cast to int drops the fraction: 1234.9 is stored as 1234.
                    boughtTruck.fuel = boughtTruck.goTruck.GetComponent<FuelTank>().currentFuel;
                    boughtTruck.mileage = (int)boughtTruck.goTruck.GetComponent<Script_TruckFeatures>().Gesamtlaufleistung.Gesamtlaufleistung;
                }

                
            }

            //loop through Trailer and save their dynamic position
            int numBoughtTrailer = listBoughtTrailer.Count;
            // The per-trailer pass uses each trailer's own drawBar objects. For the player's
            // coupled trailer, it writes over the values the first pass copied from
            // GameHelper.Base.
            for (int i = 0; i < numBoughtTrailer; i++)
            {
                BoughtTrailer boughtTrailer = listBoughtTrailer[i];

                //save Trailer == Drawbar position
                if (boughtTrailer.drawBar != null)
                {
                    boughtTrailer.posX = boughtTrailer.drawBar.transform.position.x;
                    boughtTrailer.posY = boughtTrailer.drawBar.transform.position.y;
                    boughtTrailer.posZ = boughtTrailer.drawBar.transform.position.z;
                    boughtTrailer.rotX = boughtTrailer.drawBar.transform.rotation.eulerAngles.x;
                    boughtTrailer.rotY = boughtTrailer.drawBar.transform.rotation.eulerAngles.y;
                    boughtTrailer.rotZ = boughtTrailer.drawBar.transform.rotation.eulerAngles.z;

                    //save trailer supports state
                    if(boughtTrailer.drawBar.GetComponent<Script_TrailerSupports>() != null)
                    {
                        boughtTrailer.support_currentMoveDistance = boughtTrailer.drawBar.GetComponent<Script_TrailerSupports>().currentMoveDistance;
                        boughtTrailer.trailerSupportsState = boughtTrailer.drawBar.GetComponent<Script_TrailerSupports>().trailerSupportState;
                    }
                }

                //save DrawbarDrawbar position
                if (boughtTrailer.drawBarDrawbar != null)
                {
                    boughtTrailer.posX_DrawbarDrawbar = boughtTrailer.drawBarDrawbar.transform.position.x;
                    boughtTrailer.posY_DrawbarDrawbar = boughtTrailer.drawBarDrawbar.transform.position.y;
                    boughtTrailer.posZ_DrawbarDrawbar = boughtTrailer.drawBarDrawbar.transform.position.z;
                    boughtTrailer.rotX_DrawbarDrawbar = boughtTrailer.drawBarDrawbar.transform.rotation.eulerAngles.x;
                    boughtTrailer.rotY_DrawbarDrawbar = boughtTrailer.drawBarDrawbar.transform.rotation.eulerAngles.y;
                    boughtTrailer.rotZ_DrawbarDrawbar = boughtTrailer.drawBarDrawbar.transform.rotation.eulerAngles.z;
                }

                //save DrawbarFrontaxle position
                if (boughtTrailer.drawBarFrontaxle != null)
                {
                    boughtTrailer.posX_DrawbarFrontaxle = boughtTrailer.drawBarFrontaxle.transform.position.x;
                    boughtTrailer.posY_DrawbarFrontaxle = boughtTrailer.drawBarFrontaxle.transform.position.y;
                    boughtTrailer.posZ_DrawbarFrontaxle = boughtTrailer.drawBarFrontaxle.transform.position.z;
                    boughtTrailer.rotX_DrawbarFrontaxle = boughtTrailer.drawBarFrontaxle.transform.rotation.eulerAngles.x;
                    boughtTrailer.rotY_DrawbarFrontaxle = boughtTrailer.drawBarFrontaxle.transform.rotation.eulerAngles.y;
                    boughtTrailer.rotZ_DrawbarFrontaxle = boughtTrailer.drawBarFrontaxle.transform.rotation.eulerAngles.z;
                }
            }


            // FileMode.Create creates the file or truncates an existing one, so the old save is
            // gone from this point on. BinaryWriter.Write(string) prefixes each string with its
            // byte length, and BinaryReader.ReadString in load_1_0 consumes exactly one such
            // string per call.
            FileStream fs = new FileStream(GameHelper.Base.profileFilename, FileMode.Create, FileAccess.Write);
            BinaryWriter bw = new BinaryWriter(fs, System.Text.Encoding.UTF8);

            //save header
            bw.Write(GameHelper.Crypt.encryptText("header"));
            // No branch in load_1_0 matches "header" or the header text. The loader reads "header"
            // as a key, finds no match, then reads the header text as the next key, finds no match
            // again, and continues with "level".
            bw.Write(GameHelper.Crypt.encryptText("<Header>GameTitle=OnTheRoad_SavegameVersionType2</header>"));

            
            bw.Write(GameHelper.Crypt.encryptText("level"));
            // Numbers and bools become text through + "", which uses the current culture for
            // floats and prints bools as True or False. float.Parse in the loader also uses the
            // current culture, so a file written under one decimal separator reads back correctly
            // under the same one.
            bw.Write(GameHelper.Crypt.encryptText(level + ""));

            bw.Write(GameHelper.Crypt.encryptText("numMaxAllowedTrucks"));
            bw.Write(GameHelper.Crypt.encryptText(numMaxAllowedTrucks + ""));

            bw.Write(GameHelper.Crypt.encryptText("numMaxAllowedTrailer"));
            bw.Write(GameHelper.Crypt.encryptText(numMaxAllowedTrailer + ""));

            bw.Write(GameHelper.Crypt.encryptText("numMaxAllowedEmployees"));
            bw.Write(GameHelper.Crypt.encryptText(numMaxAllowedEmployees + ""));

            bw.Write(GameHelper.Crypt.encryptText("Playername"));
            bw.Write(GameHelper.Crypt.encryptText(PlayerName));

            bw.Write(GameHelper.Crypt.encryptText("Companyname"));
            bw.Write(GameHelper.Crypt.encryptText(CompanyName));

            bw.Write(GameHelper.Crypt.encryptText("PlayerImageIndex"));
            bw.Write(GameHelper.Crypt.encryptText(PlayerImageIndex + ""));

            bw.Write(GameHelper.Crypt.encryptText("usePlayerTexturePath"));
            bw.Write(GameHelper.Crypt.encryptText(usePlayerTexturePath + ""));

            bw.Write(GameHelper.Crypt.encryptText("PlayerTexturePath"));
            bw.Write(GameHelper.Crypt.encryptText(PlayerTexturePath));

            bw.Write(GameHelper.Crypt.encryptText("CompanyImageIndex"));
            bw.Write(GameHelper.Crypt.encryptText(CompanyImageIndex + ""));

            bw.Write(GameHelper.Crypt.encryptText("useCompanyTexturePath"));
            bw.Write(GameHelper.Crypt.encryptText(useCompanyTexturePath + ""));

            bw.Write(GameHelper.Crypt.encryptText("CompanyTexturePath"));
            bw.Write(GameHelper.Crypt.encryptText(CompanyTexturePath));

            bw.Write(GameHelper.Crypt.encryptText("HeadquarterID"));
            // Only the id is stored. If headquarter is null, this line throws after the file has
            // already been truncated above.
            bw.Write(GameHelper.Crypt.encryptText(headquarter.id + ""));

            bw.Write(GameHelper.Crypt.encryptText("BaseColor_R"));
            bw.Write(GameHelper.Crypt.encryptText(BaseColor_R + ""));

            bw.Write(GameHelper.Crypt.encryptText("BaseColor_G"));
            bw.Write(GameHelper.Crypt.encryptText(BaseColor_G + ""));

            bw.Write(GameHelper.Crypt.encryptText("BaseColor_B"));
            bw.Write(GameHelper.Crypt.encryptText(BaseColor_B + ""));

            bw.Write(GameHelper.Crypt.encryptText("Reputation"));
            bw.Write(GameHelper.Crypt.encryptText(Reputation + ""));

            bw.Write(GameHelper.Crypt.encryptText("Capital"));
            bw.Write(GameHelper.Crypt.encryptText(Capital + ""));

            bw.Write(GameHelper.Crypt.encryptText("useSavedTrailerPosition"));
            bw.Write(GameHelper.Crypt.encryptText(useSavedTrailerPosition + ""));

            bw.Write(GameHelper.Crypt.encryptText("truckBrandImageIndex"));
            bw.Write(GameHelper.Crypt.encryptText(truckBrandImageIndex + ""));

            bw.Write(GameHelper.Crypt.encryptText("fromNowWeUseMultipleVehicles"));
            // Any profile that went through load() carries True here by the time it is saved, so
            // its file is not migrated again on the next load.
            bw.Write(GameHelper.Crypt.encryptText(fromNowWeUseMultipleVehicles + ""));


            DateTime t = DateTime.Now;
            // The time is stored in the field as well as in the file, so the current instance
            // shows the same save time that was written.
            saveTime = t.ToString("yyyy-MM-dd HH:mm:ss");
            bw.Write(GameHelper.Crypt.encryptText("saveTime"));
            bw.Write(GameHelper.Crypt.encryptText(saveTime));


            // With a sky object present, the live cycle's hour, day, month and year are written.
            // The TOD_ fields are not updated here, so they keep the values from the last load or
            // from the constructor.
            if (GameHelper.Base.SkyDome != null)
            {
                TOD_Sky skyTOD = GameHelper.Base.SkyDome.GetComponent<TOD_Sky>();
                bw.Write(GameHelper.Crypt.encryptText("TODSky_Hour"));
                bw.Write(GameHelper.Crypt.encryptText(skyTOD.Cycle.Hour + ""));
                bw.Write(GameHelper.Crypt.encryptText("TODSky_Day"));
                bw.Write(GameHelper.Crypt.encryptText(skyTOD.Cycle.Day + ""));
                bw.Write(GameHelper.Crypt.encryptText("TODSky_Month"));
                bw.Write(GameHelper.Crypt.encryptText(skyTOD.Cycle.Month + ""));
                bw.Write(GameHelper.Crypt.encryptText("TODSky_Year"));
                bw.Write(GameHelper.Crypt.encryptText(skyTOD.Cycle.Year + ""));
            }
            else
            {
                // Without a sky object, the clock comes from the TOD_ fields, so a save made
                // outside the driving scene keeps the clock read from the file.
                bw.Write(GameHelper.Crypt.encryptText("TODSky_Hour"));
                bw.Write(GameHelper.Crypt.encryptText(TOD_Hour + ""));
                bw.Write(GameHelper.Crypt.encryptText("TODSky_Day"));
                bw.Write(GameHelper.Crypt.encryptText(TOD_Day + ""));
                bw.Write(GameHelper.Crypt.encryptText("TODSky_Month"));
                bw.Write(GameHelper.Crypt.encryptText(TOD_Month + ""));
                bw.Write(GameHelper.Crypt.encryptText("TODSky_Year"));
                bw.Write(GameHelper.Crypt.encryptText(TOD_Year + ""));
            }
            

            // Uses numDrivers counted before the first pass, and listDrivers has not changed
            // since. driver_name opens each driver's block, because the loader creates a new
            // Driver on that key and attaches every following driver_ key to the last one created.
            for (int i = 0; i < numDrivers; i++)
            {
                Driver driver = listDrivers[i];

                bw.Write(GameHelper.Crypt.encryptText("driver_name"));
                bw.Write(GameHelper.Crypt.encryptText(driver.name));

                
                bw.Write(GameHelper.Crypt.encryptText("driver_ID"));
                // Reads driver.employee.id, so every driver must have an employee at save time.
                bw.Write(GameHelper.Crypt.encryptText(driver.employee.id + ""));

                
                bw.Write(GameHelper.Crypt.encryptText("driver_playerImageIndex"));
                bw.Write(GameHelper.Crypt.encryptText(driver.playerImageIndex + ""));

                
                bw.Write(GameHelper.Crypt.encryptText("driver_isMe"));
                bw.Write(GameHelper.Crypt.encryptText(driver.isMe + ""));

                
                bw.Write(GameHelper.Crypt.encryptText("driver_currentBoughtTruckIndex"));
                bw.Write(GameHelper.Crypt.encryptText(driver.currentBoughtTruckIndex + ""));

                
                bw.Write(GameHelper.Crypt.encryptText("driver_drivenDistance"));
                bw.Write(GameHelper.Crypt.encryptText(driver.drivenDistance + ""));


                bw.Write(GameHelper.Crypt.encryptText("driver_posX_inLogisticsWorldmap"));
                bw.Write(GameHelper.Crypt.encryptText(driver.posX_inLogisticsWorldmap + ""));

                bw.Write(GameHelper.Crypt.encryptText("driver_posY_inLogisticsWorldmap"));
                bw.Write(GameHelper.Crypt.encryptText(driver.posY_inLogisticsWorldmap + ""));

                bw.Write(GameHelper.Crypt.encryptText("driver_posZ_inLogisticsWorldmap"));
                bw.Write(GameHelper.Crypt.encryptText(driver.posZ_inLogisticsWorldmap + ""));

                bw.Write(GameHelper.Crypt.encryptText("driver_rotX_inLogisticsWorldmap"));
                bw.Write(GameHelper.Crypt.encryptText(driver.rotX_inLogisticsWorldmap + ""));

                bw.Write(GameHelper.Crypt.encryptText("driver_rotY_inLogisticsWorldmap"));
                bw.Write(GameHelper.Crypt.encryptText(driver.rotY_inLogisticsWorldmap + ""));

                bw.Write(GameHelper.Crypt.encryptText("driver_rotZ_inLogisticsWorldmap"));
                bw.Write(GameHelper.Crypt.encryptText(driver.rotZ_inLogisticsWorldmap + ""));


                //write driver drivingLicences
                int numDrivingLicences = listDrivers[i].listDriverLicences.Count;
                // Writes one record per licence, repeating the same key. The loader appends each
                // id to the most recently created driver, so licence order is kept.
                for (int k = 0; k < numDrivingLicences; k++)
                {
                    bw.Write(GameHelper.Crypt.encryptText("driver_driverLicenceID"));
                    bw.Write(GameHelper.Crypt.encryptText(driver.listDriverLicences[k].id + ""));
                }


                //write driver acceptedAssignments
                int numAssignments = listDrivers[i].listAssignments.Count;
                // Each assignment opens with its company id, since the loader creates the
                // Assignment when it meets that key.
                for (int k = 0; k < numAssignments; k++)
                {
                    Assignment assignment = driver.listAssignments[k];

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_companyID"));
                    // A missing company is written as "0". A missing good is also written as "0".
                    // A company or good whose id is 0 produces the same text, so the file does not
                    // tell these cases apart.
                    if (assignment.company != null)
                    {
                        bw.Write(GameHelper.Crypt.encryptText(assignment.company.id + ""));
                    }
                    else
                    {
                        bw.Write(GameHelper.Crypt.encryptText("0"));
                    }

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_goodID"));
                    if (assignment.good != null)
                    {
                        bw.Write(GameHelper.Crypt.encryptText(assignment.good.id + ""));
                    }
                    else
                    {
                        bw.Write(GameHelper.Crypt.encryptText("0"));
                    }

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_completePrice"));
                    bw.Write(GameHelper.Crypt.encryptText(assignment.completePrice + ""));

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_reputation"));
                    bw.Write(GameHelper.Crypt.encryptText(assignment.reputation + ""));

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_distance"));
                    bw.Write(GameHelper.Crypt.encryptText(assignment.distance + ""));

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_itemCount"));
                    bw.Write(GameHelper.Crypt.encryptText(assignment.itemCount + ""));

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_assignmentType"));
                    // The enum is written as its numeric value and cast back on load, so the
                    // numeric values of AssignmentType members must stay the same between saving
                    // and loading.
                    bw.Write(GameHelper.Crypt.encryptText(((int)assignment.assignmentType) + ""));

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_goodLoaded"));
                    bw.Write(GameHelper.Crypt.encryptText(assignment.goodLoaded + ""));

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_isSigned"));
                    bw.Write(GameHelper.Crypt.encryptText(assignment.isSigned + ""));

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_headquarterID"));
                    bw.Write(GameHelper.Crypt.encryptText(assignment.headquarterID + ""));

                    bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_boughtTrailerIndex"));
                    bw.Write(GameHelper.Crypt.encryptText(assignment.boughtTrailerIndex + ""));


                    // Pickup and delivery links are stored as positions in the same driver's
                    // listAssignments, found by comparing references. Example: for [A, B, C] where
                    // A.deliveryAssignment is C, A's delivery index is written as 2. An unset link
                    // is written as -1.
                    if (assignment.pickupAssignment == null)
                    {
                        bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_pickupAssignmentIndex"));
                        bw.Write(GameHelper.Crypt.encryptText((-1) + "")); //not set
                    }
                    else
                    {
                        for (int p = 0; p < numAssignments; p++)
                        {
                            if (assignment.pickupAssignment == driver.listAssignments[p])
                            {
                                bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_pickupAssignmentIndex"));
                                bw.Write(GameHelper.Crypt.encryptText(p + ""));
                            }
                        }
                    }

                    if (assignment.deliveryAssignment == null)
                    {
                        bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_deliveryAssignmentIndex"));
                        bw.Write(GameHelper.Crypt.encryptText((-1) + "")); //not set
                    }
                    else
                    {
                        for (int p = 0; p < numAssignments; p++)
                        {
                            if (assignment.deliveryAssignment == driver.listAssignments[p])
                            {
                                bw.Write(GameHelper.Crypt.encryptText("acceptedAssignment_deliveryAssignmentIndex"));
                                bw.Write(GameHelper.Crypt.encryptText(p + ""));
                            }
                        }
                    }
                }
            }

            // Each truck opens with its catalogue id, because the loader creates a BoughtTruck
            // with that truck when it reads this key.
            int numBoughtTruck = listBoughtTrucks.Count;
            for (int i = 0; i < numBoughtTruck; i++)
            {
                BoughtTruck boughtTruck = listBoughtTrucks[i];

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_ID"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.truck.id + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_Fuel"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.fuel + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_Mileage"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.mileage + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_LoadedWeight"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.loadedWeight + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_maxAllowedSpeed"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.maxAllowedSpeed + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_DamageInPercent"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.damageInPercent + ""));

                // When saveQuadFromStreamingHandler is true, every truck and trailer is saved in
                // the streaming handler's current quad, whatever quad it was in before.
                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_quadX"));
                if(!saveQuadFromStreamingHandler)
                    bw.Write(GameHelper.Crypt.encryptText(boughtTruck.quadX + ""));
                else
                    bw.Write(GameHelper.Crypt.encryptText(GameHelper.Base.script_StreamingHandler.currentQuadX + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_quadZ"));
                if (!saveQuadFromStreamingHandler)
                    bw.Write(GameHelper.Crypt.encryptText(boughtTruck.quadZ + ""));
                else
                    bw.Write(GameHelper.Crypt.encryptText(GameHelper.Base.script_StreamingHandler.currentQuadZ + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_posX"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.posX + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_posY"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.posY + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_posZ"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.posZ + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_rotX"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.rotX + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_rotY"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.rotY + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_rotZ"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.rotZ + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTruck_currentBoughtTrailerIndex"));
                // This index points into listBoughtTrailer as written below, and the trailer order
                // is not changed between these writes.
                bw.Write(GameHelper.Crypt.encryptText(boughtTruck.currentBoughtTrailerIndex + ""));
            }

            // Reuses the trailer count taken before the copy phase, which is unchanged. Each
            // trailer opens with its catalogue id, since the loader creates the BoughtTrailer on
            // that key.
            for (int i = 0; i < numBoughtTrailer; i++)
            {
                BoughtTrailer boughtTrailer = listBoughtTrailer[i];

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_ID"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.trailer.id + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_DamageInPercent"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.damageInPercent + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_quadX"));
                if (!saveQuadFromStreamingHandler)
                    bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.quadX + ""));
                else
                    bw.Write(GameHelper.Crypt.encryptText(GameHelper.Base.script_StreamingHandler.currentQuadX + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_quadZ"));
                if (!saveQuadFromStreamingHandler)
                    bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.quadZ + ""));
                else
                    bw.Write(GameHelper.Crypt.encryptText(GameHelper.Base.script_StreamingHandler.currentQuadZ + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_posX"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.posX + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_posY"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.posY + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_posZ"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.posZ + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_rotX"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.rotX + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_rotY"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.rotY + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_rotZ"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.rotZ + ""));

                // save main drawbar (drawBarDrawbar) position when the trailer is parked (drawBar not child of drawBarDrawbar)
                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_posX_DrawbarDrawbar"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.posX_DrawbarDrawbar + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_posY_DrawbarDrawbar"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.posY_DrawbarDrawbar + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_posZ_DrawbarDrawbar"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.posZ_DrawbarDrawbar + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_rotX_DrawbarDrawbar"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.rotX_DrawbarDrawbar + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_rotY_DrawbarDrawbar"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.rotY_DrawbarDrawbar + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_rotZ_DrawbarDrawbar"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.rotZ_DrawbarDrawbar + ""));

                // save frontaxle position (drawBarFrontaxle) position when the trailer is parked (drawBar not child of drawBarFrontaxle)
                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_posX_DrawbarFrontaxle"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.posX_DrawbarFrontaxle + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_posY_DrawbarFrontaxle"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.posY_DrawbarFrontaxle + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_posZ_DrawbarFrontaxle"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.posZ_DrawbarFrontaxle + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_rotX_DrawbarFrontaxle"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.rotX_DrawbarFrontaxle + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_rotY_DrawbarFrontaxle"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.rotY_DrawbarFrontaxle + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_rotZ_DrawbarFrontaxle"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.rotZ_DrawbarFrontaxle + ""));

                // save trailer support informations
                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_support_currentMoveDistance"));
                bw.Write(GameHelper.Crypt.encryptText(boughtTrailer.support_currentMoveDistance + ""));

                bw.Write(GameHelper.Crypt.encryptText("boughtTrailer_trailerSupportsState"));
                // The supports state is written as its numeric enum value and cast back to
                // TrailerSupportsState on load.
                bw.Write(GameHelper.Crypt.encryptText(((int)boughtTrailer.trailerSupportsState) + ""));
            }

            int numReceivedMails = listReceivedMails.Count;
            // Each mail opens with its mail id, because the loader creates the ReceivedMail on
            // that key and fills the remaining fields from the receivedMail_ records that follow.
            for (int i = 0; i < numReceivedMails; i++)
            {
                ReceivedMail recvMail = listReceivedMails[i];

                bw.Write(GameHelper.Crypt.encryptText("receivedMail_ID"));
                bw.Write(GameHelper.Crypt.encryptText(recvMail.mail.id + ""));

                bw.Write(GameHelper.Crypt.encryptText("receivedMail_isUnread"));
                bw.Write(GameHelper.Crypt.encryptText(recvMail.isUnread + ""));

                bw.Write(GameHelper.Crypt.encryptText("receivedMail_useCompany"));
                bw.Write(GameHelper.Crypt.encryptText(recvMail.useCompany + ""));

                bw.Write(GameHelper.Crypt.encryptText("receivedMail_companyID"));
                bw.Write(GameHelper.Crypt.encryptText(recvMail.companyID + ""));

                bw.Write(GameHelper.Crypt.encryptText("receivedMail_goodID"));
                bw.Write(GameHelper.Crypt.encryptText(recvMail.goodID + ""));

                bw.Write(GameHelper.Crypt.encryptText("receivedMail_moneyToEarn"));
                bw.Write(GameHelper.Crypt.encryptText(recvMail.moneyToEarn + ""));

                bw.Write(GameHelper.Crypt.encryptText("receivedMail_moneyDeduction"));
                bw.Write(GameHelper.Crypt.encryptText(recvMail.moneyDeduction + ""));

                bw.Write(GameHelper.Crypt.encryptText("receivedMail_finalMoneyToEarn"));
                bw.Write(GameHelper.Crypt.encryptText(recvMail.finalMoneyToEarn + ""));
            }



            // Covers every headquarter in EcoSystem.listHeadquarter, not only the profile's own.
            // Each record is three strings: key, id and count. Example: headquarter 4 with a count
            // of 2 writes the key, "4", then "2". The loader reads two values after the key.
            int numHeadQuarter = GameHelper.Economy.EcoSystem.listHeadquarter.Count;
            for (int i = 0; i < numHeadQuarter; i++)
            {
                GameHelper.Economy.Headquarter tempHeadq = GameHelper.Economy.EcoSystem.listHeadquarter[i];

                bw.Write(GameHelper.Crypt.encryptText("headquarter_trigger_NumObjectsBuyTruck"));
                bw.Write(GameHelper.Crypt.encryptText(tempHeadq.id + ""));
                bw.Write(GameHelper.Crypt.encryptText(tempHeadq.trigger_NumObjectsBuyTruck + ""));

                bw.Write(GameHelper.Crypt.encryptText("headquarter_trigger_NumObjectsBuyTrailer"));
                bw.Write(GameHelper.Crypt.encryptText(tempHeadq.id + ""));
                bw.Write(GameHelper.Crypt.encryptText(tempHeadq.trigger_NumObjectsBuyTrailer + ""));
            }

            // Closing the writer flushes it and closes the FileStream it wraps.
            bw.Close();
        }






        /// <summary>
        /// Order matters here. Old lists are torn down first. Menu driver indices are reset to the
        /// first driver. The file is parsed. The last-used indices are synced. The scene is loaded
        /// and input is switched off. When no control object exists, world quads are loaded around
        /// the player's truck and company triggers are rebuilt.
        /// </summary>
        public void load()
        {
            // Destroys the line objects of old assignments and leaves all four lists null.
            // load_1_0 creates new lists before parsing, so it must run after this.
            resetCurrentlyLoadedSavegameData();


            //reset le ng scene indices
            GameHelper.Base.script_Menu_Company_Logistics.driverIndex = 0;
            GameHelper.Base.script_Menu_Company_Employee.driverIndex = 0;


            // If the file is missing or cut off, this throws and the remaining steps of load do
            // not run.
            load_1_0();


            // The last indices start equal to the current ones, so right after loading no driver
            // or truck differs between its last and current selection.
            for (int i = 0; i < listDrivers.Count; i++)
            {
                Driver driver = listDrivers[i];
                driver.lastCurrentBoughtTruckIndex = driver.currentBoughtTruckIndex;
            }

            for (int i = 0; i < listBoughtTrucks.Count; i++)
            {
                BoughtTruck boughtTruck = listBoughtTrucks[i];

                boughtTruck.lastCurrentBoughtTrailerIndex = boughtTruck.currentBoughtTrailerIndex;
            }

            // Loads the scene with build index 3. Unity completes SceneManager.LoadScene in the
            // next frame, so the lines below still run in the current scene.
            UnityEngine.SceneManagement.SceneManager.LoadScene(3);


            //deactivate input
            Keybinding.activateActionMap(ActionMap.None);


            //resets quads or load quads
            Script_StreamingHandler SSH = GameHelper.Base.script_StreamingHandler;

            // Quads and company triggers are rebuilt here only when the streaming handler has no
            // control object yet.
            if (SSH.controlObject == null)
            {
                SSH.WWWThreadPriority = SSH.FirstWWWThreadPriority;


                // The headquarter's quad is only a starting value and is replaced just below by
                // the quad of the truck driven by the first driver.
                int quadX = headquarter.quadX;
                int quadZ = headquarter.quadZ;

                //from quad of bought truck
                int currentBoughtTruckIndex = GameHelper.Base.Profiles.listDrivers[0].currentBoughtTruckIndex;
                quadX = GameHelper.Base.Profiles.listBoughtTrucks[currentBoughtTruckIndex].quadX;
                quadZ = GameHelper.Base.Profiles.listBoughtTrucks[currentBoughtTruckIndex].quadZ;


                // Asks the streaming handler to load the quads around the truck's quad.
                // updateCompanyTrigger then places its objects relative to the handler's
                // currentQuadX and currentQuadZ.
                SSH.loadAllNineQuads(quadX, quadZ);

                updateCompanyTrigger();
            }
        }




        /// <summary>
        /// Empties the drivers from the front, taking index 0 on each pass as the list shrinks. For
        /// every non-null assignment, it destroys the GameObjects of its navigation and worldmap
        /// line renderers, then removes it. Null entries are skipped and go away when the list is
        /// set to null.
        /// </summary>
        private void resetCurrentlyLoadedSavegameData()
        {
            //remove all drivers with their assignments and driver licences
            int numDrivers = GameHelper.Base.Profiles.listDrivers.Count;
            for (int i = 0; i < numDrivers; i++)
            {
                // Always takes index 0, because the RemoveAt(0) at the end of each pass moves the
                // next driver into that slot. The loop counter only counts passes.
                Driver driver = GameHelper.Base.Profiles.listDrivers[0];

                int numAssignments = driver.listAssignments.Count;
                for (int i2 = 0; i2 < numAssignments; i2++)
                {
                    Assignment assignment = driver.listAssignments[i2];

                    if (assignment == null)
                    {
                        continue;
                    }

                    if (assignment.lr_navi != null)
                    {
                        GameObject.Destroy(assignment.lr_navi.gameObject);
                    }

                    if (assignment.lr_worldmap != null)
                    {
                        GameObject.Destroy(assignment.lr_worldmap.gameObject);
                    }

                    driver.listAssignments.RemoveAt(i2);
                    numAssignments--;
                    // Stepping i2 and numAssignments back after RemoveAt makes the next pass look
                    // at the entry that slid into the freed slot. Example: for [A, B], A is
                    // removed, B moves to 0, i2 returns to 0, and B is removed too.
                    i2--;
                }
                driver.listAssignments = null;

                driver.listDriverLicences.Clear();
                driver.listDriverLicences = null;

                GameHelper.Base.Profiles.listDrivers.RemoveAt(0);
            }

            //remove bought trucks
            GameHelper.Base.Profiles.listBoughtTrucks.Clear();
            GameHelper.Base.Profiles.listBoughtTrucks = null;

            //remove bought trailer
            GameHelper.Base.Profiles.listBoughtTrailer.Clear();
            GameHelper.Base.Profiles.listBoughtTrailer = null;

            //remove received mails
            GameHelper.Base.Profiles.listReceivedMails.Clear();
            GameHelper.Base.Profiles.listReceivedMails = null;
        }








        /// <summary>
        /// Parses the file as a stream of keys. Each matched key reads its own value strings, and
        /// unmatched strings are skipped one at a time. Records are created on their first key and
        /// filled through the last list element. After the file is closed, pickup and delivery
        /// links are resolved, the older-file migration runs if needed, and the in-game panel is
        /// updated.
        /// </summary>
        private void load_1_0()
        {
            // The trailer list is about to be rebuilt, so the vehicle menu's trailer selection is
            // cleared to -1 so that it does not point into the new list.
            GameHelper.Base.script_Menu_Company_Vehicles.selectedOwnTrailerIndex = -1;


            GameHelper.Base.Profiles.listBoughtTrucks = new List<BoughtTruck>();
            GameHelper.Base.Profiles.listBoughtTrailer = new List<BoughtTrailer>();
            GameHelper.Base.Profiles.listDrivers = new List<Driver>();
            GameHelper.Base.Profiles.listReceivedMails = new List<ReceivedMail>();

            // File.Open throws FileNotFoundException when no profile exists. The reader uses UTF8,
            // as the writer does, so string lengths and bytes match.
            Stream stream = File.Open(GameHelper.Base.profileFilename, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(stream, System.Text.Encoding.UTF8);
            try
            {
            // Reading stops only at the end of the stream. A file that ends inside a record makes
            // ReadString throw EndOfStreamException. The finally block still closes the file, but
            // the lists stay partly filled.
            while (stream.Position < stream.Length)
            {
                // An unmatched string reads no value. A value that happens to equal a known key
                // would be handled as that key, so the pairing depends on values never matching
                // key text.
                string myString = GameHelper.Crypt.decryptText(br.ReadString());

                if (myString == "level")
                {
                    level = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "numMaxAllowedTrucks")
                {
                    numMaxAllowedTrucks = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "numMaxAllowedTrailer")
                {
                    numMaxAllowedTrailer = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "numMaxAllowedEmployees")
                {
                    numMaxAllowedEmployees = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "Playername")
                {
                    PlayerName = GameHelper.Crypt.decryptText(br.ReadString());
                    // The first entry in EcoSystem.listEmployees takes the player's name.
                    // driver_isMe later gives the player's driver employee 0.
                    GameHelper.Economy.EcoSystem.listEmployees[0].name = PlayerName;
                }
                else if (myString == "Companyname")
                {
                    CompanyName = GameHelper.Crypt.decryptText(br.ReadString());
                }
                else if (myString == "PlayerImageIndex")
                {
                    PlayerImageIndex = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    // Only values past the end are reset. Example: with five built-in images, a
                    // saved index of 7 becomes 0, while 3 is kept.
                    if (PlayerImageIndex > Base.script_Main.Playerimages.Length - 1)
                    {
                        PlayerImageIndex = 0;
                    }
                }
                else if (myString == "usePlayerTexturePath")
                {
                    // The parsed value is overwritten on the next line, so this flag is always
                    // false after a load whatever the file holds.
                    usePlayerTexturePath = bool.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    //it is save, that if logo of FH image @ 512x512 is used, while it is in *.tga wrong format, the application crasches !!!!
                    //...so set it always to false, because this feature is in the state of an experiment
                    usePlayerTexturePath = false;
                }
                else if (myString == "PlayerTexturePath")
                {
                    PlayerTexturePath = GameHelper.Crypt.decryptText(br.ReadString());
                }
                else if (myString == "CompanyImageIndex")
                {
                    CompanyImageIndex = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    // Same upper bound check as for the player image, against the Companyimages
                    // array.
                    if (CompanyImageIndex > Base.script_Main.Companyimages.Length - 1)
                    {
                        CompanyImageIndex = 0;
                    }
                }
                else if (myString == "useCompanyTexturePath")
                {
                    useCompanyTexturePath = bool.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    //it is save, that if logo of FH image @ 512x512 is used, while it is in *.tga wrong format, the application crasches !!!!
                    //...so set it always to false, because this feature is in the state of an experiment
                    useCompanyTexturePath = false;
                }
                else if (myString == "CompanyTexturePath")
                {
                    CompanyTexturePath = GameHelper.Crypt.decryptText(br.ReadString());
                }

                else if (myString == "HeadquarterID")
                {
                    int hqID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    // The headquarter is looked up by its saved id, and the result becomes the
                    // profile's headquarter.
                    headquarter = GameHelper.Economy.EcoSystem.getHeadquarterByID(hqID);
                }
                else if (myString == "BaseColor_R")
                {
                    BaseColor_R = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "BaseColor_G")
                {
                    BaseColor_G = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "BaseColor_B")
                {
                    BaseColor_B = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "Reputation")
                {
                    string temp = GameHelper.Crypt.decryptText(br.ReadString());
                    Reputation = int.Parse(temp);
                }
                else if (myString == "Capital")
                {
                    Capital = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "useSavedTrailerPosition")
                {
                    useSavedTrailerPosition = bool.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "truckBrandImageIndex")
                {
                    truckBrandImageIndex = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }

                else if (myString == "fromNowWeUseMultipleVehicles")
                {
                    fromNowWeUseMultipleVehicles = bool.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }

                else if (myString == "saveTime")
                {
                    saveTime = GameHelper.Crypt.decryptText(br.ReadString());
                }
                else if (myString == "TODSky_Hour")
                {
                    TOD_Hour = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "TODSky_Day")
                {
                    TOD_Day = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "TODSky_Month")
                {
                    TOD_Month = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }
                else if (myString == "TODSky_Year")
                {
                    TOD_Year = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                }











                else if (myString == "driver_name")
                {
                    // The first driver in the file is named from PlayerName, and later drivers
                    // keep their saved names. Example: the file holds "Sam" for driver one while
                    // Playername held "Alex", so driver one becomes "Alex". Playername is written
                    // before any driver, so it is already known here.
                    string name = GameHelper.Crypt.decryptText(br.ReadString());

                    // A new Driver starts here, and every driver_, licence and assignment key that
                    // follows fills this last list element until the next driver_name.
                    listDrivers.Add(new Driver());
                    Driver driver = listDrivers[listDrivers.Count - 1];

                    if (listDrivers.Count > 1)
                    {
                        driver.name = name;
                    }
                    else
                    {
                        driver.name = PlayerName;
                    }

                    
                }
                else if (myString == "driver_ID")
                {
                    // Id 0 is the player's employee; a hired driver keeps the name saved for him.
                    int id = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.ID = id;
                    // The employee found here may be replaced in the driver_isMe branch, where the
                    // player's driver always gets employee 0.
                    driver.employee = GameHelper.Economy.EcoSystem.getEmployeeByID(id);
                }
                else if (myString == "driver_playerImageIndex")
                {
                    int imageIndex = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.playerImageIndex = imageIndex;
                }
                else if (myString == "driver_isMe")
                {
                    bool isMe = bool.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.isMe = isMe;

                    //set employee
                    if (driver.isMe == true)
                    {
                        driver.employee = GameHelper.Economy.EcoSystem.getEmployeeByID(0);
                    }

                    if (driver.employee != null)
                    {
                        driver.employee.name = driver.name;
                    }
                }
                else if (myString == "driver_currentBoughtTruckIndex")
                {
                    int currentBoughtTruckIndex = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.currentBoughtTruckIndex = currentBoughtTruckIndex;
                }
                else if (myString == "driver_drivenDistance")
                {
                    float drivenDistance = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.drivenDistance = drivenDistance;
                }
                else if (myString == "driver_posX_inLogisticsWorldmap")
                {
                    float posX_inLogisticsWorldmap = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.posX_inLogisticsWorldmap = posX_inLogisticsWorldmap;
                }
                else if (myString == "driver_posY_inLogisticsWorldmap")
                {
                    float posY_inLogisticsWorldmap = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.posY_inLogisticsWorldmap = posY_inLogisticsWorldmap;
                }
                else if (myString == "driver_posZ_inLogisticsWorldmap")
                {
                    float posZ_inLogisticsWorldmap = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.posZ_inLogisticsWorldmap = posZ_inLogisticsWorldmap;
                }
                else if (myString == "driver_rotX_inLogisticsWorldmap")
                {
                    float rotX_inLogisticsWorldmap = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.rotX_inLogisticsWorldmap = rotX_inLogisticsWorldmap;
                }
                else if (myString == "driver_rotY_inLogisticsWorldmap")
                {
                    float rotY_inLogisticsWorldmap = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.rotY_inLogisticsWorldmap = rotY_inLogisticsWorldmap;
                }
                else if (myString == "driver_rotZ_inLogisticsWorldmap")
                {
                    float rotZ_inLogisticsWorldmap = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.rotZ_inLogisticsWorldmap = rotZ_inLogisticsWorldmap;
                }
                else if (myString == "driver_driverLicenceID")
                {
                    int driverLicenceID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    Driver driver = listDrivers[listDrivers.Count - 1];
                    // Appends each licence id to the current driver, which keeps the order written
                    // by save_1_0.
                    driver.addDriverLicence(driverLicenceID);
                }

                //acceptedAssignment
                else if (myString == "acceptedAssignment_companyID")
                {
                    // A new Assignment starts here on the current driver. All later
                    // acceptedAssignment_ keys write into the last assignment of the last driver,
                    // so the company id must come first in each block.
                    int companyID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments.Add(new Assignment());
                    driver.listAssignments[driver.listAssignments.Count - 1].company = GameHelper.Economy.EcoSystem.getCompanyByID(companyID);
                }
                else if (myString == "acceptedAssignment_goodID")
                {
                    int goodID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].good = EcoSystem.getGoodByID(goodID);
                }
                else if (myString == "acceptedAssignment_completePrice")
                {
                    float completePrice = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].completePrice = completePrice;
                }
                else if (myString == "acceptedAssignment_reputation")
                {
                    float reputation = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].reputation = reputation;
                }
                else if (myString == "acceptedAssignment_distance")
                {
                    float distance = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].distance = distance;
                }
                else if (myString == "acceptedAssignment_itemCount")
                {
                    int itemCount = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].itemCount = itemCount;
                }
                else if (myString == "acceptedAssignment_assignmentType")
                {
                    int assignmentType = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].assignmentType = (AssignmentType)assignmentType;
                }
                else if (myString == "acceptedAssignment_goodLoaded")
                {
                    bool goodLoaded = bool.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].goodLoaded = goodLoaded;
                }
                else if (myString == "acceptedAssignment_isSigned")
                {
                    bool isSigned = bool.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].isSigned = isSigned;
                }
                else if (myString == "acceptedAssignment_headquarterID")
                {
                    int headquarterID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].headquarterID = headquarterID;
                }
                else if (myString == "acceptedAssignment_boughtTrailerIndex")
                {
                    int boughtTrailerIndex = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].boughtTrailerIndex = boughtTrailerIndex;
                }
                else if (myString == "acceptedAssignment_pickupAssignmentIndex")
                {
                    // Only the number is kept for now. The link to the Assignment object is
                    // resolved after the whole file is read, because a pickup may point to an
                    // assignment that appears later.
                    int pickupAssignmentIndex = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].pickupAssignmentIndex = pickupAssignmentIndex;
                }
                else if (myString == "acceptedAssignment_deliveryAssignmentIndex")
                {
                    int deliveryAssignmentIndex = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    Driver driver = listDrivers[listDrivers.Count - 1];
                    driver.listAssignments[driver.listAssignments.Count - 1].deliveryAssignmentIndex = deliveryAssignmentIndex;
                }




                //boughtTruck
                else if (myString == "boughtTruck_ID")
                {
                    int truckID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    // Each truck starts with 50 fuel, and the Fuel record that follows may raise
                    // it.
                    listBoughtTrucks.Add(new BoughtTruck(EcoSystem.getTruckByID(truckID)));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.fuel = 50;
                }
                else if (myString == "boughtTruck_Fuel")
                {
                    float fuel = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    // A saved fuel below 50 is ignored, so the 50 set when the truck was created
                    // stays. Example: a saved 12 loads as 50, and a saved 80 loads as 80.
                    if (fuel < 50)
                    {
                        fuel = 50;
                    }
                    else
                    {
                        boughtTruck.fuel = fuel;
                    }
                }
                else if (myString == "boughtTruck_Mileage")
                {
                    int mileage = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.mileage = mileage;
                }
                else if (myString == "boughtTruck_LoadedWeight")
                {
                    int loadedWeight = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.loadedWeight = loadedWeight;
                }
                else if (myString == "boughtTruck_maxAllowedSpeed")
                {
                    float maxAllowedSpeed = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.maxAllowedSpeed = maxAllowedSpeed;
                }
                else if (myString == "boughtTruck_DamageInPercent")
                {
                    float damageInPercent = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.damageInPercent = damageInPercent;
                }
                else if (myString == "boughtTruck_quadX")
                {
                    int quadX = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.quadX = quadX;
                }
                else if (myString == "boughtTruck_quadZ")
                {
                    int quadZ = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.quadZ = quadZ;
                }
                else if (myString == "boughtTruck_posX")
                {
                    float posX = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.posX = posX;
                }
                else if (myString == "boughtTruck_posY")
                {
                    float posY = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.posY = posY;
                }
                else if (myString == "boughtTruck_posZ")
                {
                    float posZ = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.posZ = posZ;
                }
                else if (myString == "boughtTruck_rotX")
                {
                    float rotX = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.rotX = rotX;
                }
                else if (myString == "boughtTruck_rotY")
                {
                    float rotY = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.rotY = rotY;
                }
                else if (myString == "boughtTruck_rotZ")
                {
                    float rotZ = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    boughtTruck.rotZ = rotZ;
                }
                else if (myString == "boughtTruck_currentBoughtTrailerIndex")
                {
                    int currentBoughtTrailerIndex = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    BoughtTruck boughtTruck = listBoughtTrucks[listBoughtTrucks.Count - 1];
                    // This is a position in listBoughtTrailer, and trailers are read after trucks.
                    // It stays a number and is not checked against the trailer count here.
                    boughtTruck.currentBoughtTrailerIndex = currentBoughtTrailerIndex;
                }


                //boughtTrailer
                else if (myString == "boughtTrailer_ID")
                {
                    int trailerID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    // A new BoughtTrailer starts here, built from the catalogue trailer with the
                    // saved id. The following boughtTrailer_ keys fill this last list element.
                    listBoughtTrailer.Add(new BoughtTrailer(EcoSystem.getTrailerByID(trailerID)));
                }
                else if (myString == "boughtTrailer_DamageInPercent")
                {
                    float damageInPercent = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.damageInPercent = damageInPercent;
                }
                else if (myString == "boughtTrailer_quadX")
                {
                    int quadX = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.quadX = quadX;
                }
                else if (myString == "boughtTrailer_quadZ")
                {
                    int quadZ = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.quadZ = quadZ;
                }
                else if (myString == "boughtTrailer_posX")
                {
                    float posX = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.posX = posX;
                }
                else if (myString == "boughtTrailer_posY")
                {
                    float posY = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.posY = posY;
                }
                else if (myString == "boughtTrailer_posZ")
                {
                    float posZ = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.posZ = posZ;
                }
                else if (myString == "boughtTrailer_rotX")
                {
                    float rotX = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.rotX = rotX;
                }
                else if (myString == "boughtTrailer_rotY")
                {
                    float rotY = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.rotY = rotY;
                }
                else if (myString == "boughtTrailer_rotZ")
                {
                    float rotZ = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.rotZ = rotZ;
                }
                //main drawbar position
                else if (myString == "boughtTrailer_posX_DrawbarDrawbar")
                {
                    float posX = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.posX_DrawbarDrawbar = posX;
                }
                else if (myString == "boughtTrailer_posY_DrawbarDrawbar")
                {
                    float posY = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.posY_DrawbarDrawbar = posY;
                }
                else if (myString == "boughtTrailer_posZ_DrawbarDrawbar")
                {
                    float posZ = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.posZ_DrawbarDrawbar = posZ;
                }
                else if (myString == "boughtTrailer_rotX_DrawbarDrawbar")
                {
                    float rotX = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.rotX_DrawbarDrawbar = rotX;
                }
                else if (myString == "boughtTrailer_rotY_DrawbarDrawbar")
                {
                    float rotY = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.rotY_DrawbarDrawbar = rotY;
                }
                else if (myString == "boughtTrailer_rotZ_DrawbarDrawbar")
                {
                    float rotZ = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.rotZ_DrawbarDrawbar = rotZ;
                }
                //frontaxle
                else if (myString == "boughtTrailer_posX_DrawbarFrontaxle")
                {
                    float posX = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.posX_DrawbarFrontaxle = posX;
                }
                else if (myString == "boughtTrailer_posY_DrawbarFrontaxle")
                {
                    float posY = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.posY_DrawbarFrontaxle = posY;
                }
                else if (myString == "boughtTrailer_posZ_DrawbarFrontaxle")
                {
                    float posZ = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.posZ_DrawbarFrontaxle = posZ;
                }
                else if (myString == "boughtTrailer_rotX_DrawbarFrontaxle")
                {
                    float rotX = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.rotX_DrawbarFrontaxle = rotX;
                }
                else if (myString == "boughtTrailer_rotY_DrawbarFrontaxle")
                {
                    float rotY = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.rotY_DrawbarFrontaxle = rotY;
                }
                else if (myString == "boughtTrailer_rotZ_DrawbarFrontaxle")
                {
                    float rotZ = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.rotZ_DrawbarFrontaxle = rotZ;
                }
                // Trailer Support Informations
                else if (myString == "boughtTrailer_support_currentMoveDistance")
                {
                    float support_currentMoveDistance = float.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    boughtTrailer.support_currentMoveDistance = support_currentMoveDistance;
                }
                else if (myString == "boughtTrailer_trailerSupportsState")
                {
                    int trailerSupportsState = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    BoughtTrailer boughtTrailer = listBoughtTrailer[listBoughtTrailer.Count - 1];
                    // The stored number is cast straight back to the enum. A number with no
                    // matching member is kept as it is.
                    boughtTrailer.trailerSupportsState = (TrailerSupportsState)trailerSupportsState;
                }





                else if (myString == "receivedMail_ID")
                {
                    int mailID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    // A new ReceivedMail starts here with the saved id. The values passed next to
                    // the id are replaced by the receivedMail_ records that follow.
                    listReceivedMails.Add(new ReceivedMail(mailID, true, false, 0, 0, 0, 0, 0));
                }
                else if (myString == "receivedMail_isUnread")
                {
                    bool isUnread = bool.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    ReceivedMail recvMail = listReceivedMails[listReceivedMails.Count - 1];
                    recvMail.isUnread = isUnread;
                }
                else if (myString == "receivedMail_useCompany")
                {
                    bool useCompany = bool.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    ReceivedMail recvMail = listReceivedMails[listReceivedMails.Count - 1];
                    recvMail.useCompany = useCompany;
                }
                else if (myString == "receivedMail_companyID")
                {
                    int companyID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    ReceivedMail recvMail = listReceivedMails[listReceivedMails.Count - 1];
                    recvMail.companyID = companyID;
                    // Both the raw id and the object looked up from it are kept. The same is done
                    // for the good below.
                    recvMail.company = EcoSystem.getCompanyByID(companyID);
                }
                else if (myString == "receivedMail_goodID")
                {
                    int goodID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    ReceivedMail recvMail = listReceivedMails[listReceivedMails.Count - 1];
                    recvMail.goodID = goodID;
                    recvMail.good = EcoSystem.getGoodByID(goodID);
                }
                else if (myString == "receivedMail_moneyToEarn")
                {
                    int moneyToEarn = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    ReceivedMail recvMail = listReceivedMails[listReceivedMails.Count - 1];
                    recvMail.moneyToEarn = moneyToEarn;
                }
                else if (myString == "receivedMail_moneyDeduction")
                {
                    int moneyDeduction = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    ReceivedMail recvMail = listReceivedMails[listReceivedMails.Count - 1];
                    recvMail.moneyDeduction = moneyDeduction;
                }
                else if (myString == "receivedMail_finalMoneyToEarn")
                {
                    int finalMoneyToEarn = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    ReceivedMail recvMail = listReceivedMails[listReceivedMails.Count - 1];
                    recvMail.finalMoneyToEarn = finalMoneyToEarn;
                }



                else if (myString == "headquarter_trigger_NumObjectsBuyTruck")
                {
                    // Two values follow this key: the headquarter id, then the count, in the order
                    // save_1_0 wrote them.
                    int headquarterID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    int trigger_NumObjectsBuyTruck = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    // The object returned by EcoSystem.getHeadquarterByID must exist, because the
                    // count is written straight into it.
                    GameHelper.Economy.Headquarter tempHeadq = GameHelper.Economy.EcoSystem.getHeadquarterByID(headquarterID);
                    tempHeadq.trigger_NumObjectsBuyTruck = trigger_NumObjectsBuyTruck;
                }
                else if (myString == "headquarter_trigger_NumObjectsBuyTrailer")
                {
                    int headquarterID = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));
                    int trigger_NumObjectsBuyTrailer = int.Parse(GameHelper.Crypt.decryptText(br.ReadString()));

                    GameHelper.Economy.Headquarter tempHeadq = GameHelper.Economy.EcoSystem.getHeadquarterByID(headquarterID);
                    tempHeadq.trigger_NumObjectsBuyTrailer = trigger_NumObjectsBuyTrailer;
                }

            }
            }
            finally
            {
            // Closing the reader also closes the underlying stream, also when a cut-off file throws.
            br.Close();
            }

            //create reference for assignments of companies
            int numDrivers = listDrivers.Count;
            // This runs after the file is closed, because an assignment may link to one that is
            // stored after it. Example: [A, B] with A.deliveryAssignmentIndex 1 needs B to exist
            // before A can be linked.
            for (int i = 0; i < numDrivers; i++)
            {
                Driver driver = listDrivers[i];

                for (int i2 = 0; i2 < driver.listAssignments.Count; i2++)
                {
                    Assignment assignment = driver.listAssignments[i2];
                    // A negative index means no link. An index at or beyond the driver's
                    // assignment count throws ArgumentOutOfRangeException.
                    if (assignment.pickupAssignmentIndex < 0)
                    {
                        assignment.pickupAssignment = null;
                    }
                    else
                    {
                        assignment.pickupAssignment = driver.listAssignments[assignment.pickupAssignmentIndex];
                    }

                    if (assignment.deliveryAssignmentIndex < 0)
                    {
                        assignment.deliveryAssignment = null;
                    }
                    else
                    {
                        assignment.deliveryAssignment = driver.listAssignments[assignment.deliveryAssignmentIndex];
                    }
                }
            }

            // update saved game to new version to support multiple vehicles !
            if (fromNowWeUseMultipleVehicles == false)
            {
                // The flag is set before the reset runs, so the next save writes True and the
                // migration happens only once for a given file.
                fromNowWeUseMultipleVehicles = true;
                resetProfileValuesBecauseWeUseMultipleVehicles();
            }


            //Show down loading screen
            GameHelper.Base.script_loadingScreen.show();

            //update values
            Script_Menu_Ingame scriptIngame = GameHelper.Base.script_Menu_Ingame;

            // Capital is shown after any migration, so the panel already includes the refunds and
            // the bonus.
            scriptIngame.Text_Playername_Value.text = PlayerName;
            scriptIngame.Text_Companyname_Value.text = CompanyName;

            scriptIngame.Text_Reputation_Value.text = Reputation + "";
            scriptIngame.Text_Capital_Value.text = Capital + "";


            //set images in money panel and on TAB
            if (usePlayerTexturePath == false)
            {
                // The index was already reset to 0 if it lay past the end of the image array, so
                // an upper-bound overrun cannot happen here.
                scriptIngame.RawImage_Playerimage.GetComponent<RawImage>().texture = Base.script_Main.Playerimages[PlayerImageIndex];
            }

            if (usePlayerTexturePath == true)
            {
                //if file exists
                string currentFile = PlayerTexturePath;
                // When the flag is set, the image is read from the local file through WWW into a
                // new Texture2D. A missing file falls back to built-in image 0.
                if (System.IO.File.Exists(currentFile))
                {
                    //load texture from PlayerTexturePath
                    WWW www = new WWW("file:///" + currentFile);
                    Texture2D texture_PlayerTexturePath = new Texture2D(256, 256, TextureFormat.DXT1, false);
                    www.LoadImageIntoTexture(texture_PlayerTexturePath);
                    scriptIngame.RawImage_Playerimage.GetComponent<RawImage>().texture = texture_PlayerTexturePath;
                }
                else
                {
                    scriptIngame.RawImage_Playerimage.GetComponent<RawImage>().texture = Base.script_Main.Playerimages[0];
                }
            }







            if (useCompanyTexturePath == false)
            {
                // The company image follows the same path: a built-in image by index, or else a
                // local file with image 0 as the fallback.
                scriptIngame.RawImage_Companyimage.GetComponent<RawImage>().texture = Base.script_Main.Companyimages[CompanyImageIndex];
            }

            if (useCompanyTexturePath == true)
            {

                string currentFile = CompanyTexturePath;

                //if file exists
                if (System.IO.File.Exists(currentFile))
                {
                    //load texture from CompanyTexturePath
                    WWW www = new WWW("file:///" + currentFile);
                    Texture2D texture_CompanyTexturePath = new Texture2D(256, 256, TextureFormat.DXT1, false);
                    www.LoadImageIntoTexture(texture_CompanyTexturePath);
                    scriptIngame.RawImage_Companyimage.GetComponent<RawImage>().texture = texture_CompanyTexturePath;
                }
                else
                {
                    scriptIngame.RawImage_Companyimage.GetComponent<RawImage>().texture = Base.script_Main.Companyimages[0];
                }
            }
        }



        //------------------------------ INTERNAL FEATURES --------------------------------
        /// <summary>
        /// simply delete forbidden chars in text, so it does not crasch
        /// </summary>
        public string deleteForbiddenChars(string origText)
        {
            // Removes every character that Path.GetInvalidFileNameChars reports for the platform.
            // Example on Windows, where ':' and '/' are both in that set: "My:Co/1" becomes
            // "MyCo1". A null argument throws at the first Replace.
            char[] prev_dir_char = Path.GetInvalidFileNameChars();
            int numFrobid = prev_dir_char.GetLength(0);

            for (int i = 0; i < numFrobid; i++)
            {
                string temp = Convert.ToString(prev_dir_char[i]);
                origText = origText.Replace(temp, string.Empty);
            }

            return origText;
        }


        /// <summary>
        /// only for internal debug feature
        /// </summary>
        public void listNotAllowedChars()
        {
            // Logs each invalid file-name character on its own line.
            char[] prev_dir_char = Path.GetInvalidFileNameChars();
            int numFrobid = prev_dir_char.GetLength(0);

            for (int i = 0; i < numFrobid; i++)
            {
                Debug.Log("not allowed = " + prev_dir_char[i]);
            }
        }




        /// <summary>
        /// First tears down both triggers of every company. It then recreates them for companies
        /// that appear in the first driver's assignments, positioned relative to the streaming
        /// handler's current quad. Other drivers' assignments create no triggers.
        /// </summary>
        public void updateCompanyTrigger()
        {
            //destroy company triggers and reset
            int numCompanies = GameHelper.Economy.EcoSystem.listCompanies.Count;

            for (int i3 = 0; i3 < numCompanies; i3++)
            {
                GameHelper.Economy.Company company = GameHelper.Economy.EcoSystem.listCompanies[i3];

                // Each trigger is taken off the streaming handler's list before it is destroyed.
                // Its reference is then cleared so the null checks below rebuild it.
                GameHelper.Base.script_StreamingHandler.removeDynamicObj(company.companyTrigger);
                GameObject.Destroy(company.companyTrigger);
                company.companyTrigger = null;

                GameHelper.Base.script_StreamingHandler.removeDynamicObj(company.companyTrigger_FreightDocument);
                GameObject.Destroy(company.companyTrigger_FreightDocument);
                company.companyTrigger_FreightDocument = null;
            }


            // Only the first driver is used, which load() expects to be the player.
            Driver driver = GameHelper.Base.Profiles.listDrivers[0];
            int numAssignments = driver.listAssignments.Count;

            for (int i = 0; i < numAssignments; i++)
            {
                GameHelper.Economy.Company company = driver.listAssignments[i].company;

                if (company == null)
                {
                    continue;
                }

                
                
                //update company triggers
                if (company.companyTrigger == null)
                {
                    // Several assignments to the same company share one trigger. The first creates
                    // it, and later ones find it already set.
                    company.companyTrigger = GameObject.Instantiate(GameHelper.Base.script_Main.CompanyTrigger, new Vector3(), Quaternion.identity);
                    // DontDestroyOnLoad keeps the trigger alive through scene changes, such as the
                    // one that load() starts.
                    GameObject.DontDestroyOnLoad(company.companyTrigger);

                    //set company on triggered script, to allow access there
                    company.companyTrigger.GetComponent<Script_CompanyTrigger>().company = company;

                    //set name
                    company.companyTrigger.name = "companyTrigger_" + company.name;


                    //set position
                    Vector3 tempPos_Company = new Vector3(company.posX, company.posY, company.posZ);
                    Vector3 tempTriggerPosOffset = new Vector3(company.triggerPosOffsetX, company.triggerPosOffsetY, company.triggerPosOffsetZ);

                    int company_quadX = company.quadX;
                    int company_quadZ = company.quadZ;

                    int quadSizeX = GameHelper.Base.script_StreamingHandler.quadSizeX;
                    int quadSizeZ = GameHelper.Base.script_StreamingHandler.quadSizeZ;
                    int contentOffsetX = GameHelper.Base.script_StreamingHandler.contentOffsetX;
                    int contentOffsetZ = GameHelper.Base.script_StreamingHandler.contentOffsetZ;
                    int currentQuadX = GameHelper.Base.script_StreamingHandler.currentQuadX;
                    int currentQuadZ = GameHelper.Base.script_StreamingHandler.currentQuadZ;

                    // World position is company position plus trigger offset plus content offset,
                    // shifted by whole quads from the current quad. Example: company quad X 5,
                    // current quad X 4, quad size 1000, company x 200, offset 10, content offset 0
                    // gives 1000 + 200 + 10 = 1210. Y ignores quads.
                    Vector3 tempPos = new Vector3(
                        ((company_quadX - currentQuadX) * quadSizeX) + tempPos_Company.x + tempTriggerPosOffset.x + contentOffsetX,
                        tempPos_Company.y + tempTriggerPosOffset.y,
                        ((company_quadZ - currentQuadZ) * quadSizeZ) + tempPos_Company.z + tempTriggerPosOffset.z + contentOffsetZ);

                    company.companyTrigger.transform.position = tempPos;


                    //set rotation
                    Vector3 tempRot_Company = new Vector3(company.rotX, company.rotY, company.rotZ);

                    Quaternion tempRot;
                    tempRot = new Quaternion();
                    // The company's Euler angles set the trigger's rotation. The offset was added
                    // along world axes above and is not turned by this rotation.
                    tempRot.eulerAngles = new Vector3(tempRot_Company.x, tempRot_Company.y, tempRot_Company.z);
                    company.companyTrigger.transform.rotation = tempRot;

                    // Registering the trigger with the streaming handler pairs it with the
                    // removeDynamicObj call at the start of the next rebuild.
                    GameHelper.Base.script_StreamingHandler.addDynamicObj(company.companyTrigger);
                }

                //update company trigger for FreightDocument
                if (company.companyTrigger_FreightDocument == null && isAssignmentOfCompanyNotSigned(company) == true)
                {
                    // The freight-document trigger is created only while the first driver still
                    // has an unsigned assignment for this company.
                    company.companyTrigger_FreightDocument = GameObject.Instantiate(GameHelper.Base.script_Main.CompanyTrigger_FreightDocument, new Vector3(), Quaternion.identity);
                    GameObject.DontDestroyOnLoad(company.companyTrigger_FreightDocument);

                    //set company on triggered script, to allow access there
                    company.companyTrigger_FreightDocument.GetComponent<Script_CompanyTrigger_FreightDocument>().company = company;

                    //set name
                    company.companyTrigger_FreightDocument.name = "companyTrigger_FreightDocument_" + company.name;


                    //set position
                    Vector3 tempPos_Company = new Vector3(company.posX, company.posY, company.posZ);
                    // This trigger uses its own offset, but the company's quad, position and
                    // rotation are the same as for the main trigger.
                    Vector3 tempTriggerPosOffset = new Vector3(company.triggerPosOffsetX_FreightDocument, company.triggerPosOffsetY_FreightDocument, company.triggerPosOffsetZ_FreightDocument);

                    int company_quadX = company.quadX;
                    int company_quadZ = company.quadZ;

                    int quadSizeX = GameHelper.Base.script_StreamingHandler.quadSizeX;
                    int quadSizeZ = GameHelper.Base.script_StreamingHandler.quadSizeZ;
                    int contentOffsetX = GameHelper.Base.script_StreamingHandler.contentOffsetX;
                    int contentOffsetZ = GameHelper.Base.script_StreamingHandler.contentOffsetZ;
                    int currentQuadX = GameHelper.Base.script_StreamingHandler.currentQuadX;
                    int currentQuadZ = GameHelper.Base.script_StreamingHandler.currentQuadZ;

                    Vector3 tempPos = new Vector3(
                        ((company_quadX - currentQuadX) * quadSizeX) + tempPos_Company.x + tempTriggerPosOffset.x + contentOffsetX,
                        tempPos_Company.y + tempTriggerPosOffset.y,
                        ((company_quadZ - currentQuadZ) * quadSizeZ) + tempPos_Company.z + tempTriggerPosOffset.z + contentOffsetZ);

                    company.companyTrigger_FreightDocument.transform.position = tempPos;


                    //set rotation
                    Vector3 tempRot_Company = new Vector3(company.rotX, company.rotY, company.rotZ);

                    Quaternion tempRot;
                    tempRot = new Quaternion();
                    tempRot.eulerAngles = new Vector3(tempRot_Company.x, tempRot_Company.y, tempRot_Company.z);
                    company.companyTrigger_FreightDocument.transform.rotation = tempRot;

                    GameHelper.Base.script_StreamingHandler.addDynamicObj(company.companyTrigger_FreightDocument);
                }
            }
        }

        /// <summary>
        /// Returns true at the first of the first driver's assignments that matches this company
        /// and is not signed. It returns false when the company has no assignment or all of them
        /// are signed.
        /// </summary>
        private bool isAssignmentOfCompanyNotSigned(GameHelper.Economy.Company company)
        {
            Driver driver = GameHelper.Base.Profiles.listDrivers[0];
            int numAssignments = driver.listAssignments.Count;
            for (int i = 0; i < numAssignments; i++)
            {
                if (driver.listAssignments[i].company == company)
                {
                    if (driver.listAssignments[i].isSigned == false)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Migrates an older profile. It keeps only the first truck, with no trailer, and refunds
        /// every other truck and every trailer at catalogue price. It adds 5000, gives driver 0
        /// truck 0 and other drivers no truck, and drops all assignments. Example: capital 10000,
        /// extra trucks at 40000 and 50000, one trailer at 20000 gives 125000.
        /// </summary>
        void resetProfileValuesBecauseWeUseMultipleVehicles()
        {
            //set boughtTrailerIndex negative for first truck
            int numBoughtTrucks = listBoughtTrucks.Count;
            BoughtTruck tempBoughtTruck;
            // The list must hold at least one truck. An empty list throws
            // ArgumentOutOfRangeException here.
            tempBoughtTruck = listBoughtTrucks[0];
            tempBoughtTruck.currentBoughtTrailerIndex = -1;



            //remove all trucks beside first, which is indeed done, because we only support 1 truck in the update code version
            for (int i = 1; i < numBoughtTrucks; i++)
            {
                // Always reads index 1, because each RemoveAt(1) moves the next extra truck into
                // that slot. The loop runs once per truck beyond the first.
                GameHelper.Economy.Truck tempTruck = listBoughtTrucks[1].truck;

                if (tempTruck != null)
                {
                    // The catalogue price of each removed truck is added back to Capital. A truck
                    // entry with no catalogue truck refunds nothing.
                    Capital += tempTruck.price;
                    tempTruck = null;
                }


                listBoughtTrucks.RemoveAt(1);   //bought trucks
            }

            //remove trailers
            int numBoughtTrailer = listBoughtTrailer.Count;
            for (int i = 0; i < numBoughtTrailer; i++)
            {
                // Trailers are taken from the front, one per pass, and each catalogue price is
                // added to Capital. The trailers referenced by assignments are gone after this as
                // well.
                GameHelper.Economy.Trailer tempTrailer = listBoughtTrailer[0].trailer;
                Capital += tempTrailer.price;
                tempTrailer = null;

                listBoughtTrailer.RemoveAt(0);
            }



            //add 5000 € bonus for multiple vehicle functions, because vehicles has been not sold
            Capital += 5000f;




            //remove all drivers beside first
            //first should be the user himself
            int numDrivers = listDrivers.Count;
            for (int i = 0; i < numDrivers; i++)
            {
                Driver driver = listDrivers[i];

                // The first driver, which load() expects to be the player, gets truck 0 as both
                // its current and last truck. Every other driver is left without a truck.
                if (i == 0)
                {
                    driver.currentBoughtTruckIndex = 0;
                    driver.lastCurrentBoughtTruckIndex = 0;
                    driver.lengthOfRoute = 0;
                }
                else
                {
                    driver.currentBoughtTruckIndex = -1;
                    driver.lastCurrentBoughtTruckIndex = -1;
                    driver.lengthOfRoute = 0;
                }

                //remove aasignments from all drivers
                if (driver.listAssignments != null)
                {
                    int numAssignments = driver.listAssignments.Count;


                    // Assignments are taken from the front until the list is empty. Before each
                    // one is removed, its line renderers and navigation objects are destroyed.
                    for (int c = 0; c < numAssignments; c++)
                    {
                        Assignment assignment = driver.listAssignments[0];
                        // Both route-update flags are cleared before the assignment is dropped.
                        assignment.AStar_shouldBeRecalculated = false;
                        assignment.AStar_LineRendererShouldBeUpdated = false;

                        GameObject.Destroy(assignment.lr_navi);
                        GameObject.Destroy(assignment.lr_worldmap);

                        GameObject.Destroy(assignment.go_navi);
                        GameObject.Destroy(assignment.go_worldmap);

                        assignment = null;
                        driver.listAssignments.RemoveAt(0);
                    }
                }
            }
        }
    }
}
