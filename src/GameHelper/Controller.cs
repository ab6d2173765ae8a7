/*
 * Keeps a shared table of up to three joystick mappings and answers per-frame questions about
 * directional and face-button input across them. init builds the table with a default axis and
 * button layout for joystick slots 1 to 3. It then calls setDeviceDefaultSettings, which
 * overwrites an entry's name and descriptor when the engine reports a recognised device name at
 * that index. The is...Pressed queries read the first controllerCount entries, polling
 * UnityEngine.Input through each entry's axis names or KeyCodes, and return true as soon as any
 * one device qualifies. listController and controllerCount are public static state, so init must
 * run and controllerCount must be set no higher than the list length before any query is called.
 * invertAxisPolarity and remap are stand-alone arithmetic helpers that touch no state.
 */
using UnityEngine;
using System.Collections.Generic;

namespace GameHelper
{
    /// <summary>
    /// Being static, the class has a single device table and one set of steering and force-feedback
    /// values, shared by every caller for the lifetime of the process.
    /// </summary>
    public static class Controller
    {
        /// <summary>
        /// Holds one ControllerDevice per joystick slot, with index 0 tied to the engine's Joy1 and
        /// Joystick1 names. init replaces it with a fresh three-entry list. Until init runs it is
        /// null, so a query called with controllerCount above 0 would throw NullReferenceException.
        /// </summary>
        public static List<ControllerDevice> listController;
        /// <summary>
        /// Number of listController entries the query methods scan, starting at entry 0. It starts
        /// at 0, and while it is 0 every is...Pressed method returns false without touching Input.
        /// A value above listController.Count makes the loops throw ArgumentOutOfRangeException.
        /// Example: 2 scans the Joy1 and Joy2 mappings only.
        /// </summary>
        public static int controllerCount;
        /// <summary>
        /// Static reference, null until some caller assigns a SteeringDevice to it.
        /// </summary>
        public static SteeringDevice steeringDevice;
        /// <summary>
        /// Steering tuning defaults held as mutable statics; no method of this class clamps or
        /// validates them, so any range limits belong to the code that reads them.
        /// </summary>
        public static float steeringSpeed = 0.67f;
        public static float steeringReleaseSpeed = 0.76f;
        public static float steerDamping = 2.96f;
        public static int steerRange = 100;
        public static bool automaticSteerReleaseAtForward = true;
        public static bool automaticSteerReleaseAtReverse = false;
        /// <summary>
        /// Force-feedback switch and strengths; ffbEffectStrength has no initializer, so it starts
        /// at 0f.
        /// </summary>
        public static bool ffbEnabled = true;
        public static float ffbConstantForce = 0.5f;
        public static float ffbEffectStrength;

