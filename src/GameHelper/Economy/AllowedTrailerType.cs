using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * AllowedTrailerType
    * */
    public class AllowedTrailerType
    {
        /// <summary>
        /// A link record: its own id is separate from the trailer type it allows.
        /// </summary>
        public int id;                  // Database ID

        /// <summary>
        /// This refers to a TrailerType id. It is never checked here that such a type exists.
        /// </summary>
        public int trailerTypeID;       // Database ID of the trailer (type)

        /*
        *   Constructor
        * */
        public AllowedTrailerType(int id, int trailerTypeID)
        {
            this.id = id;               // Database ID

            this.trailerTypeID = trailerTypeID;
        }
    }
}
