/*
 * Captures the bindings currently held in GameHelper.Keybinding into per-action snapshot fields of
 * this menu class. The single method walks 36 entries, first the Truck_ ones, then the
 * TruckDriver_ ones, then Truck_Reset. For each entry it reads the same nine fields into one
 * shared set of locals and passes them to a new GameHelper.KeybindingPair, which it stores in the
 * matching temp_ field. Control runs straight through with no branching, so every call refreshes
 * all 36 snapshot fields from the live entries at that moment. No block depends on another: each
 * reads only its live entry and writes only its own field.
 */
using UnityEngine;
using Rewired;
using Steamworks;
using UnityEngine.UI;
using DTS.Controller;

public partial class Script_Menu_Options_Input : MonoBehaviour
{
    /// <summary>
    /// Rebuilds every temp_ snapshot from the live bindings; it takes no input and its only effect
    /// is the 36 field writes. Each snapshot is a freshly constructed pair, not the live entry
    /// itself, so later assignments to a live entry's fields do not change the stored snapshot. A
    /// second call discards the earlier snapshots and replaces them with the current state. If any
    /// step throws, the fields written before the failing block hold new snapshots, while the
    /// fields after it keep whatever they held before the call.
    /// </summary>
    private void setTempValues()
    {

        //UndoTyp-----------------------------------------------
        var temp_desc = GameHelper.Keybinding.Truck_Throttle.desc;
        // These locals, starting with temp_desc just above, are declared with var, so their types
        // are fixed by the Truck_Throttle fields. Every later block assigns into the same locals,
        // which compiles only while each other entry's fields have types assignable to these.
        var temp_keyCode = GameHelper.Keybinding.Truck_Throttle.keyCode;
        // joyIndex is copied together with keyCode, so the snapshot records which joystick the
        // binding points at, not just the key or button.
        var temp_joyIndex = GameHelper.Keybinding.Truck_Throttle.joyIndex;
        var temp_axisName = GameHelper.Keybinding.Truck_Throttle.axisName;
        var temp_axisIndex = GameHelper.Keybinding.Truck_Throttle.axisIndex;
        // axisName, axisIndex and axisPositive are taken together so the snapshot holds the whole
        // axis description: which axis and in which direction.
        var temp_axisPositive = GameHelper.Keybinding.Truck_Throttle.axisPositive;
        var temp_keyType = GameHelper.Keybinding.Truck_Throttle.keyType;
        // The dead zone is part of the pair, so it is captured alongside the key or axis rather
        // than kept anywhere else.
        var temp_deadZone = GameHelper.Keybinding.Truck_Throttle.deadZone;
        var temp_isSteamContolller = GameHelper.Keybinding.Truck_Throttle.isSteamController;
        // Arguments follow the constructor's parameter order: desc, keyCode, joyIndex, axisName,
        // axisIndex, axisPositive, keyType, deadZone, then the Steam controller flag. If two
        // neighbouring parameters share a type, swapping them still compiles but stores values in
        // the wrong slots, so this argument list must stay identical in every block.
        temp_Truck_Throttle = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_Brake.desc;
        // From here on the locals are reassigned, not redeclared. Each block must overwrite all
        // nine before its constructor call. A line left out would carry the previous entry's
        // value, here Truck_Throttle's, into the Truck_Brake snapshot without any error.
        temp_keyCode = GameHelper.Keybinding.Truck_Brake.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_Brake.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_Brake.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_Brake.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_Brake.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_Brake.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_Brake.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_Brake.isSteamController;
        // The source entry and the target field must name the same action. Reading from
        // Truck_Brake but writing another temp_ field would compile and silently cross two
        // snapshots.
        temp_Truck_Brake = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_TurnLeft.desc;
        // Truck_TurnLeft is snapshotted separately from TruckDriver_TurnLeft further down. The two
        // share a suffix but are different entries with different temp_ fields.
        temp_keyCode = GameHelper.Keybinding.Truck_TurnLeft.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_TurnLeft.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_TurnLeft.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_TurnLeft.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_TurnLeft.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_TurnLeft.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_TurnLeft.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_TurnLeft.isSteamController;
        // Each constructor call allocates a new pair, so one call of this method creates 36 new
        // objects and drops this class's references to the pairs made by the previous call.
        temp_Truck_TurnLeft = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_TurnRight.desc;
        // Same nine reads for Truck_TurnRight. No value is derived or converted; each goes into
        // the pair exactly as read.
        temp_keyCode = GameHelper.Keybinding.Truck_TurnRight.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_TurnRight.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_TurnRight.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_TurnRight.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_TurnRight.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_TurnRight.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_TurnRight.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_TurnRight.isSteamController;
        // No block reads any temp_ field, so the blocks could be reordered without changing the
        // outcome. Only the pairing of source entry and target field matters.
        temp_Truck_TurnRight = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_BlinkerLeft.desc;
        // The description string is captured with the binding, so the snapshot carries the label
        // the entry had at the time of the call.
        temp_keyCode = GameHelper.Keybinding.Truck_BlinkerLeft.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_BlinkerLeft.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_BlinkerLeft.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_BlinkerLeft.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_BlinkerLeft.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_BlinkerLeft.keyType;
        // isSteamController is read into temp_isSteamContolller, the local whose spelling differs
        // from the field. It is always the last constructor argument.
        temp_deadZone = GameHelper.Keybinding.Truck_BlinkerLeft.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_BlinkerLeft.isSteamController;
        temp_Truck_BlinkerLeft = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_BlinkerRight.desc;
        // keyType is read in the same pass as keyCode and joyIndex, so the snapshot never combines
        // a type from one moment with a code from another.
        temp_keyCode = GameHelper.Keybinding.Truck_BlinkerRight.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_BlinkerRight.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_BlinkerRight.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_BlinkerRight.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_BlinkerRight.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_BlinkerRight.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_BlinkerRight.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_BlinkerRight.isSteamController;
        // After this line the locals still hold Truck_BlinkerRight's values until the next block
        // overwrites them one by one.
        temp_Truck_BlinkerRight = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_Warnblink.desc;
        // Nothing here checks whether the entry is actually bound. An entry left at default or
        // empty values is snapshotted just as it stands.
        temp_keyCode = GameHelper.Keybinding.Truck_Warnblink.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_Warnblink.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_Warnblink.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_Warnblink.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_Warnblink.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_Warnblink.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_Warnblink.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_Warnblink.isSteamController;
        temp_Truck_Warnblink = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_FahrbereichUp.desc;
        // This starts the Fahrbereich group. Up, Down, Retarder, RetarderDown and RetarderUp each
        // get their own block and their own field, read in that sequence.
        temp_keyCode = GameHelper.Keybinding.Truck_FahrbereichUp.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_FahrbereichUp.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_FahrbereichUp.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_FahrbereichUp.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_FahrbereichUp.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_FahrbereichUp.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_FahrbereichUp.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_FahrbereichUp.isSteamController;
        // Assigning temp_Truck_FahrbereichUp replaces any pair stored there by an earlier call;
        // the old pair is not merged or compared.
        temp_Truck_FahrbereichUp = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_FahrbereichDown.desc;
        // The nine reads follow the constructor's parameter order, which makes a missing or
        // misplaced line easy to spot when compared with the Truck_Throttle block.
        temp_keyCode = GameHelper.Keybinding.Truck_FahrbereichDown.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_FahrbereichDown.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_FahrbereichDown.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_FahrbereichDown.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_FahrbereichDown.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_FahrbereichDown.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_FahrbereichDown.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_FahrbereichDown.isSteamController;
        temp_Truck_FahrbereichDown = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_FahrbereichRetarder.desc;
        // Truck_FahrbereichRetarder is a separate entry from its Down and Up variants below.
        // Changing only that binding affects only this snapshot.
        temp_keyCode = GameHelper.Keybinding.Truck_FahrbereichRetarder.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_FahrbereichRetarder.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_FahrbereichRetarder.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_FahrbereichRetarder.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_FahrbereichRetarder.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_FahrbereichRetarder.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_FahrbereichRetarder.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_FahrbereichRetarder.isSteamController;
        temp_Truck_FahrbereichRetarder = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_FahrbereichRetarderDown.desc;
        // RetarderDown is taken before RetarderUp. Since no block depends on another, that
        // sequence has no effect on the result.
        temp_keyCode = GameHelper.Keybinding.Truck_FahrbereichRetarderDown.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_FahrbereichRetarderDown.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_FahrbereichRetarderDown.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_FahrbereichRetarderDown.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_FahrbereichRetarderDown.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_FahrbereichRetarderDown.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_FahrbereichRetarderDown.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_FahrbereichRetarderDown.isSteamController;
        temp_Truck_FahrbereichRetarderDown = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_FahrbereichRetarderUp.desc;
        // Truck_FahrbereichRetarderUp ends the Fahrbereich group; its snapshot goes into
        // temp_Truck_FahrbereichRetarderUp and nowhere else.
        temp_keyCode = GameHelper.Keybinding.Truck_FahrbereichRetarderUp.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_FahrbereichRetarderUp.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_FahrbereichRetarderUp.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_FahrbereichRetarderUp.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_FahrbereichRetarderUp.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_FahrbereichRetarderUp.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_FahrbereichRetarderUp.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_FahrbereichRetarderUp.isSteamController;
        temp_Truck_FahrbereichRetarderUp = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_Handbremse.desc;
        // All nine values come from GameHelper.Keybinding.Truck_Handbremse at this moment. A
        // rebinding made after the method returns leaves temp_Truck_Handbremse unchanged.
        temp_keyCode = GameHelper.Keybinding.Truck_Handbremse.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_Handbremse.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_Handbremse.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_Handbremse.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_Handbremse.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_Handbremse.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_Handbremse.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_Handbremse.isSteamController;
        temp_Truck_Handbremse = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_Hupe.desc;
        // Truck_Hupe and Truck_HupeUmschalter below are distinct entries, each with its own
        // snapshot field, even though their names overlap.
        temp_keyCode = GameHelper.Keybinding.Truck_Hupe.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_Hupe.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_Hupe.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_Hupe.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_Hupe.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_Hupe.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_Hupe.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_Hupe.isSteamController;
        // temp_Truck_Hupe is written once per call. No later block touches it, so it reflects
        // Truck_Hupe exactly as read in the lines above.
        temp_Truck_Hupe = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_HupeUmschalter.desc;
        // Truck_HupeUmschalter is copied field by field like every other entry. Its deadZone and
        // axis fields are kept even if the binding only uses a key.
        temp_keyCode = GameHelper.Keybinding.Truck_HupeUmschalter.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_HupeUmschalter.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_HupeUmschalter.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_HupeUmschalter.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_HupeUmschalter.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_HupeUmschalter.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_HupeUmschalter.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_HupeUmschalter.isSteamController;
        temp_Truck_HupeUmschalter = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_Lichttest.desc;
        // Truck_Lichttest follows the same nine-read pattern. Any field added to the pair's
        // constructor would need a new read here and in every other block.
        temp_keyCode = GameHelper.Keybinding.Truck_Lichttest.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_Lichttest.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_Lichttest.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_Lichttest.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_Lichttest.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_Lichttest.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_Lichttest.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_Lichttest.isSteamController;
        temp_Truck_Lichttest = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_NebelscheinwerferVor.desc;
        // NebelscheinwerferVor and NebelscheinwerferZurueck form a pair of separate entries. Each
        // is read in full and stored in its own field.
        temp_keyCode = GameHelper.Keybinding.Truck_NebelscheinwerferVor.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_NebelscheinwerferVor.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_NebelscheinwerferVor.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_NebelscheinwerferVor.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_NebelscheinwerferVor.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_NebelscheinwerferVor.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_NebelscheinwerferVor.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_NebelscheinwerferVor.isSteamController;
        // The constructor receives the values held by the locals at this point, so reassigning a
        // local in the next block does not alter this pair.
        temp_Truck_NebelscheinwerferVor = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_NebelscheinwerferZurueck.desc;
        // Truck_NebelscheinwerferZurueck overwrites every local set by the Vor block above. None
        // of the Vor values can reach this snapshot as long as all nine lines stay in place.
        temp_keyCode = GameHelper.Keybinding.Truck_NebelscheinwerferZurueck.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_NebelscheinwerferZurueck.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_NebelscheinwerferZurueck.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_NebelscheinwerferZurueck.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_NebelscheinwerferZurueck.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_NebelscheinwerferZurueck.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_NebelscheinwerferZurueck.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_NebelscheinwerferZurueck.isSteamController;
        temp_Truck_NebelscheinwerferZurueck = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_ScheinwerferVor.desc;
        // This starts the Scheinwerfer group: Vor, Zurueck and Lichthupe, read in that sequence
        // into three fields.
        temp_keyCode = GameHelper.Keybinding.Truck_ScheinwerferVor.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_ScheinwerferVor.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_ScheinwerferVor.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_ScheinwerferVor.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_ScheinwerferVor.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_ScheinwerferVor.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_ScheinwerferVor.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_ScheinwerferVor.isSteamController;
        temp_Truck_ScheinwerferVor = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_ScheinwerferZurueck.desc;
        // Truck_ScheinwerferZurueck is kept apart from Truck_NebelscheinwerferZurueck above. The
        // two names differ only by a prefix, so the source and target on each line must be matched
        // carefully.
        temp_keyCode = GameHelper.Keybinding.Truck_ScheinwerferZurueck.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_ScheinwerferZurueck.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_ScheinwerferZurueck.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_ScheinwerferZurueck.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_ScheinwerferZurueck.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_ScheinwerferZurueck.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_ScheinwerferZurueck.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_ScheinwerferZurueck.isSteamController;
        temp_Truck_ScheinwerferZurueck = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_ScheinwerferLichthupe.desc;
        // Truck_ScheinwerferLichthupe ends the Scheinwerfer group; its nine values go only into
        // temp_Truck_ScheinwerferLichthupe.
        temp_keyCode = GameHelper.Keybinding.Truck_ScheinwerferLichthupe.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_ScheinwerferLichthupe.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_ScheinwerferLichthupe.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_ScheinwerferLichthupe.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_ScheinwerferLichthupe.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_ScheinwerferLichthupe.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_ScheinwerferLichthupe.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_ScheinwerferLichthupe.isSteamController;
        temp_Truck_ScheinwerferLichthupe = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_SitzhoeheHoch.desc;
        // This starts the Sitzhoehe group of four entries: Hoch, Runter, Vor and Zurueck, each
        // read in full.
        temp_keyCode = GameHelper.Keybinding.Truck_SitzhoeheHoch.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_SitzhoeheHoch.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_SitzhoeheHoch.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_SitzhoeheHoch.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_SitzhoeheHoch.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_SitzhoeheHoch.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_SitzhoeheHoch.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_SitzhoeheHoch.isSteamController;
        temp_Truck_SitzhoeheHoch = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_SitzhoeheRunter.desc;
        // Truck_SitzhoeheRunter is read exactly like Truck_SitzhoeheHoch, with no shared or
        // derived values between the two.
        temp_keyCode = GameHelper.Keybinding.Truck_SitzhoeheRunter.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_SitzhoeheRunter.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_SitzhoeheRunter.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_SitzhoeheRunter.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_SitzhoeheRunter.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_SitzhoeheRunter.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_SitzhoeheRunter.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_SitzhoeheRunter.isSteamController;
        // The pair stored here is independent of the Hoch snapshot even though both came through
        // the same nine locals.
        temp_Truck_SitzhoeheRunter = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_SitzhoeheVor.desc;
        // Truck_SitzhoeheVor shares the Vor suffix with other groups. Only the full entry name
        // decides which binding is read.
        temp_keyCode = GameHelper.Keybinding.Truck_SitzhoeheVor.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_SitzhoeheVor.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_SitzhoeheVor.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_SitzhoeheVor.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_SitzhoeheVor.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_SitzhoeheVor.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_SitzhoeheVor.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_SitzhoeheVor.isSteamController;
        temp_Truck_SitzhoeheVor = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_SitzhoeheZurueck.desc;
        // Truck_SitzhoeheZurueck ends the Sitzhoehe group; after it the locals move on to the
        // Zuendung entries.
        temp_keyCode = GameHelper.Keybinding.Truck_SitzhoeheZurueck.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_SitzhoeheZurueck.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_SitzhoeheZurueck.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_SitzhoeheZurueck.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_SitzhoeheZurueck.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_SitzhoeheZurueck.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_SitzhoeheZurueck.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_SitzhoeheZurueck.isSteamController;
        temp_Truck_SitzhoeheZurueck = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_ZuendungVor.desc;
        // Zuendung has two entries, Vor and Zurueck, snapshotted one after the other into separate
        // fields.
        temp_keyCode = GameHelper.Keybinding.Truck_ZuendungVor.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_ZuendungVor.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_ZuendungVor.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_ZuendungVor.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_ZuendungVor.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_ZuendungVor.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_ZuendungVor.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_ZuendungVor.isSteamController;
        temp_Truck_ZuendungVor = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_ZuendungZurueck.desc;
        // Truck_ZuendungZurueck is the last Truck_ entry before the TruckDriver_ entries.
        // Truck_Reset is read only at the very end.
        temp_keyCode = GameHelper.Keybinding.Truck_ZuendungZurueck.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_ZuendungZurueck.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_ZuendungZurueck.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_ZuendungZurueck.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_ZuendungZurueck.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_ZuendungZurueck.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_ZuendungZurueck.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_ZuendungZurueck.isSteamController;
        // The locals now hold Truck_ZuendungZurueck's values until the first TruckDriver_ block
        // replaces them.
        temp_Truck_ZuendungZurueck = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.TruckDriver_MoveForward.desc;
        // This starts the TruckDriver_ entries: eight blocks covering move, step and turn, each
        // feeding its own temp_TruckDriver_ field.
        temp_keyCode = GameHelper.Keybinding.TruckDriver_MoveForward.keyCode;
        temp_joyIndex = GameHelper.Keybinding.TruckDriver_MoveForward.joyIndex;
        temp_axisName = GameHelper.Keybinding.TruckDriver_MoveForward.axisName;
        temp_axisIndex = GameHelper.Keybinding.TruckDriver_MoveForward.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.TruckDriver_MoveForward.axisPositive;
        temp_keyType = GameHelper.Keybinding.TruckDriver_MoveForward.keyType;
        temp_deadZone = GameHelper.Keybinding.TruckDriver_MoveForward.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.TruckDriver_MoveForward.isSteamController;
        // temp_TruckDriver_MoveForward is built with the same constructor and argument order as
        // the Truck_ snapshots. Both groups use one pair type.
        temp_TruckDriver_MoveForward = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.TruckDriver_MoveBackward.desc;
        // TruckDriver_MoveBackward is a separate entry from MoveForward, not the opposite
        // direction of one axis entry, so it has its own full set of nine reads.
        temp_keyCode = GameHelper.Keybinding.TruckDriver_MoveBackward.keyCode;
        temp_joyIndex = GameHelper.Keybinding.TruckDriver_MoveBackward.joyIndex;
        temp_axisName = GameHelper.Keybinding.TruckDriver_MoveBackward.axisName;
        temp_axisIndex = GameHelper.Keybinding.TruckDriver_MoveBackward.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.TruckDriver_MoveBackward.axisPositive;
        temp_keyType = GameHelper.Keybinding.TruckDriver_MoveBackward.keyType;
        temp_deadZone = GameHelper.Keybinding.TruckDriver_MoveBackward.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.TruckDriver_MoveBackward.isSteamController;
        temp_TruckDriver_MoveBackward = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.TruckDriver_StepLeft.desc;
        // TruckDriver_StepLeft and TruckDriver_StepRight below are read independently; neither is
        // inferred from the other.
        temp_keyCode = GameHelper.Keybinding.TruckDriver_StepLeft.keyCode;
        temp_joyIndex = GameHelper.Keybinding.TruckDriver_StepLeft.joyIndex;
        temp_axisName = GameHelper.Keybinding.TruckDriver_StepLeft.axisName;
        temp_axisIndex = GameHelper.Keybinding.TruckDriver_StepLeft.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.TruckDriver_StepLeft.axisPositive;
        temp_keyType = GameHelper.Keybinding.TruckDriver_StepLeft.keyType;
        temp_deadZone = GameHelper.Keybinding.TruckDriver_StepLeft.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.TruckDriver_StepLeft.isSteamController;
        temp_TruckDriver_StepLeft = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.TruckDriver_StepRight.desc;
        // TruckDriver_StepRight overwrites all nine locals left by StepLeft before constructing
        // its pair.
        temp_keyCode = GameHelper.Keybinding.TruckDriver_StepRight.keyCode;
        temp_joyIndex = GameHelper.Keybinding.TruckDriver_StepRight.joyIndex;
        temp_axisName = GameHelper.Keybinding.TruckDriver_StepRight.axisName;
        temp_axisIndex = GameHelper.Keybinding.TruckDriver_StepRight.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.TruckDriver_StepRight.axisPositive;
        temp_keyType = GameHelper.Keybinding.TruckDriver_StepRight.keyType;
        temp_deadZone = GameHelper.Keybinding.TruckDriver_StepRight.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.TruckDriver_StepRight.isSteamController;
        temp_TruckDriver_StepRight = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.TruckDriver_TurnUp.desc;
        // TruckDriver_TurnUp and TurnDown are snapshotted as two entries, each with its own
        // axisPositive and deadZone as read.
        temp_keyCode = GameHelper.Keybinding.TruckDriver_TurnUp.keyCode;
        temp_joyIndex = GameHelper.Keybinding.TruckDriver_TurnUp.joyIndex;
        temp_axisName = GameHelper.Keybinding.TruckDriver_TurnUp.axisName;
        temp_axisIndex = GameHelper.Keybinding.TruckDriver_TurnUp.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.TruckDriver_TurnUp.axisPositive;
        temp_keyType = GameHelper.Keybinding.TruckDriver_TurnUp.keyType;
        temp_deadZone = GameHelper.Keybinding.TruckDriver_TurnUp.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.TruckDriver_TurnUp.isSteamController;
        temp_TruckDriver_TurnUp = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.TruckDriver_TurnDown.desc;
        // TruckDriver_TurnDown is copied unchanged; the snapshot does not relate it to TurnUp in
        // any way.
        temp_keyCode = GameHelper.Keybinding.TruckDriver_TurnDown.keyCode;
        temp_joyIndex = GameHelper.Keybinding.TruckDriver_TurnDown.joyIndex;
        temp_axisName = GameHelper.Keybinding.TruckDriver_TurnDown.axisName;
        temp_axisIndex = GameHelper.Keybinding.TruckDriver_TurnDown.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.TruckDriver_TurnDown.axisPositive;
        temp_keyType = GameHelper.Keybinding.TruckDriver_TurnDown.keyType;
        temp_deadZone = GameHelper.Keybinding.TruckDriver_TurnDown.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.TruckDriver_TurnDown.isSteamController;
        temp_TruckDriver_TurnDown = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.TruckDriver_TurnLeft.desc;
        // TruckDriver_TurnLeft is distinct from Truck_TurnLeft near the top. Writing this block's
        // pair into temp_Truck_TurnLeft would compile but overwrite the wrong snapshot.
        temp_keyCode = GameHelper.Keybinding.TruckDriver_TurnLeft.keyCode;
        temp_joyIndex = GameHelper.Keybinding.TruckDriver_TurnLeft.joyIndex;
        temp_axisName = GameHelper.Keybinding.TruckDriver_TurnLeft.axisName;
        temp_axisIndex = GameHelper.Keybinding.TruckDriver_TurnLeft.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.TruckDriver_TurnLeft.axisPositive;
        temp_keyType = GameHelper.Keybinding.TruckDriver_TurnLeft.keyType;
        temp_deadZone = GameHelper.Keybinding.TruckDriver_TurnLeft.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.TruckDriver_TurnLeft.isSteamController;
        temp_TruckDriver_TurnLeft = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.TruckDriver_TurnRight.desc;
        // TruckDriver_TurnRight is the last of the eight TruckDriver_ entries.
        temp_keyCode = GameHelper.Keybinding.TruckDriver_TurnRight.keyCode;
        temp_joyIndex = GameHelper.Keybinding.TruckDriver_TurnRight.joyIndex;
        temp_axisName = GameHelper.Keybinding.TruckDriver_TurnRight.axisName;
        temp_axisIndex = GameHelper.Keybinding.TruckDriver_TurnRight.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.TruckDriver_TurnRight.axisPositive;
        temp_keyType = GameHelper.Keybinding.TruckDriver_TurnRight.keyType;
        temp_deadZone = GameHelper.Keybinding.TruckDriver_TurnRight.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.TruckDriver_TurnRight.isSteamController;
        temp_TruckDriver_TurnRight = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
        //UndoTyp-----------------------------------------------
        temp_desc = GameHelper.Keybinding.Truck_Reset.desc;
        // Truck_Reset is read last even though it carries the Truck_ prefix. Its position after
        // the TruckDriver_ entries has no effect on the result.
        temp_keyCode = GameHelper.Keybinding.Truck_Reset.keyCode;
        temp_joyIndex = GameHelper.Keybinding.Truck_Reset.joyIndex;
        temp_axisName = GameHelper.Keybinding.Truck_Reset.axisName;
        temp_axisIndex = GameHelper.Keybinding.Truck_Reset.axisIndex;
        temp_axisPositive = GameHelper.Keybinding.Truck_Reset.axisPositive;
        temp_keyType = GameHelper.Keybinding.Truck_Reset.keyType;
        temp_deadZone = GameHelper.Keybinding.Truck_Reset.deadZone;
        temp_isSteamContolller = GameHelper.Keybinding.Truck_Reset.isSteamController;
        // This is the last of the 36 blocks. An entry added to GameHelper.Keybinding gets no
        // snapshot until a block like this one, with its own temp_ field, is written for it.
        temp_Truck_Reset = new GameHelper.KeybindingPair(temp_desc, temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive, temp_keyType, temp_deadZone, temp_isSteamContolller);
    }
}
