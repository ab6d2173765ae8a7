/*
 * Declares a game's shared types: enumerations for menu and message-box input maps, game and
 * weather state, vehicles, controllers, and time-of-day and post-processing settings, plus
 * delegate signatures for callbacks, two small serializable structs and two interfaces. None of
 * these types holds state or runs logic; other code attaches the behavior. The declarations are
 * spread over GameHelper, Rewired.UI.ControlMapper, BeautifyEffect, Smaa, TrafficLights and the
 * global namespace, so callers need the matching using directives. Enum members without explicit
 * values count up from zero in declaration order, so inserting or reordering a member shifts every
 * number stored as an integer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Rewired;
using Rewired.Components;
using Rewired.Data;
using Rewired.Integration.UnityUI;
using Rewired.UI.ControlMapper;
using Rewired.Utils;
using Rewired.Utils.Interfaces;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using VacuumShaders.TerrainToMesh;
using BeautifyEffect;
using Smaa;
using TrafficLights;

namespace GameHelper
{
    /// <summary>
    /// Values run from None = 0 to ControlMapper = 60, so a zero-initialised field reads as None,
    /// and a new member appended after ControlMapper becomes 61.
    /// </summary>
    public enum ActionMap
    {
        None,
        DuringGaming,
        Splashscreens,
        Menu_Main,
        Menu_ProfilesCreate,
        Menu_ProfilesLoad,
        Menu_Credits,
        Menu_Roadmap,
        Menu_Options_Game,
        Menu_Options_Input,
        Menu_Options_Audio,
        Menu_Options_Graphics,
        Menu_Options_Controller,
        Menu_Ingame,
        Menu_Company_Overview,
        Menu_Company_Logistics,
        Menu_Company_Employee,
        Menu_Company_Vehicles,
        Menu_Company_Finance,
        Menu_SetKeybinding,
        Menu_VirtualKeyboard,
        Menu_VirtualKeyboard_TabletVersion,
        Menu_SelectionHeadquarter,
        Menu_HireDriver,
        Menu_GetDriverLicence,
        Menu_QuickTips,
        Menu_SteamWorkshop_Overview,
        Menu_SteamWorkshop_Upload,
        InternalConsole,
        MsgBox_QuitApplication,
        MsgBox_BackToMainMenu,
        MsgBox_AcceptAssignment,
        MsgBox_AcceptHeadquarterAssignment,
        MsgBox_AcceptStandaloneTrailerAssignment,
        MsgBox_AbortAssignment,
        MsgBox_AbortHeadquarterAssignment,
        MsgBox_AbortStandaloneTrailerAssignment,
        MsgBox_AssignmentSummary,
        MsgBox_AssignmentSummary_FreightDocument,
        MsgBox_ProfileDelete,
        MsgBox_ResetInput,
        MsgBox_BuyTruck,
        MsgBox_BuyTrailer,
        MsgBox_GetDriverLicence,
        MsgBox_SwitchTruck,
        MsgBox_FireDriver,
        MsgBox_CanNotFireFirstDriver,
        MsgBox_BuyTruckTooLessCapital,
        MsgBox_BuyTrailerTooLessCapital,
        MsgBox_GetDriverLicenceTooLessCapital,
        MsgBox_GetDriverLicenceDriverHasAlreadyLicence,
        MsgBox_ProfilesCreatePlayernameIsEmpty,
        MsgBox_ProfilesCreateCompanynameIsEmpty,
        MsgBox_ProfilesCreatePlayerimageNotSelected,
        MsgBox_ProfilesCreateCompanyimageNotSelected,
        MsgBox_ProfilesCreateTruckBrandNotSelected,
        MsgBox_ProfilesCreateHeadquarterNotSelected,
        MsgBox_LosingReputationWhenChangingTruck,
        MsgBox_MailDelete,
        MsgBox_SteamNotInitialized,
        ControlMapper,
    }

    /// <summary>
    /// Unknown is 0 and therefore the default value of an unassigned AspectRatio.
    /// </summary>
    public enum AspectRatio
    {
        Unknown,
        Normal_5_4,
        Normal_4_3,
        Widescreen_16_9,
        Widescreen_16_10
    }


    public enum AssignmentType
    {
        Pickup,
        Delivery,
        StandaloneTrailer,
        Headquarter,
    }

    /// <summary>
    /// Both (3) is its own member, and the enum has no Flags attribute, although Left (1) | Right
    /// (2) does produce the same number 3.
    /// </summary>
    public enum BlinkerDirection
    {
        None,
        Left,
        Right,
        Both
    }

    /// <summary>
    /// Center is 0 and so is the default; the four diagonals follow the four straight directions as
    /// values 5 to 8.
    /// </summary>
    public enum CardinalDirection
    {
        Center,
        North,
        South,
        East,
        West,
        NorthEast,
        NorthWest,
        SouthEast,
        SouthWest,
    }

    /// <summary>
    /// The first two members (0 and 1) describe horizontal sign conventions and the last two (2 and
    /// 3) describe vertical ones.
    /// </summary>
    public enum ControllerCrossOrientation
    {
        LeftIsNegativeAndRightIsPositive,
        LeftIsPositiveAndRightIsNegative,
        UpIsNegativeAndDownIsPositive,
        UpIsPositiveAndDownIsNegative
    }

    public enum ControllerCrossType
    {
        Button,
        Axis
    }

    /// <summary>
    /// None (0) and Unknown (1) are separate values, so code can tell "no controller" apart from "a
    /// controller not listed here".
    /// </summary>
    public enum ControllerDesc
    {
        None,
        Unknown,
        XBox360_Wired,
        XBox360_Wireless,
        XBOX_360_For_Windows_Controller,
        Logitech_G29_Driving_Force_Racing_Wheel,
        G27_Racing_Wheel,
        Logitech_MOMO_Racing,
        F430_Force_Feedback,
        B65E,
        Thrustmaster_force_feedback_wheel
    }


    public enum InternalError
    {
        None,
        SteamManagerNotInitialized,
        NotFound_MAN_TGX_2016_png,
        NotFound_Scania_R_2013_png,
        NotFound_Superstructure01_png,
        NotFound_preview_jpg,
        IsDifferentSteamUser,
        OTRModNotFound
    }

    /// <summary>
    /// KeyType and ControllerCrossType both map Button to 0 and Axis to 1, but they are distinct
    /// types, so moving a value between them needs a cast.
    /// </summary>
    public enum KeyType
    {
        Button,
        Axis
    }

    /// <summary>
    /// UnityEngine also defines a LightType, so a file that imports both namespaces must qualify
    /// this name to avoid an ambiguity error.
    /// </summary>
    public enum LightType
    {
        StreetLight,
        TrafficLight,
        AIVehicleLight
    }

    public enum OS
    {
        Win32,
        Win64,
        OSXUniversal,
        Linux32,
        Linux64,
        LinuxUniversal,
        WSA_10_0
    }

    public enum Season
    {
        None,
        Spring,
        Summer,
        Autumn,
        Winter,
    }

    public enum SpawnArea
    {
        InsideInnerCicle,
        BetweenInnerCircleAndOuterCircle,
    }

    public enum SplashscreenFadeState
    {
        FadeIn,
        Stay,
        FadeOut
    }

    public enum SteeringDevice
    {
        Keyboard,
        Gamepad,
        Wheel
    }

    /// <summary>
    /// Motorbike is 14, and the members usused0 through unused4 take 15 to 19, so a member added
    /// after them starts at 20.
    /// </summary>
    public enum VehicleType
    {
        Car,
        Truck,
        Pedestrian,
        Police,
        Taxi,
        Bus,
        FireTruck,
        Ambulance,
        Coach,
        BAG,
        GarbageTruck,
        Snowplow,
        Bike,
        Moped,
        Motorbike,
        usused0,
        unused1,
        unused2,
        unused3,
        unused4,
    }

    public enum VRDevice
    {
        None,
        OculusRift,
        ProjectMorpheus,
        HoloLens
    }


    /// <summary>
    /// NoWarning is 0, so an unset Warning means no warning.
    /// </summary>
    public enum Warning
    {
        NoWarning,
        SelectedDriverHasNoTruck,
        CompanyHasNoAvailalableAssignments,
        SemiTruckSelectedButNoTrailer,
        PlayerNeedsAlwaysAVehicle
    }

    /// <summary>
    /// These are signatures only; any void method with matching parameters can be attached, and the
    /// language and console delegates pass a single int index.
    /// </summary>
    public delegate void delegate_OnOptionsLoaded();
    public delegate void delegate_OnOptionsChanged();
    public delegate void delegate_OnCompanyNameChanged();
    public delegate void delegate_OnLanguageChanged(int languageIndex);
    public delegate void delegate_OnRepaintChanged();
    public delegate void delegate_OnActionMap();
    public delegate void delegate_AStar();
    public delegate void delegate_OnMenuCompany_Vehicles_ListRepaints_Hide();
    public delegate void delegate_OnMenuCompany_Vehicles_ListRepaints_Show();
    public delegate void delegate_InternalConsole_OnAddMessage(int entryIndex);
    public delegate void delegate_InternalConsole_OnChangeMessage(int entryIndex);

    /// <summary>
    /// When an instance of MyDelegate has several handlers attached, invoking it runs all of them
    /// but returns only the last handler's bool.
    /// </summary>
    public delegate bool MyDelegate();
}

namespace Rewired.UI.ControlMapper
{
    /// <summary>
    /// Because it extends ICancelHandler, an implementer must also supply OnCancel(BaseEventData)
    /// as well as these properties and the parameterless CancelEvent.
    /// </summary>
    public interface ICustomSelectable : ICancelHandler
    {
        Sprite disabledHighlightedSprite { get; set; }
        Color disabledHighlightedColor { get; set; }
        string disabledHighlightedTrigger { get; set; }
        bool autoNavUp { get; set; }
        bool autoNavDown { get; set; }
        bool autoNavLeft { get; set; }
        bool autoNavRight { get; set; }
        event UnityAction CancelEvent;
    }
}

namespace BeautifyEffect
{
    /// <summary>
    /// The values are spaced ten apart and none is 0, so default(BEAUTIFY_PRESET) matches no named
    /// member, and casting an int such as 15 yields an unnamed value without error.
    /// </summary>
    public enum BEAUTIFY_PRESET
    {
        Soft = 10,
        Medium = 20,
        Strong = 30,
        Exaggerated = 40,
        Custom = 999
    }

    public enum BEAUTIFY_QUALITY
    {
        BestQuality = 0,
        BestPerformance = 1,
        Basic = 2
    }

    /// <summary>
    /// Linear is 0 and ACES is 10, so the default value is Linear.
    /// </summary>
    public enum BEAUTIFY_TMO
    {
        Linear = 0,
        ACES = 10
    }
}

namespace Smaa
{
    public enum DebugPass
    {
        Off,
        Edges,
        Weights
    }

    /// <summary>
    /// Luma is set to 1, so Color becomes 2 and Depth 3; the default of 0 matches no named member.
    /// </summary>
    public enum EdgeDetectionMethod
    {
        Luma = 1,
        Color,
        Depth
    }

    /// <summary>
    /// Auto is 0, which makes it the default.
    /// </summary>
    public enum HDRMode
    {
        Auto,
        On,
        Off
    }

    public enum QualityPreset
    {
        Low,
        Medium,
        High,
        Ultra,
        Custom
    }
}

namespace TrafficLights
{
    public enum TrafficDirectionType
    {
        TwoLight,
        ThreeLight,
    }
}

/// <summary>
/// Declared in the global namespace, so it needs no using directive.
/// </summary>
public enum TextureCoverage
{
    Left,
    Centered,
    Right
}

/// <summary>
/// Two members describe motion and two describe rest, so a check for "stationary" has to test both
/// Staying values.
/// </summary>
public enum TrailerSupportsState
{
    MovingUp,
    MovingDown,
    StayingCurrentlyUp,
    StayingCurrentlyDown
}

/// <summary>
/// With Serializable, Unity can save these public fields when the struct is a field of a serialized
/// object; nothing here rejects negative values, and assigning the struct copies both fields.
/// </summary>
[Serializable]
public struct MotoringFine
{
    public float speedInKMHAboveLimit;
    public float money;
}

/// <summary>
/// Nothing here enforces minHeight &lt;= maxHeight.
/// </summary>
[Serializable]
public struct WorldmapPOIHeightBehaviour
{
    public float minHeight;
    public float maxHeight;
}
/// <summary>
/// In each TOD_ enum the first member is 0 and therefore the default value.
/// </summary>
public enum TOD_AmbientType
{
    None,
    Color,
    Gradient,
    Spherical
}

public enum TOD_CloudQualityType
{
    Low,
    Medium,
    High
}

public enum TOD_ColorOutputType
{
    Raw,
    Dithered
}

public enum TOD_ColorRangeType
{
    Auto,
    HDR,
    LDR
}

public enum TOD_ColorSpaceType
{
    Auto,
    Linear,
    Gamma
}

public enum TOD_FogType
{
    None,
    Atmosphere,
    Directional,
    Gradient
}

public enum TOD_MeshQualityType
{
    Low,
    Medium,
    High
}

public enum TOD_MoonPositionType
{
    OppositeToSun,
    Realistic
}

public enum TOD_ReflectionType
{
    None,
    Cubemap
}

public enum TOD_SkyQualityType
{
    PerVertex,
    PerPixel
}

public enum TOD_StarQualityType
{
    Low,
    Medium,
    High
}

public enum TOD_StarsPositionType
{
    Static,
    Rotating
}
public enum WheelPos
{
    FRONT_LEFT,
    FRONT_RIGHT,
    REAR_LEFT,
    REAR_RIGHT
}
public enum WeatherType
{
    None,
    Rain,
    Storm,
    Snow
}
/// <summary>
/// An implementer receives the new weather, and that value may be None (0).
/// </summary>
public interface IWeatherAffected
{
    void WeatherChanged(WeatherType weatherType);
}
/// <summary>
/// All (5) and LeftAndRight (2) are separate members, not bit combinations of the others.
/// </summary>
public enum CameraMouseInputType
{
    LeftMouse,
    RightMouse,
    LeftAndRight,
    MouseScroll,
    MobileTouch,
    All
}
public enum CameraMovementType
{
    Normal,
    Dynamic,
    Towars
}

public delegate void delegate_OnEndQuadChange();
/// <summary>
/// The parameters come in the order old X, old Z, new X, new Z; swapping them in a handler still
/// compiles but reverses the move.
/// </summary>
public delegate void delegate_OnMoveDynamicObjects(int oldQuadX, int oldQuadZ, int newQuadX, int newQuadZ);
public delegate void delegate_OnMoveDynamicObjectsPrepare();
/// <summary>
/// The date parts are ints while hour is a float, so a handler can receive a fractional hour.
/// </summary>
public delegate void delegate_OnNewDay(int year, int month, int day, float hour);
public delegate void delegate_OnQuadCompletelyLoaded(int quadX, int quadZ);
public delegate void delegate_OnStartQuadChange();
/// <summary>
/// None is 0, so an unassigned eGameState reads as None rather than Menu.
/// </summary>
public enum eGameState
{
    None,
    Menu,
    Loading,
    Loaded,
    Running,
    Pause
}
