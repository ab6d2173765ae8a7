/*
 * Serializable data holders and small value types used elsewhere in the game: splash-screen fade
 * settings, roadmap entries per language, texture and advertising-material lists, display
 * resolutions with a ready-made label, key and axis entries with an allowed flag, and a controller
 * layout. Apart from the constructors, none of these types has behaviour. The only value the code
 * derives is the label built in the Resolution constructor. Classes marked Serializable let Unity
 * store and show their public fields in the Inspector when they sit in a component's field or
 * array.
 */
using System;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using SmartHelper;
using UnityEngine.PostProcessing;
using Rewired;
using RealisticEyeMovements;
using DG.Tweening;
using UnityStandardAssets.ImageEffects;
using FMODUnity;
using UnityEngine.Rendering;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace GameHelper
{
    /// <summary>
    /// One splash-screen step: the CanvasGroup to fade, plus durations for fading in, holding and
    /// fading out. This class holds no timing logic of its own.
    /// </summary>
    [System.Serializable]
    public class SC_Splashscreen
    {
        public string description;

        public CanvasGroup canvasGroup;

        public float fadeInTime;
        public float fadeStayTime;
        public float fadeOutTime;

        /// <summary>
        /// HideInInspector only hides the field in the Inspector. It stays public, so other code
        /// can still read and set the current fade state.
        /// </summary>
        [HideInInspector]
        public SplashscreenFadeState fadeState;
    }

    /// <summary>
    /// Groups roadmap entries under one language string. Nothing here checks that languages are
    /// unique or that the arrays for different languages line up.
    /// </summary>
    [System.Serializable]
    public class RoadmapTextsLanguage
    {
        public string language;

        public RoadMapInfo[] roadmapInfo;
    }

    /// <summary>
    /// One roadmap line: the text and whether that item is marked done.
    /// </summary>
    [System.Serializable]
    public class RoadMapInfo
    {
        public string Message;
        public bool isDone;
    }

    /// <summary>
    /// Wraps a single Texture in a serializable class, so an array of these shows in the Inspector
    /// as a list of entries that each hold one image.
    /// </summary>
    [System.Serializable]
    public class RandomImage
    {
        public Texture image;
    }

    /// <summary>
    /// A named set of advertising materials split by level of detail, indexed as
    /// LODS[level].lodMaterial[slot].
    /// </summary>
    [System.Serializable]
    public class AdvertisingMaterials
    {
        public string name;
        public AdvertisingMaterialsLOD[] LODS;
    }

    [System.Serializable]
    public class AdvertisingMaterialsLOD
    {
        public Material[] lodMaterial;
    }

    /// <summary>
    /// Display resolution entry with a prebuilt label in desc. Inside namespace GameHelper this
    /// struct hides UnityEngine.Resolution, so an unqualified Resolution here means this type, and
    /// Unity's type needs its full name.
    /// </summary>
    public struct Resolution
    {
        public int width;
        public int height;
        public int refreshRate;
        public bool isNative;
        public AspectRatio aspectRatio;
        public string desc;

        public Resolution(int width, int height, int refreshRate, bool isNative, AspectRatio aspectRatio)
        {
            this.width = width;
            this.height = height;
            this.refreshRate = refreshRate;
            this.isNative = isNative;
            this.aspectRatio = aspectRatio;

            // Only the four listed ratios produce text. Any other AspectRatio value adds no ratio
            // part to the label.
            string stringAspectRatio = string.Empty;

            if (aspectRatio == AspectRatio.Normal_4_3) { stringAspectRatio = "(4:3)"; }
            if (aspectRatio == AspectRatio.Normal_5_4) { stringAspectRatio = "(5:4)"; }
            if (aspectRatio == AspectRatio.Widescreen_16_9) { stringAspectRatio = "(16:9)"; }
            if (aspectRatio == AspectRatio.Widescreen_16_10) { stringAspectRatio = "(16:10)"; }

            // Example: 1920, 1080, 60 with Widescreen_16_9 gives "1920x1080 (16:9) @60Hz", and
            // isNative true then appends " (native)".
            desc = width.ToString() + "x" + height.ToString() + " " + stringAspectRatio + " @" + refreshRate + "Hz";
            if (isNative) { desc += " (native)"; }
        }
    }

    /// <summary>
    /// A label plus an allowed flag for a key entry. This type is distinct from
    /// UnityEngine.KeyCode, which ControllerDevice uses for its button fields.
    /// </summary>
    public struct Keycode
    {
        public string desc;
        public bool allowed;

        public Keycode(string desc, bool allowed)
        {
            this.desc = desc;
            this.allowed = allowed;
        }
    }

    /// <summary>
    /// Same shape as Keycode, but for an input axis.
    /// </summary>
    public struct Axiscode
    {
        public string desc;
        public bool allowed;

        public Axiscode(string desc, bool allowed)
        {
            this.desc = desc;
            this.allowed = allowed;
        }
    }

    /// <summary>
    /// One controller layout: three directional crosses, each with two orientations, a type, two
    /// axis names and four button keys, plus four named buttons. Both axis names and button keys
    /// are stored for every cross, and this class does not choose between them.
    /// </summary>
    public class ControllerDevice
    {
        public string name;

        public ControllerDesc controllerDesc;

        public ControllerCrossOrientation cross1_UpDown_Orientation;
        public ControllerCrossOrientation cross1_LeftRight_Orientation;
        public ControllerCrossOrientation cross2_UpDown_Orientation;
        public ControllerCrossOrientation cross2_LeftRight_Orientation;
        public ControllerCrossOrientation cross3_UpDown_Orientation;
        public ControllerCrossOrientation cross3_LeftRight_Orientation;

        public ControllerCrossType cross1Type;
        public ControllerCrossType cross2Type;
        public ControllerCrossType cross3Type;

        public string Cross1_AxisName_LeftRight;
        public string Cross1_AxisName_UpDown;

        public string Cross2_AxisName_LeftRight;
        public string Cross2_AxisName_UpDown;

        public string Cross3_AxisName_LeftRight;
        public string Cross3_AxisName_UpDown;

        public KeyCode Cross1_ButtonKeycode_Left;
        public KeyCode Cross1_ButtonKeycode_Right;
        public KeyCode Cross1_ButtonKeycode_Up;
        public KeyCode Cross1_ButtonKeycode_Down;

        public KeyCode Cross2_ButtonKeycode_Left;
        public KeyCode Cross2_ButtonKeycode_Right;
        public KeyCode Cross2_ButtonKeycode_Up;
        public KeyCode Cross2_ButtonKeycode_Down;

        public KeyCode Cross3_ButtonKeycode_Left;
        public KeyCode Cross3_ButtonKeycode_Right;
        public KeyCode Cross3_ButtonKeycode_Up;
        public KeyCode Cross3_ButtonKeycode_Down;

        public KeyCode greenButton;
        public KeyCode redButton;
        public KeyCode startButton;
        public KeyCode backButton;

        /// <summary>
        /// Leaves every field at its default: null strings and the zero value of each enum and
        /// KeyCode.
        /// </summary>
        public ControllerDevice()
        {

        }

        /// <summary>
        /// Copies each argument into the field of the same name and does nothing else. Many
        /// parameters share a type (six orientations, three cross types, six axis names, sixteen
        /// KeyCodes). Arguments given in the wrong order therefore still compile and silently swap
        /// controls; named arguments prevent this.
        /// </summary>
        public ControllerDevice(string name,
            ControllerDesc controllerDesc,
            ControllerCrossOrientation cross1_UpDown_Orientation,
            ControllerCrossOrientation cross1_LeftRight_Orientation,
            ControllerCrossOrientation cross2_UpDown_Orientation,
            ControllerCrossOrientation cross2_LeftRight_Orientation,
            ControllerCrossOrientation cross3_UpDown_Orientation,
            ControllerCrossOrientation cross3_LeftRight_Orientation,

            ControllerCrossType cross1Type,
            ControllerCrossType cross2Type,
            ControllerCrossType cross3Type,

            string Cross1_AxisName_LeftRight,
            string Cross1_AxisName_UpDown,

            string Cross2_AxisName_LeftRight,
            string Cross2_AxisName_UpDown,

            string Cross3_AxisName_LeftRight,
            string Cross3_AxisName_UpDown,

            KeyCode Cross1_ButtonKeycode_Left,
            KeyCode Cross1_ButtonKeycode_Right,
            KeyCode Cross1_ButtonKeycode_Up,
            KeyCode Cross1_ButtonKeycode_Down,

            KeyCode Cross2_ButtonKeycode_Left,
            KeyCode Cross2_ButtonKeycode_Right,
            KeyCode Cross2_ButtonKeycode_Up,
            KeyCode Cross2_ButtonKeycode_Down,

            KeyCode Cross3_ButtonKeycode_Left,
            KeyCode Cross3_ButtonKeycode_Right,
            KeyCode Cross3_ButtonKeycode_Up,
            KeyCode Cross3_ButtonKeycode_Down,

            KeyCode greenButton,
            KeyCode redButton,
            KeyCode startButton,
            KeyCode backButton
            )
        {
            this.name = name;
            this.controllerDesc = controllerDesc;
            this.cross1_UpDown_Orientation = cross1_UpDown_Orientation;
            this.cross1_LeftRight_Orientation = cross1_LeftRight_Orientation;
            this.cross2_UpDown_Orientation = cross2_UpDown_Orientation;
            this.cross2_LeftRight_Orientation = cross2_LeftRight_Orientation;
            this.cross3_UpDown_Orientation = cross3_UpDown_Orientation;
            this.cross3_LeftRight_Orientation = cross3_LeftRight_Orientation;
            this.cross1Type = cross1Type;
            this.cross2Type = cross2Type;
            this.cross3Type = cross3Type;

            this.Cross1_AxisName_LeftRight = Cross1_AxisName_LeftRight;
            this.Cross1_AxisName_UpDown = Cross1_AxisName_UpDown;
            this.Cross2_AxisName_LeftRight = Cross2_AxisName_LeftRight;
            this.Cross2_AxisName_UpDown = Cross2_AxisName_UpDown;
            this.Cross3_AxisName_LeftRight = Cross3_AxisName_LeftRight;
            this.Cross3_AxisName_UpDown = Cross3_AxisName_UpDown;

            this.Cross1_ButtonKeycode_Left = Cross1_ButtonKeycode_Left;
            this.Cross1_ButtonKeycode_Right = Cross1_ButtonKeycode_Right;
            this.Cross1_ButtonKeycode_Up = Cross1_ButtonKeycode_Up;
            this.Cross1_ButtonKeycode_Down = Cross1_ButtonKeycode_Down;

            this.Cross2_ButtonKeycode_Left = Cross2_ButtonKeycode_Left;
            this.Cross2_ButtonKeycode_Right = Cross2_ButtonKeycode_Right;
            this.Cross2_ButtonKeycode_Up = Cross2_ButtonKeycode_Up;
            this.Cross2_ButtonKeycode_Down = Cross2_ButtonKeycode_Down;

            this.Cross3_ButtonKeycode_Left = Cross3_ButtonKeycode_Left;
            this.Cross3_ButtonKeycode_Right = Cross3_ButtonKeycode_Right;
            this.Cross3_ButtonKeycode_Up = Cross3_ButtonKeycode_Up;
            this.Cross3_ButtonKeycode_Down = Cross3_ButtonKeycode_Down;

            this.greenButton = greenButton;
            this.redButton = redButton;
            this.startButton = startButton;
            this.backButton = backButton;
        }
    }
}
