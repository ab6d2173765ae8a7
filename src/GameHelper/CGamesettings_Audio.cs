/*
 * Serializable holder for a reference to the global audio listener object.
 */
using System;
using UnityEngine;

namespace GameHelper
{
    [Serializable]
    public class CGamesettings_Audio
    {
        public GameObject GlobalAudioListener;
    }
}
