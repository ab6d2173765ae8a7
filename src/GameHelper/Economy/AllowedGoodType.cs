using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * AllowedGoodType
    * */
    public class AllowedGoodType
    {
        /// <summary>
        /// A link record: its own id is separate from the good type it allows. The id is what the
        /// lookups on Company match against; the index lookups on TruckType and TrailerType match the
        /// good type.
        /// </summary>
        public int id;                  // Database ID

        /// <summary>
        /// This refers to a GoodType id. It is never checked here that such a type exists.
        /// </summary>
        public int goodTypeID;          // Database ID of the transporting goods

        /*
        *   Constructor
        * */
        public AllowedGoodType(int id, int goodTypeID)
        {
            this.id = id;               // Database ID

            this.goodTypeID = goodTypeID;
        }
    }
}
