// Stand-in for Rewired's Control Mapper (the in-game key remapping screen): it opens and closes and
// holds the texts of its windows, buttons and labels, which the game sets from its language files.
// Its screen is not drawn; closing it raises onScreenClosed, to which the scene hands control back.
using System;
using UnityEngine;
using UnityEngine.Events;

namespace Rewired.UI.ControlMapper
{
    public class ControlMapper : MonoBehaviour
    {
        public LanguageData language = new LanguageData();

        /// <summary>The Rewired action that closes the open mapper, as its Done button does.</summary>
        public string cancelAction = "UICancel";

        public UnityEvent onScreenClosed = new UnityEvent();

        public bool isOpen { get; private set; }

        public void Open() => isOpen = true;

        public void Close(bool save)
        {
            if (!isOpen) return;
            isOpen = false;
            onScreenClosed.Invoke();
        }

        private void Update()
        {
            if (isOpen && ReInput.players.GetPlayer(0).GetButtonDown(cancelAction)) Close(true);
        }
    }

    [Serializable]
    public class LanguageData
    {
        public string yes, no, add, replace, remove, cancel, none, okay, done, default_, assignControllerWindowTitle,
            assignControllerWindowMessage, controllerAssignmentConflictWindowTitle,
            elementAssignmentPrePollingWindowMessage, elementAssignmentConflictWindowMessage,
            mouseAssignmentConflictWindowTitle, calibrateControllerWindowTitle, calibrateAxisStep1WindowTitle,
            calibrateAxisStep2WindowTitle, inputBehaviorSettingsWindowTitle, restoreDefaultsWindowTitle,
            actionColumnLabel, keyboardColumnLabel, mouseColumnLabel, controllerColumnLabel,
            removeControllerButtonLabel, calibrateControllerButtonLabel, assignControllerButtonLabel,
            inputBehaviorSettingsButtonLabel, doneButtonLabel, restoreDefaultsButtonLabel,
            controllerSettingsGroupLabel, playersGroupLabel, assignedControllersGroupLabel, settingsGroupLabel,
            mapCategoriesGroupLabel, calibrateWindow_deadZoneSliderLabel, calibrateWindow_zeroSliderLabel,
            calibrateWindow_sensitivitySliderLabel, calibrateWindow_invertToggleLabel,
            calibrateWindow_calibrateButtonLabel;
    }
}
