/*
 * Link record pairing its own id with a driver licence id; GoodType keeps a list of these and
 * looks them up by the record's own id, not by driverLicenceID.
 */
using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * NeededDriverLicence
    * */
    public class NeededDriverLicence
    {
        public int id;                      // Database ID

        public int driverLicenceID;         // DriverLicence Database ID

        /*
        *   Constructor
        * */
        public NeededDriverLicence(int id, int driverLicenceID)
        {
            this.id = id;                   // Database ID

            this.driverLicenceID = driverLicenceID;
        }
    }
}