        /// <summary>
        /// Looks up the engine's joystick name at deviceIndex, normalises it with Trim and ToLower,
        /// and compares it by exact equality with nine known lowercase names. On a match,
        /// listController[deviceIndex] receives the reported name, a ControllerDesc value and a
        /// full layout. With no match the entry is left as it was, which after init means the
        /// unknown-device defaults. deviceIndex must be valid for both the list and the name array,
        /// or the list indexer throws ArgumentOutOfRangeException and the array indexer
        /// IndexOutOfRangeException.
        /// </summary>
        public static void setDeviceDefaultSettings(int deviceIndex)
        {
            // ControllerDevice must be a reference type, since init assigns fields through the
            // list indexer. The assignments below therefore change the stored entry in place; no
            // write-back to the list is needed.
            var device = listController[deviceIndex];
            // Fetched fresh on every call; the array's order is what ties an index here to the
            // Joy{n} and Joystick{n} names built below, with n = deviceIndex + 1.
            var devices = Input.GetJoystickNames();
            string actual_device_name = devices[deviceIndex];
            // Trim drops surrounding whitespace and ToLower folds case using the current culture,
            // so case and padding differences still match. Interior spacing and word order must
            // match exactly, so a name with the same words in another order needs its own
            // comparison, as the first and third branches show.
            string lower_str = actual_device_name.Trim().ToLower();
            // Each branch is a separate if rather than else-if. The nine literals are distinct, so
            // at most one branch can match a given string. Each branch writes the same layout
            // apart from controllerDesc, so the order of the branches does not change the result.
            if (lower_str == "controller (xbox 360 for windows)")
            {
                // Stores the name exactly as the engine reported it, not the trimmed lowercase
                // copy used for matching.
                device.name = actual_device_name;
                device.controllerDesc = ControllerDesc.XBox360_Wired;
                // Cross 1 reads up as negative and cross 2 reads up as positive; the query methods
                // use these settings to decide which sign of an axis means which direction.
                // Example: with UpIsNegativeAndDownIsPositive, a reading of -0.8 counts as up and
                // +0.8 as down.
                device.cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                device.cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                // Axis type makes the query methods poll Input.GetAxis with the names below and
                // ignore the Cross*_ButtonKeycode fields for that cross.
                device.cross1Type = ControllerCrossType.Axis;
                device.cross2Type = ControllerCrossType.Axis;
                device.cross3Type = ControllerCrossType.Axis;
                // Axis names are built from the 1-based slot number, so deviceIndex 0 yields
                // "Joy1Axis1" and deviceIndex 2 yields "Joy3Axis1". Input.GetAxis throws
                // ArgumentException for a name the project's input settings don't define, so each
                // Joy{n}Axis{k} used here must exist there for every slot that can be scanned.
                device.Cross1_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis1";
                device.Cross1_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis2";
                // Cross 2 uses axes 6 and 7 and cross 3 uses axes 4 and 5; every recognised name
                // and init's defaults use the same numbers.
                device.Cross2_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis6";
                device.Cross2_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis7";
                device.Cross3_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis4";
                device.Cross3_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis5";
                // Zero converts to KeyCode.None. These fields are consulted only when a cross type
                // is Button, and no branch in this method sets that type.
                device.Cross1_ButtonKeycode_Left = 0;
                device.Cross1_ButtonKeycode_Right = 0;
                device.Cross1_ButtonKeycode_Up = 0;
                device.Cross1_ButtonKeycode_Down = 0;
                device.Cross2_ButtonKeycode_Left = 0;
                device.Cross2_ButtonKeycode_Right = 0;
                device.Cross2_ButtonKeycode_Up = 0;
                device.Cross2_ButtonKeycode_Down = 0;
                device.Cross3_ButtonKeycode_Left = 0;
                device.Cross3_ButtonKeycode_Right = 0;
                device.Cross3_ButtonKeycode_Up = 0;
                device.Cross3_ButtonKeycode_Down = 0;
                // Enum.Parse with ignoreCase true turns the composed text into a KeyCode member;
                // for deviceIndex 0 this text is "Joystick1Button0". The trailing int is appended
                // as its decimal string, so the button number follows the slot number directly.
                // Enum.Parse throws ArgumentException if no member has the composed name.
                device.greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 0, true);
                device.redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 1, true);
                // Start uses button 7 and back uses button 6, while green and red above use
                // buttons 0 and 1.
                device.startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 7, true);
                device.backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 6, true);
            }

            // Same layout as the branch above with a different controllerDesc. The branches share
            // no code, so a change to the common layout has to be repeated in every branch and in
            // init's defaults to stay consistent.
            if (lower_str == "controller (xbox 360 wireless receiver for windows)")
            {
                device.name = actual_device_name;
                device.controllerDesc = ControllerDesc.XBox360_Wireless;
                device.cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                device.cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross1Type = ControllerCrossType.Axis;
                device.cross2Type = ControllerCrossType.Axis;
                device.cross3Type = ControllerCrossType.Axis;
                device.Cross1_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis1";
                device.Cross1_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis2";
                device.Cross2_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis6";
                device.Cross2_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis7";
                device.Cross3_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis4";
                device.Cross3_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis5";
                device.Cross1_ButtonKeycode_Left = 0;
                device.Cross1_ButtonKeycode_Right = 0;
                device.Cross1_ButtonKeycode_Up = 0;
                device.Cross1_ButtonKeycode_Down = 0;
                device.Cross2_ButtonKeycode_Left = 0;
                device.Cross2_ButtonKeycode_Right = 0;
                device.Cross2_ButtonKeycode_Up = 0;
                device.Cross2_ButtonKeycode_Down = 0;
                device.Cross3_ButtonKeycode_Left = 0;
                device.Cross3_ButtonKeycode_Right = 0;
                device.Cross3_ButtonKeycode_Up = 0;
                device.Cross3_ButtonKeycode_Down = 0;
                device.greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 0, true);
                device.redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 1, true);
                device.startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 7, true);
                device.backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 6, true);
            }

            // Same words as the first comparison in a different order; Trim and ToLower do not
            // reorder words, so this spelling needs its own test.
            if (lower_str == "xbox 360 for windows (controller)")
            {
                device.name = actual_device_name;
                device.controllerDesc = ControllerDesc.XBOX_360_For_Windows_Controller;
                device.cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                device.cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross1Type = ControllerCrossType.Axis;
                device.cross2Type = ControllerCrossType.Axis;
                device.cross3Type = ControllerCrossType.Axis;
                device.Cross1_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis1";
                device.Cross1_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis2";
                device.Cross2_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis6";
                device.Cross2_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis7";
                device.Cross3_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis4";
                device.Cross3_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis5";
                device.Cross1_ButtonKeycode_Left = 0;
                device.Cross1_ButtonKeycode_Right = 0;
                device.Cross1_ButtonKeycode_Up = 0;
                device.Cross1_ButtonKeycode_Down = 0;
                device.Cross2_ButtonKeycode_Left = 0;
                device.Cross2_ButtonKeycode_Right = 0;
                device.Cross2_ButtonKeycode_Up = 0;
                device.Cross2_ButtonKeycode_Down = 0;
                device.Cross3_ButtonKeycode_Left = 0;
                device.Cross3_ButtonKeycode_Right = 0;
                device.Cross3_ButtonKeycode_Up = 0;
                device.Cross3_ButtonKeycode_Down = 0;
                device.greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 0, true);
                device.redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 1, true);
                device.startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 7, true);
                device.backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 6, true);
            }

            // This name gets the same layout too: only controllerDesc differs, while the axis
            // names, orientations and KeyCodes match the branches above.
            if (lower_str == "g29 driving force racing wheel")
            {
                device.name = actual_device_name;
                device.controllerDesc = ControllerDesc.Logitech_G29_Driving_Force_Racing_Wheel;
                device.cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                device.cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross1Type = ControllerCrossType.Axis;
                device.cross2Type = ControllerCrossType.Axis;
                device.cross3Type = ControllerCrossType.Axis;
                device.Cross1_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis1";
                device.Cross1_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis2";
                device.Cross2_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis6";
                device.Cross2_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis7";
                device.Cross3_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis4";
                device.Cross3_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis5";
                device.Cross1_ButtonKeycode_Left = 0;
                device.Cross1_ButtonKeycode_Right = 0;
                device.Cross1_ButtonKeycode_Up = 0;
                device.Cross1_ButtonKeycode_Down = 0;
                device.Cross2_ButtonKeycode_Left = 0;
                device.Cross2_ButtonKeycode_Right = 0;
                device.Cross2_ButtonKeycode_Up = 0;
                device.Cross2_ButtonKeycode_Down = 0;
                device.Cross3_ButtonKeycode_Left = 0;
                device.Cross3_ButtonKeycode_Right = 0;
                device.Cross3_ButtonKeycode_Up = 0;
                device.Cross3_ButtonKeycode_Down = 0;
                device.greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 0, true);
                device.redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 1, true);
                device.startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 7, true);
                device.backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 6, true);
            }

            // The match is on the whole normalised string; a reported name with extra text or a
            // suffix skips this branch, and the entry keeps its previous settings.
            if (lower_str == "g27 racing wheel")
            {
                device.name = actual_device_name;
                device.controllerDesc = ControllerDesc.G27_Racing_Wheel;
                device.cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                device.cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross1Type = ControllerCrossType.Axis;
                device.cross2Type = ControllerCrossType.Axis;
                device.cross3Type = ControllerCrossType.Axis;
                device.Cross1_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis1";
                device.Cross1_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis2";
                device.Cross2_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis6";
                device.Cross2_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis7";
                device.Cross3_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis4";
                device.Cross3_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis5";
                device.Cross1_ButtonKeycode_Left = 0;
                device.Cross1_ButtonKeycode_Right = 0;
                device.Cross1_ButtonKeycode_Up = 0;
                device.Cross1_ButtonKeycode_Down = 0;
                device.Cross2_ButtonKeycode_Left = 0;
                device.Cross2_ButtonKeycode_Right = 0;
                device.Cross2_ButtonKeycode_Up = 0;
                device.Cross2_ButtonKeycode_Down = 0;
                device.Cross3_ButtonKeycode_Left = 0;
                device.Cross3_ButtonKeycode_Right = 0;
                device.Cross3_ButtonKeycode_Up = 0;
                device.Cross3_ButtonKeycode_Down = 0;
                device.greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 0, true);
                device.redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 1, true);
                device.startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 7, true);
                device.backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 6, true);
            }

            // Equality, not a prefix or substring test, decides the match, as in every other
            // branch.
            if (lower_str == "logitech momo racing")
            {
                device.name = actual_device_name;
                device.controllerDesc = ControllerDesc.Logitech_MOMO_Racing;
                device.cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                device.cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross1Type = ControllerCrossType.Axis;
                device.cross2Type = ControllerCrossType.Axis;
                device.cross3Type = ControllerCrossType.Axis;
                device.Cross1_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis1";
                device.Cross1_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis2";
                device.Cross2_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis6";
                device.Cross2_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis7";
                device.Cross3_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis4";
                device.Cross3_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis5";
                device.Cross1_ButtonKeycode_Left = 0;
                device.Cross1_ButtonKeycode_Right = 0;
                device.Cross1_ButtonKeycode_Up = 0;
                device.Cross1_ButtonKeycode_Down = 0;
                device.Cross2_ButtonKeycode_Left = 0;
                device.Cross2_ButtonKeycode_Right = 0;
                device.Cross2_ButtonKeycode_Up = 0;
                device.Cross2_ButtonKeycode_Down = 0;
                device.Cross3_ButtonKeycode_Left = 0;
                device.Cross3_ButtonKeycode_Right = 0;
                device.Cross3_ButtonKeycode_Up = 0;
                device.Cross3_ButtonKeycode_Down = 0;
                device.greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 0, true);
                device.redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 1, true);
                device.startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 7, true);
                device.backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 6, true);
            }

            // Whatever the entry held before, from init or an earlier call, is overwritten field
            // by field, so calling this twice for the same index gives the same result.
            if (lower_str == "f430 force feedback")
            {
                device.name = actual_device_name;
                device.controllerDesc = ControllerDesc.F430_Force_Feedback;
                device.cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                device.cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross1Type = ControllerCrossType.Axis;
                device.cross2Type = ControllerCrossType.Axis;
                device.cross3Type = ControllerCrossType.Axis;
                device.Cross1_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis1";
                device.Cross1_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis2";
                device.Cross2_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis6";
                device.Cross2_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis7";
                device.Cross3_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis4";
                device.Cross3_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis5";
                device.Cross1_ButtonKeycode_Left = 0;
                device.Cross1_ButtonKeycode_Right = 0;
                device.Cross1_ButtonKeycode_Up = 0;
                device.Cross1_ButtonKeycode_Down = 0;
                device.Cross2_ButtonKeycode_Left = 0;
                device.Cross2_ButtonKeycode_Right = 0;
                device.Cross2_ButtonKeycode_Up = 0;
                device.Cross2_ButtonKeycode_Down = 0;
                device.Cross3_ButtonKeycode_Left = 0;
                device.Cross3_ButtonKeycode_Right = 0;
                device.Cross3_ButtonKeycode_Up = 0;
                device.Cross3_ButtonKeycode_Down = 0;
                device.greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 0, true);
                device.redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 1, true);
                device.startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 7, true);
                device.backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 6, true);
            }

            // Compared in lowercase as written; because of the ToLower above, an uppercase report
            // of this name matches too.
            if (lower_str == "b65e")
            {
                device.name = actual_device_name;
                device.controllerDesc = ControllerDesc.B65E;
                device.cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                device.cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross1Type = ControllerCrossType.Axis;
                device.cross2Type = ControllerCrossType.Axis;
                device.cross3Type = ControllerCrossType.Axis;
                device.Cross1_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis1";
                device.Cross1_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis2";
                device.Cross2_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis6";
                device.Cross2_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis7";
                device.Cross3_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis4";
                device.Cross3_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis5";
                device.Cross1_ButtonKeycode_Left = 0;
                device.Cross1_ButtonKeycode_Right = 0;
                device.Cross1_ButtonKeycode_Up = 0;
                device.Cross1_ButtonKeycode_Down = 0;
                device.Cross2_ButtonKeycode_Left = 0;
                device.Cross2_ButtonKeycode_Right = 0;
                device.Cross2_ButtonKeycode_Up = 0;
                device.Cross2_ButtonKeycode_Down = 0;
                device.Cross3_ButtonKeycode_Left = 0;
                device.Cross3_ButtonKeycode_Right = 0;
                device.Cross3_ButtonKeycode_Up = 0;
                device.Cross3_ButtonKeycode_Down = 0;
                device.greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 0, true);
                device.redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 1, true);
                device.startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 7, true);
                device.backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 6, true);
            }

            // Last of the nine names. A string matching none of them leaves an entry built by init
            // with name "unknown device" and controllerDesc Unknown.
            if (lower_str == "thrustmaster force feedback wheel")
            {
                device.name = actual_device_name;
                device.controllerDesc = ControllerDesc.Thrustmaster_force_feedback_wheel;
                device.cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                device.cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                device.cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                device.cross1Type = ControllerCrossType.Axis;
                device.cross2Type = ControllerCrossType.Axis;
                device.cross3Type = ControllerCrossType.Axis;
                device.Cross1_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis1";
                device.Cross1_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis2";
                device.Cross2_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis6";
                device.Cross2_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis7";
                device.Cross3_AxisName_LeftRight = "Joy" + (deviceIndex + 1) + "Axis4";
                device.Cross3_AxisName_UpDown = "Joy" + (deviceIndex + 1) + "Axis5";
                device.Cross1_ButtonKeycode_Left = 0;
                device.Cross1_ButtonKeycode_Right = 0;
                device.Cross1_ButtonKeycode_Up = 0;
                device.Cross1_ButtonKeycode_Down = 0;
                device.Cross2_ButtonKeycode_Left = 0;
                device.Cross2_ButtonKeycode_Right = 0;
                device.Cross2_ButtonKeycode_Up = 0;
                device.Cross2_ButtonKeycode_Down = 0;
                device.Cross3_ButtonKeycode_Left = 0;
                device.Cross3_ButtonKeycode_Right = 0;
                device.Cross3_ButtonKeycode_Up = 0;
                device.Cross3_ButtonKeycode_Down = 0;
                device.greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 0, true);
                device.redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 1, true);
                device.startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 7, true);
                device.backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (deviceIndex + 1) + "Button" + 6, true);
            }
        }

        /// <summary>
        /// Builds a fresh three-entry table with a default layout for Joy1 to Joy3, then upgrades
        /// the entries for connected joysticks whose names are recognised. Calling it again
        /// discards the old list and any changes made to its entries. It does not assign
        /// controllerCount, so the queries keep scanning whatever count is already stored.
        /// </summary>
        public static void init()
        {
            // Replaces the list reference, so code elsewhere that still holds the old list keeps
            // seeing the old entries.
            listController = new List<ControllerDevice>();

            // Exactly three slots are created whatever the number of connected joysticks, so
            // setDeviceDefaultSettings can index 0 to 2 even when fewer devices report.
            for (int i = 0; i < 3; i++)
            {
                // Each new entry is filled through listController[Count - 1], the one just added.
                // Because the list was emptied above, Count - 1 equals i here, and the slot number
                // in the names below comes from i.
                listController.Add(new ControllerDevice() { });
                listController[listController.Count - 1].name = "unknown device";
                // Defaults use descriptor Unknown and a placeholder name; they remain if no
                // recognised name is later found for this slot.
                listController[listController.Count - 1].controllerDesc = ControllerDesc.Unknown;
                listController[listController.Count - 1].cross1_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                listController[listController.Count - 1].cross1_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                // The default orientations and axis numbers match those written by
                // setDeviceDefaultSettings, so an unrecognised device is polled the same way as a
                // recognised one.
                listController[listController.Count - 1].cross2_UpDown_Orientation = ControllerCrossOrientation.UpIsPositiveAndDownIsNegative;
                listController[listController.Count - 1].cross2_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                listController[listController.Count - 1].cross3_UpDown_Orientation = ControllerCrossOrientation.UpIsNegativeAndDownIsPositive;
                listController[listController.Count - 1].cross3_LeftRight_Orientation = ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive;
                listController[listController.Count - 1].cross1Type = ControllerCrossType.Axis;
                listController[listController.Count - 1].cross2Type = ControllerCrossType.Axis;
                listController[listController.Count - 1].cross3Type = ControllerCrossType.Axis;
                // Example: i = 1 gives "Joy2Axis1" and "Joy2Axis2" for cross 1.
                listController[listController.Count - 1].Cross1_AxisName_LeftRight = "Joy" + (i + 1) + "Axis1";
                listController[listController.Count - 1].Cross1_AxisName_UpDown = "Joy" + (i + 1) + "Axis2";
                listController[listController.Count - 1].Cross2_AxisName_LeftRight = "Joy" + (i + 1) + "Axis6";
                listController[listController.Count - 1].Cross2_AxisName_UpDown = "Joy" + (i + 1) + "Axis7";
                listController[listController.Count - 1].Cross3_AxisName_LeftRight = "Joy" + (i + 1) + "Axis4";
                listController[listController.Count - 1].Cross3_AxisName_UpDown = "Joy" + (i + 1) + "Axis5";
                listController[listController.Count - 1].Cross1_ButtonKeycode_Left = 0;
                listController[listController.Count - 1].Cross1_ButtonKeycode_Right = 0;
                listController[listController.Count - 1].Cross1_ButtonKeycode_Up = 0;
                listController[listController.Count - 1].Cross1_ButtonKeycode_Down = 0;
                listController[listController.Count - 1].Cross2_ButtonKeycode_Left = 0;
                listController[listController.Count - 1].Cross2_ButtonKeycode_Right = 0;
                listController[listController.Count - 1].Cross2_ButtonKeycode_Up = 0;
                listController[listController.Count - 1].Cross2_ButtonKeycode_Down = 0;
                listController[listController.Count - 1].Cross3_ButtonKeycode_Left = 0;
                listController[listController.Count - 1].Cross3_ButtonKeycode_Right = 0;
                listController[listController.Count - 1].Cross3_ButtonKeycode_Up = 0;
                listController[listController.Count - 1].Cross3_ButtonKeycode_Down = 0;
                // Example: i = 2 gives "Joystick3Button0" for green, "Joystick3Button1" for red
                // and "Joystick3Button7" for start.
                listController[listController.Count - 1].greenButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (i + 1) + "Button" + 0, true);
                listController[listController.Count - 1].redButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (i + 1) + "Button" + 1, true);
                listController[listController.Count - 1].startButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (i + 1) + "Button" + 7, true);
                listController[listController.Count - 1].backButton = (KeyCode)System.Enum.Parse(typeof(KeyCode), "Joystick" + (i + 1) + "Button" + 6, true);
            }

            // The engine's array can be longer or shorter than three; only its first three indices
            // are used.
            var devices = Input.GetJoystickNames();
            for (int i = 0; i < devices.Length; i++)
            {
                // Stops after index 2 because listController has only three entries. Example: with
                // five names reported, indices 0, 1 and 2 are matched and 3 and 4 are ignored.
                if (i > 2)
                    break;
                // Runs only after all three defaults exist, because setDeviceDefaultSettings
                // writes into an existing entry instead of adding one.
                Controller.setDeviceDefaultSettings(i);
            }
        }

        /// <summary>
        /// Mirrors value inside [rangeFrom, rangeTo] by computing rangeFrom + rangeTo - value.
        /// Example: range -1..1 with value 0.4 gives -1 + (1 - 0.4) = -0.4, and range 0..1 with
        /// value 0.2 gives 0.8. The endpoints swap places. A value outside the range is mirrored to
        /// the other side, not clamped.
        /// </summary>
        public static float invertAxisPolarity(float rangeFrom, float rangeTo, float value)
        {
            return rangeFrom + (rangeTo - value);
        }

        /// <summary>
        /// Linear map of s from the range a1..a2 to b1..b2: (s - a1) times the target width is
        /// divided by the source width and added to b1. Example: s = 0.25 mapped from 0..1 to
        /// -100..100 gives -100 + 0.25 * 200 / 1 = -50. Inputs outside a1..a2 extrapolate rather
        /// than clamp. If a1 equals a2, the float division yields infinity or NaN instead of
        /// throwing.
        /// </summary>
        public static float remap(float s, float a1, float a2, float b1, float b2)
        {
            return b1 + (s - a1) * (b2 - b1) / (a2 - a1);
        }

        /// <summary>
        /// Returns true if any of the first controllerCount devices shows cross-1 left this frame.
        /// For an Axis cross, the left-right reading must pass 0.3, strictly, in the direction the
        /// orientation calls left, so readings from -0.3 to 0.3 count as centred. For a Button
        /// cross it uses GetKeyDown, which is true only on the frame the key goes down, while the
        /// axis test stays true every frame it is held.
        /// </summary>
        public static bool isCross1_Left_Pressed()
        {
            // Scans entries 0 to controllerCount - 1; with controllerCount 0 the body never runs
            // and the method returns false.
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross1Type == ControllerCrossType.Axis)
                {
                    // Read once and then tested against both orientation settings below.
                    float axis_lr = UnityEngine.Input.GetAxis(device.Cross1_AxisName_LeftRight);
                    // Example: under LeftIsNegativeAndRightIsPositive, a reading of -0.5 returns
                    // true at once, while -0.2 falls inside the dead zone and the loop moves on to
                    // the next device.
                    if (device.cross1_LeftRight_Orientation == ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive)
                        if (axis_lr < -0.3f)
                            return true;
                    // The opposite orientation flips the sign test, so +0.5 counts as left. Any
                    // orientation value other than these two makes the axis branch report nothing
                    // for this device.
                    if (device.cross1_LeftRight_Orientation == ControllerCrossOrientation.LeftIsPositiveAndRightIsNegative)
                        if (axis_lr > 0.3f)
                            return true;
                }
                // Button type tests the stored KeyCode. The layouts written by this class all use
                // Axis, so this branch runs only after some caller changes cross1Type.
                if (device.cross1Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross1_ButtonKeycode_Left))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same as the left test on the same left-right axis, with the opposite sign:
        /// cross1_LeftRight_Orientation picks which sign means right, and the 0.3 threshold and
        /// first-match return are unchanged.
        /// </summary>
        public static bool isCross1_Right_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross1Type == ControllerCrossType.Axis)
                {
                    float axis_lr = UnityEngine.Input.GetAxis(device.Cross1_AxisName_LeftRight);
                    // Example: the default orientation and a reading of 0.31 return true; exactly
                    // 0.3 does not, since the comparison is strict.
                    if (device.cross1_LeftRight_Orientation == ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive)
                        if (axis_lr > 0.3f)
                            return true;
                    if (device.cross1_LeftRight_Orientation == ControllerCrossOrientation.LeftIsPositiveAndRightIsNegative)
                        if (axis_lr < -0.3f)
                            return true;
                }
                if (device.cross1Type == ControllerCrossType.Button)
                {
                    // Edge-triggered: holding the key returns true only on its first frame, unlike
                    // the axis path above.
                    if (UnityEngine.Input.GetKeyDown(device.Cross1_ButtonKeycode_Right))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Up test on cross 1's up-down axis; under the default UpIsNegativeAndDownIsPositive, up
        /// means a reading below -0.3.
        /// </summary>
        public static bool isCross1_Up_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross1Type == ControllerCrossType.Axis)
                {
                    float axis_ud = UnityEngine.Input.GetAxis(device.Cross1_AxisName_UpDown);
                    // Example: a reading of -0.9 returns true here, while +0.9 satisfies
                    // isCross1_Down_Pressed instead.
                    if (device.cross1_UpDown_Orientation == ControllerCrossOrientation.UpIsNegativeAndDownIsPositive)
                        if (axis_ud < -0.3f)
                            return true;
                    if (device.cross1_UpDown_Orientation == ControllerCrossOrientation.UpIsPositiveAndDownIsNegative)
                        if (axis_ud > 0.3f)
                            return true;
                }
                if (device.cross1Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross1_ButtonKeycode_Up))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Down test on cross 1: the orientation picks which sign means down, with the same strict
        /// 0.3 threshold and first-match return.
        /// </summary>
        public static bool isCross1_Down_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross1Type == ControllerCrossType.Axis)
                {
                    float axis_ud = UnityEngine.Input.GetAxis(device.Cross1_AxisName_UpDown);
                    if (device.cross1_UpDown_Orientation == ControllerCrossOrientation.UpIsNegativeAndDownIsPositive)
                        if (axis_ud > 0.3f)
                            return true;
                    if (device.cross1_UpDown_Orientation == ControllerCrossOrientation.UpIsPositiveAndDownIsNegative)
                        if (axis_ud < -0.3f)
                            return true;
                }
                if (device.cross1Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross1_ButtonKeycode_Down))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Cross-2 tests use the Cross2 axis names and orientation fields; by default the
        /// left-right axis is "Joy{n}Axis6" and left is negative.
        /// </summary>
        public static bool isCross2_Left_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross2Type == ControllerCrossType.Axis)
                {
                    float axis_lr = UnityEngine.Input.GetAxis(device.Cross2_AxisName_LeftRight);
                    if (device.cross2_LeftRight_Orientation == ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive)
                        if (axis_lr < -0.3f)
                            return true;
                    if (device.cross2_LeftRight_Orientation == ControllerCrossOrientation.LeftIsPositiveAndRightIsNegative)
                        if (axis_lr > 0.3f)
                            return true;
                }
                if (device.cross2Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross2_ButtonKeycode_Left))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Right on cross 2 needs a reading above 0.3 under the default orientation, or below -0.3
        /// under the swapped one.
        /// </summary>
        public static bool isCross2_Right_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross2Type == ControllerCrossType.Axis)
                {
                    float axis_lr = UnityEngine.Input.GetAxis(device.Cross2_AxisName_LeftRight);
                    if (device.cross2_LeftRight_Orientation == ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive)
                        if (axis_lr > 0.3f)
                            return true;
                    if (device.cross2_LeftRight_Orientation == ControllerCrossOrientation.LeftIsPositiveAndRightIsNegative)
                        if (axis_lr < -0.3f)
                            return true;
                }
                if (device.cross2Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross2_ButtonKeycode_Right))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Cross 2's default up-down orientation is UpIsPositiveAndDownIsNegative, the reverse of
        /// crosses 1 and 3. With the defaults, a reading of +0.5 on Joy{n}Axis7 counts as up here.
        /// </summary>
        public static bool isCross2_Up_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross2Type == ControllerCrossType.Axis)
                {
                    float axis_ud = UnityEngine.Input.GetAxis(device.Cross2_AxisName_UpDown);
                    if (device.cross2_UpDown_Orientation == ControllerCrossOrientation.UpIsNegativeAndDownIsPositive)
                        if (axis_ud < -0.3f)
                            return true;
                    // This is the branch taken under the defaults; example: +0.4 returns true, and
                    // +0.2 is inside the dead zone.
                    if (device.cross2_UpDown_Orientation == ControllerCrossOrientation.UpIsPositiveAndDownIsNegative)
                        if (axis_ud > 0.3f)
                            return true;
                }
                if (device.cross2Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross2_ButtonKeycode_Up))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Under the default cross-2 orientation, down needs a reading below -0.3.
        /// </summary>
        public static bool isCross2_Down_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross2Type == ControllerCrossType.Axis)
                {
                    float axis_ud = UnityEngine.Input.GetAxis(device.Cross2_AxisName_UpDown);
                    if (device.cross2_UpDown_Orientation == ControllerCrossOrientation.UpIsNegativeAndDownIsPositive)
                        if (axis_ud > 0.3f)
                            return true;
                    // Example: with the defaults, -0.6 on the cross-2 up-down axis returns true
                    // here.
                    if (device.cross2_UpDown_Orientation == ControllerCrossOrientation.UpIsPositiveAndDownIsNegative)
                        if (axis_ud < -0.3f)
                            return true;
                }
                if (device.cross2Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross2_ButtonKeycode_Down))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Cross-3 tests use the same orientations as cross 1 by default, polling Joy{n}Axis4 for
        /// left-right and Joy{n}Axis5 for up-down.
        /// </summary>
        public static bool isCross3_Left_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross3Type == ControllerCrossType.Axis)
                {
                    float axis_lr = UnityEngine.Input.GetAxis(device.Cross3_AxisName_LeftRight);
                    if (device.cross3_LeftRight_Orientation == ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive)
                        if (axis_lr < -0.3f)
                            return true;
                    if (device.cross3_LeftRight_Orientation == ControllerCrossOrientation.LeftIsPositiveAndRightIsNegative)
                        if (axis_lr > 0.3f)
                            return true;
                }
                if (device.cross3Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross3_ButtonKeycode_Left))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Right on cross 3 means above 0.3 with the default orientation and below -0.3 with the
        /// swapped one.
        /// </summary>
        public static bool isCross3_Right_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross3Type == ControllerCrossType.Axis)
                {
                    float axis_lr = UnityEngine.Input.GetAxis(device.Cross3_AxisName_LeftRight);
                    if (device.cross3_LeftRight_Orientation == ControllerCrossOrientation.LeftIsNegativeAndRightIsPositive)
                        if (axis_lr > 0.3f)
                            return true;
                    if (device.cross3_LeftRight_Orientation == ControllerCrossOrientation.LeftIsPositiveAndRightIsNegative)
                        if (axis_lr < -0.3f)
                            return true;
                }
                if (device.cross3Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross3_ButtonKeycode_Right))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Up on cross 3 means a reading below -0.3 with the default orientation, as on cross 1.
        /// </summary>
        public static bool isCross3_Up_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross3Type == ControllerCrossType.Axis)
                {
                    float axis_ud = UnityEngine.Input.GetAxis(device.Cross3_AxisName_UpDown);
                    if (device.cross3_UpDown_Orientation == ControllerCrossOrientation.UpIsNegativeAndDownIsPositive)
                        if (axis_ud < -0.3f)
                            return true;
                    if (device.cross3_UpDown_Orientation == ControllerCrossOrientation.UpIsPositiveAndDownIsNegative)
                        if (axis_ud > 0.3f)
                            return true;
                }
                if (device.cross3Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross3_ButtonKeycode_Up))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Down on cross 3 needs a reading above 0.3 under the default orientation.
        /// </summary>
        public static bool isCross3_Down_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];
                if (device.cross3Type == ControllerCrossType.Axis)
                {
                    float axis_ud = UnityEngine.Input.GetAxis(device.Cross3_AxisName_UpDown);
                    if (device.cross3_UpDown_Orientation == ControllerCrossOrientation.UpIsNegativeAndDownIsPositive)
                        if (axis_ud > 0.3f)
                            return true;
                    if (device.cross3_UpDown_Orientation == ControllerCrossOrientation.UpIsPositiveAndDownIsNegative)
                        if (axis_ud < -0.3f)
                            return true;
                }
                if (device.cross3Type == ControllerCrossType.Button)
                {
                    if (UnityEngine.Input.GetKeyDown(device.Cross3_ButtonKeycode_Down))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True if any scanned device's green KeyCode went down this frame; by default that is
        /// button 0 of the device's slot, e.g. Joystick1Button0 for entry 0. Because it uses
        /// GetKeyDown, polling it every frame gives one true per press, not one per frame held.
        /// </summary>
        public static bool isGreenButton_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];

                // Each entry holds a slot-specific KeyCode, so a press on a joystick slot at or
                // beyond controllerCount is not seen here.
                if (UnityEngine.Input.GetKeyDown(device.greenButton))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same one-frame test for the red KeyCode, button 1 of each slot by default.
        /// </summary>
        public static bool isRedButton_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];

                if (UnityEngine.Input.GetKeyDown(device.redButton))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The start KeyCode defaults to button 7 of each slot; the first device reporting a press
        /// ends the loop.
        /// </summary>
        public static bool isStartButton_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];

                if (UnityEngine.Input.GetKeyDown(device.startButton))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The back KeyCode defaults to button 6. As with the other button queries, entries past
        /// controllerCount are never checked, even if listController holds them.
        /// </summary>
        public static bool isBackButton_Pressed()
        {
            for (int i = 0; i < GameHelper.Controller.controllerCount; i++)
            {
                var device = GameHelper.Controller.listController[i];

                if (UnityEngine.Input.GetKeyDown(device.backButton))
                {
                    return true;
                }
            }
            // Reached when no scanned device pressed back this frame, including whenever
            // controllerCount is 0.
            return false;
        }
    }
}
