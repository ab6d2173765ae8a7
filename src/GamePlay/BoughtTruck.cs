/**************************************************
*
*   Logistics Error
*
***************************************************
* GamePlay_BoughtTruck.cs
*/


using UnityEngine;

using GameHelper.Economy;

namespace GamePlay
{
    /// <summary>
    /// Holds a purchased truck's running state, its saved transform and a set of joint settings.
    /// The cj_ and limit fields are named after the properties of Unity's CharacterJoint, with each
    /// SoftJointLimit and SoftJointLimitSpring flattened into separate floats. Only the constructor
    /// is shown, so these fields are stored here and applied elsewhere.
    /// </summary>
    public class BoughtTruck
    {
        public Truck truck;

        public float fuel;
        public int mileage;
        public int loadedWeight;
        public float maxAllowedSpeed;
        public float damageInPercent;

        public int quadX;
        public int quadZ;
        public float posX;
        public float posY;
        public float posZ;
        public float rotX;
        public float rotY;
        public float rotZ;

        /// <summary>
        /// Position of the attached trailer in Base.Profiles.listBoughtTrailer, or -1 for no
        /// trailer. BoughtTrailer.getAttachedTruckIndex compares its own index against this field
        /// to find the truck pulling it.
        /// </summary>
        public int currentBoughtTrailerIndex;
        public int lastCurrentBoughtTrailerIndex;

        public GameObject goTruck;
        public Vector3 cj_anchor;
        public Vector3 cj_axis;
        public bool cj_autoConfigureConnectedAnchor;
        public Vector3 cj_connectedAnchor;
        public Vector3 cj_swingAxis;
        public float twistLimitSpring_spring;
        public float twistLimitSpring_damper;
        public float lowTwistLimit_limit;
        public float lowTwistLimit_bounciness;
        public float lowTwistLimit_contactDistance;
        public float highTwistLimit_limit;
        public float highTwistLimit_bounciness;
        public float highTwistLimit_contactDistance;
        public float swingLimitSpring_spring;
        public float swingLimitSpring_damper;
        public float swing1Limit_limit;
        public float swing1Limit_bounciness;
        public float swing1Limit_contactDistance;
        public float swing2Limit_limit;
        public float swing2Limit_bounciness;
        public float swing2Limit_contactDistance;
        public bool enableProjection;
        public float projectionDistance;
        public float projectionAngle;
        public float breakForce;
        public float breakTorque;
        public bool enableCollision;
        public bool enablePreprocessing;
        public float massScale;
        public float connectedMassScale;

        public BoughtTruck(Truck truck)
        {
            this.truck = truck;
            // Starting at -1 marks the new truck as having no trailer. The default of 0 would
            // instead point at the first bought trailer.
            currentBoughtTrailerIndex = -1;
        }
    }   // public class BoughtTruck
}
