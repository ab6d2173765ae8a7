/*
 * Commits the bindings edited in this options menu by copying every temp_ field into its matching
 * Keybinding member. getTempValues goes through a fixed list of actions. For each one it reads
 * nine values from the temp_ object: description, key code, joystick index, axis name, axis index,
 * axis direction, key type, dead zone and controller flag. It passes them to a new KeybindingPair
 * and assigns that pair to the Keybinding member of the same name. The same nine locals serve as
 * scratch space for every action. Nothing is returned, and the only effect is the replacement of
 * the Keybinding entries, done in the order the blocks appear.
 */
using UnityEngine;
using GameHelper;

public partial class Script_Menu_Options_Input : MonoBehaviour {

	/// <summary>
	/// Handles 36 actions, one block each, and checks or converts nothing: each value reaches the
	/// constructor exactly as stored in the temp_ object. If a temp_ object is a reference type and
	/// is null, reading its first member throws. In that case the Keybinding entries above that
	/// block are already replaced and the ones below keep their old values. Adding an action means
	/// adding both a temp_ field and a block here, or the menu's edit for that action is never
	/// applied.
	/// </summary>
	void getTempValues(){
		// The nine locals are declared in this first block and only reassigned afterwards. Every
		// later block sets all nine before its constructor call, so no value from the previous
		// action reaches the next pair. A new binding property would need a new local plus one
		// assignment and one constructor argument in each block.
		string temp_desc = temp_Truck_Throttle.desc;
		KeyCode temp_keyCode = temp_Truck_Throttle.keyCode;
		int temp_joyIndex = temp_Truck_Throttle.joyIndex;
		string temp_axisName = temp_Truck_Throttle.axisName;
		int temp_axisIndex = temp_Truck_Throttle.axisIndex;
		bool temp_axisPositive = temp_Truck_Throttle.axisPositive;
		KeyType temp_keyType = temp_Truck_Throttle.keyType;
		float temp_deadZone = temp_Truck_Throttle.deadZone;
		bool temp_isSteamController = temp_Truck_Throttle.isSteamController;
		// The arguments are positional. joyIndex and axisIndex are both int, and desc and axisName
		// are both string, so swapping either pair still compiles but stores the values in the
		// wrong slots. Because a new pair is built from the read-out values,
		// Keybinding.Truck_Throttle does not receive a reference to the temp_Truck_Throttle object
		// itself through this call.
		Keybinding.Truck_Throttle = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// From here on each block only overwrites the locals. For example, if temp_Truck_Brake
		// holds deadZone 0.2 and axisPositive false, then 0.2 goes in as the eighth argument and
		// false as the sixth, unclamped and unflipped.
		temp_desc = temp_Truck_Brake.desc;
		temp_keyCode = temp_Truck_Brake.keyCode;
		temp_joyIndex = temp_Truck_Brake.joyIndex;
		temp_axisName = temp_Truck_Brake.axisName;
		temp_axisIndex = temp_Truck_Brake.axisIndex;
		temp_axisPositive = temp_Truck_Brake.axisPositive;
		temp_keyType = temp_Truck_Brake.keyType;
		temp_deadZone = temp_Truck_Brake.deadZone;
		temp_isSteamController = temp_Truck_Brake.isSteamController;
		// Replaces the whole Truck_Brake entry rather than editing its members, so any other code
		// still holding the previous pair keeps the old values.
		Keybinding.Truck_Brake = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Truck_TurnLeft and Truck_TurnRight are separate bindings, and neither is derived from
		// the other. Each copies its own axisPositive, so one axis can drive both only if the menu
		// stored opposite directions in the two temp_ objects.
		temp_desc = temp_Truck_TurnLeft.desc;
		temp_keyCode = temp_Truck_TurnLeft.keyCode;
		temp_joyIndex = temp_Truck_TurnLeft.joyIndex;
		temp_axisName = temp_Truck_TurnLeft.axisName;
		temp_axisIndex = temp_Truck_TurnLeft.axisIndex;
		temp_axisPositive = temp_Truck_TurnLeft.axisPositive;
		temp_keyType = temp_Truck_TurnLeft.keyType;
		temp_deadZone = temp_Truck_TurnLeft.deadZone;
		temp_isSteamController = temp_Truck_TurnLeft.isSteamController;
		// The Truck_TurnLeft entry is replaced here, before Truck_TurnRight is read, so between
		// these two assignments the two turn bindings come from different commits.
		Keybinding.Truck_TurnLeft = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Mirrors the left-turn block with its own temp_ source. No value is shared with the block
		// above except through the reused locals, which are all reassigned first.
		temp_desc = temp_Truck_TurnRight.desc;
		temp_keyCode = temp_Truck_TurnRight.keyCode;
		temp_joyIndex = temp_Truck_TurnRight.joyIndex;
		temp_axisName = temp_Truck_TurnRight.axisName;
		temp_axisIndex = temp_Truck_TurnRight.axisIndex;
		temp_axisPositive = temp_Truck_TurnRight.axisPositive;
		temp_keyType = temp_Truck_TurnRight.keyType;
		temp_deadZone = temp_Truck_TurnRight.deadZone;
		temp_isSteamController = temp_Truck_TurnRight.isSteamController;
		Keybinding.Truck_TurnRight = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// The two blinker actions follow the same copy pattern. Their keyType is carried over
		// unchanged, so whether a binding is treated as a button or an axis is decided entirely by
		// what the menu stored.
		temp_desc = temp_Truck_BlinkerLeft.desc;
		temp_keyCode = temp_Truck_BlinkerLeft.keyCode;
		temp_joyIndex = temp_Truck_BlinkerLeft.joyIndex;
		temp_axisName = temp_Truck_BlinkerLeft.axisName;
		temp_axisIndex = temp_Truck_BlinkerLeft.axisIndex;
		temp_axisPositive = temp_Truck_BlinkerLeft.axisPositive;
		temp_keyType = temp_Truck_BlinkerLeft.keyType;
		temp_deadZone = temp_Truck_BlinkerLeft.deadZone;
		temp_isSteamController = temp_Truck_BlinkerLeft.isSteamController;
		Keybinding.Truck_BlinkerLeft = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Truck_BlinkerRight copies all nine values. Nothing compares its keyCode with
		// Truck_BlinkerLeft's, so duplicate keys across actions are stored as given.
		temp_desc = temp_Truck_BlinkerRight.desc;
		temp_keyCode = temp_Truck_BlinkerRight.keyCode;
		temp_joyIndex = temp_Truck_BlinkerRight.joyIndex;
		temp_axisName = temp_Truck_BlinkerRight.axisName;
		temp_axisIndex = temp_Truck_BlinkerRight.axisIndex;
		temp_axisPositive = temp_Truck_BlinkerRight.axisPositive;
		temp_keyType = temp_Truck_BlinkerRight.keyType;
		temp_deadZone = temp_Truck_BlinkerRight.deadZone;
		temp_isSteamController = temp_Truck_BlinkerRight.isSteamController;
		Keybinding.Truck_BlinkerRight = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Truck_Warnblink is committed independently of both blinker entries above. Nothing here
		// ties their key codes or axis settings together.
		temp_desc = temp_Truck_Warnblink.desc;
		temp_keyCode = temp_Truck_Warnblink.keyCode;
		temp_joyIndex = temp_Truck_Warnblink.joyIndex;
		temp_axisName = temp_Truck_Warnblink.axisName;
		temp_axisIndex = temp_Truck_Warnblink.axisIndex;
		temp_axisPositive = temp_Truck_Warnblink.axisPositive;
		temp_keyType = temp_Truck_Warnblink.keyType;
		temp_deadZone = temp_Truck_Warnblink.deadZone;
		temp_isSteamController = temp_Truck_Warnblink.isSteamController;
		Keybinding.Truck_Warnblink = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// The Fahrbereich blocks run Up, Down, Retarder, RetarderDown, RetarderUp. This order only
		// matters if a temp_ read throws partway through, since no block reads a Keybinding value
		// written earlier.
		temp_desc = temp_Truck_FahrbereichUp.desc;
		temp_keyCode = temp_Truck_FahrbereichUp.keyCode;
		temp_joyIndex = temp_Truck_FahrbereichUp.joyIndex;
		temp_axisName = temp_Truck_FahrbereichUp.axisName;
		temp_axisIndex = temp_Truck_FahrbereichUp.axisIndex;
		temp_axisPositive = temp_Truck_FahrbereichUp.axisPositive;
		temp_keyType = temp_Truck_FahrbereichUp.keyType;
		temp_deadZone = temp_Truck_FahrbereichUp.deadZone;
		temp_isSteamController = temp_Truck_FahrbereichUp.isSteamController;
		Keybinding.Truck_FahrbereichUp = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Truck_FahrbereichDown is read from its own temp_ field, so changing the Up binding in
		// the menu never changes this one.
		temp_desc = temp_Truck_FahrbereichDown.desc;
		temp_keyCode = temp_Truck_FahrbereichDown.keyCode;
		temp_joyIndex = temp_Truck_FahrbereichDown.joyIndex;
		temp_axisName = temp_Truck_FahrbereichDown.axisName;
		temp_axisIndex = temp_Truck_FahrbereichDown.axisIndex;
		temp_axisPositive = temp_Truck_FahrbereichDown.axisPositive;
		temp_keyType = temp_Truck_FahrbereichDown.keyType;
		temp_deadZone = temp_Truck_FahrbereichDown.deadZone;
		temp_isSteamController = temp_Truck_FahrbereichDown.isSteamController;
		Keybinding.Truck_FahrbereichDown = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// The plain Truck_FahrbereichRetarder binding is a separate entry from the RetarderDown
		// and RetarderUp ones that follow, and all three are copied.
		temp_desc = temp_Truck_FahrbereichRetarder.desc;
		temp_keyCode = temp_Truck_FahrbereichRetarder.keyCode;
		temp_joyIndex = temp_Truck_FahrbereichRetarder.joyIndex;
		temp_axisName = temp_Truck_FahrbereichRetarder.axisName;
		temp_axisIndex = temp_Truck_FahrbereichRetarder.axisIndex;
		temp_axisPositive = temp_Truck_FahrbereichRetarder.axisPositive;
		temp_keyType = temp_Truck_FahrbereichRetarder.keyType;
		temp_deadZone = temp_Truck_FahrbereichRetarder.deadZone;
		temp_isSteamController = temp_Truck_FahrbereichRetarder.isSteamController;
		Keybinding.Truck_FahrbereichRetarder = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// RetarderDown is handled before RetarderUp here. Reordering these blocks has no effect on
		// the stored values because each block reads only its own temp_ source.
		temp_desc = temp_Truck_FahrbereichRetarderDown.desc;
		temp_keyCode = temp_Truck_FahrbereichRetarderDown.keyCode;
		temp_joyIndex = temp_Truck_FahrbereichRetarderDown.joyIndex;
		temp_axisName = temp_Truck_FahrbereichRetarderDown.axisName;
		temp_axisIndex = temp_Truck_FahrbereichRetarderDown.axisIndex;
		temp_axisPositive = temp_Truck_FahrbereichRetarderDown.axisPositive;
		temp_keyType = temp_Truck_FahrbereichRetarderDown.keyType;
		temp_deadZone = temp_Truck_FahrbereichRetarderDown.deadZone;
		temp_isSteamController = temp_Truck_FahrbereichRetarderDown.isSteamController;
		Keybinding.Truck_FahrbereichRetarderDown = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Last of the Fahrbereich group. After this block, every Fahrbereich-related Keybinding
		// member holds a freshly built pair.
		temp_desc = temp_Truck_FahrbereichRetarderUp.desc;
		temp_keyCode = temp_Truck_FahrbereichRetarderUp.keyCode;
		temp_joyIndex = temp_Truck_FahrbereichRetarderUp.joyIndex;
		temp_axisName = temp_Truck_FahrbereichRetarderUp.axisName;
		temp_axisIndex = temp_Truck_FahrbereichRetarderUp.axisIndex;
		temp_axisPositive = temp_Truck_FahrbereichRetarderUp.axisPositive;
		temp_keyType = temp_Truck_FahrbereichRetarderUp.keyType;
		temp_deadZone = temp_Truck_FahrbereichRetarderUp.deadZone;
		temp_isSteamController = temp_Truck_FahrbereichRetarderUp.isSteamController;
		Keybinding.Truck_FahrbereichRetarderUp = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Truck_Handbremse's deadZone and axis values are passed through as they are, the same as
		// for the analog throttle and brake. No block treats an action differently by its kind.
		temp_desc = temp_Truck_Handbremse.desc;
		temp_keyCode = temp_Truck_Handbremse.keyCode;
		temp_joyIndex = temp_Truck_Handbremse.joyIndex;
		temp_axisName = temp_Truck_Handbremse.axisName;
		temp_axisIndex = temp_Truck_Handbremse.axisIndex;
		temp_axisPositive = temp_Truck_Handbremse.axisPositive;
		temp_keyType = temp_Truck_Handbremse.keyType;
		temp_deadZone = temp_Truck_Handbremse.deadZone;
		temp_isSteamController = temp_Truck_Handbremse.isSteamController;
		Keybinding.Truck_Handbremse = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Truck_Hupe and Truck_HupeUmschalter are two distinct bindings, each rebuilt from its own
		// temp_ object.
		temp_desc = temp_Truck_Hupe.desc;
		temp_keyCode = temp_Truck_Hupe.keyCode;
		temp_joyIndex = temp_Truck_Hupe.joyIndex;
		temp_axisName = temp_Truck_Hupe.axisName;
		temp_axisIndex = temp_Truck_Hupe.axisIndex;
		temp_axisPositive = temp_Truck_Hupe.axisPositive;
		temp_keyType = temp_Truck_Hupe.keyType;
		temp_deadZone = temp_Truck_Hupe.deadZone;
		temp_isSteamController = temp_Truck_Hupe.isSteamController;
		Keybinding.Truck_Hupe = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);

		// Reassigns all nine locals even for actions likely bound to a single key. Skipping an
		// assignment would silently reuse the Truck_Hupe value left in that local.
		temp_desc = temp_Truck_HupeUmschalter.desc;
		temp_keyCode = temp_Truck_HupeUmschalter.keyCode;
		temp_joyIndex = temp_Truck_HupeUmschalter.joyIndex;
		temp_axisName = temp_Truck_HupeUmschalter.axisName;
		temp_axisIndex = temp_Truck_HupeUmschalter.axisIndex;
		temp_axisPositive = temp_Truck_HupeUmschalter.axisPositive;
		temp_keyType = temp_Truck_HupeUmschalter.keyType;
		temp_deadZone = temp_Truck_HupeUmschalter.deadZone;
		temp_isSteamController = temp_Truck_HupeUmschalter.isSteamController;
		Keybinding.Truck_HupeUmschalter = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Truck_Lichttest follows the same nine-value copy, with isSteamController carried through
		// as the ninth argument.
		temp_desc = temp_Truck_Lichttest.desc;
		temp_keyCode = temp_Truck_Lichttest.keyCode;
		temp_joyIndex = temp_Truck_Lichttest.joyIndex;
		temp_axisName = temp_Truck_Lichttest.axisName;
		temp_axisIndex = temp_Truck_Lichttest.axisIndex;
		temp_axisPositive = temp_Truck_Lichttest.axisPositive;
		temp_keyType = temp_Truck_Lichttest.keyType;
		temp_deadZone = temp_Truck_Lichttest.deadZone;
		temp_isSteamController = temp_Truck_Lichttest.isSteamController;
		Keybinding.Truck_Lichttest = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// The Vor and Zurueck pairs for fog lights, headlights, seat and ignition each take two
		// blocks, one per direction. Neither entry of a pair is computed from the other.
		temp_desc = temp_Truck_NebelscheinwerferVor.desc;
		temp_keyCode = temp_Truck_NebelscheinwerferVor.keyCode;
		temp_joyIndex = temp_Truck_NebelscheinwerferVor.joyIndex;
		temp_axisName = temp_Truck_NebelscheinwerferVor.axisName;
		temp_axisIndex = temp_Truck_NebelscheinwerferVor.axisIndex;
		temp_axisPositive = temp_Truck_NebelscheinwerferVor.axisPositive;
		temp_keyType = temp_Truck_NebelscheinwerferVor.keyType;
		temp_deadZone = temp_Truck_NebelscheinwerferVor.deadZone;
		temp_isSteamController = temp_Truck_NebelscheinwerferVor.isSteamController;
		Keybinding.Truck_NebelscheinwerferVor = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Completes the Nebelscheinwerfer pair. If temp_Truck_NebelscheinwerferZurueck is a
		// reference type and null, the Vor entry above is already committed and this one and all
		// later ones are not.
		temp_desc = temp_Truck_NebelscheinwerferZurueck.desc;
		temp_keyCode = temp_Truck_NebelscheinwerferZurueck.keyCode;
		temp_joyIndex = temp_Truck_NebelscheinwerferZurueck.joyIndex;
		temp_axisName = temp_Truck_NebelscheinwerferZurueck.axisName;
		temp_axisIndex = temp_Truck_NebelscheinwerferZurueck.axisIndex;
		temp_axisPositive = temp_Truck_NebelscheinwerferZurueck.axisPositive;
		temp_keyType = temp_Truck_NebelscheinwerferZurueck.keyType;
		temp_deadZone = temp_Truck_NebelscheinwerferZurueck.deadZone;
		temp_isSteamController = temp_Truck_NebelscheinwerferZurueck.isSteamController;
		Keybinding.Truck_NebelscheinwerferZurueck = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Starts the Scheinwerfer trio: Vor, Zurueck, then Lichthupe, each a separate Keybinding
		// member.
		temp_desc = temp_Truck_ScheinwerferVor.desc;
		temp_keyCode = temp_Truck_ScheinwerferVor.keyCode;
		temp_joyIndex = temp_Truck_ScheinwerferVor.joyIndex;
		temp_axisName = temp_Truck_ScheinwerferVor.axisName;
		temp_axisIndex = temp_Truck_ScheinwerferVor.axisIndex;
		temp_axisPositive = temp_Truck_ScheinwerferVor.axisPositive;
		temp_keyType = temp_Truck_ScheinwerferVor.keyType;
		temp_deadZone = temp_Truck_ScheinwerferVor.deadZone;
		temp_isSteamController = temp_Truck_ScheinwerferVor.isSteamController;
		Keybinding.Truck_ScheinwerferVor = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);

		// The Scheinwerfer Zurueck entry is rebuilt from its own temp_ object with the same
		// argument order as every other block.
		temp_desc = temp_Truck_ScheinwerferZurueck.desc;
		temp_keyCode = temp_Truck_ScheinwerferZurueck.keyCode;
		temp_joyIndex = temp_Truck_ScheinwerferZurueck.joyIndex;
		temp_axisName = temp_Truck_ScheinwerferZurueck.axisName;
		temp_axisIndex = temp_Truck_ScheinwerferZurueck.axisIndex;
		temp_axisPositive = temp_Truck_ScheinwerferZurueck.axisPositive;
		temp_keyType = temp_Truck_ScheinwerferZurueck.keyType;
		temp_deadZone = temp_Truck_ScheinwerferZurueck.deadZone;
		temp_isSteamController = temp_Truck_ScheinwerferZurueck.isSteamController;
		Keybinding.Truck_ScheinwerferZurueck = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Truck_ScheinwerferLichthupe is its own binding, and nothing here links its key to the
		// Scheinwerfer Vor or Zurueck entries.
		temp_desc = temp_Truck_ScheinwerferLichthupe.desc;
		temp_keyCode = temp_Truck_ScheinwerferLichthupe.keyCode;
		temp_joyIndex = temp_Truck_ScheinwerferLichthupe.joyIndex;
		temp_axisName = temp_Truck_ScheinwerferLichthupe.axisName;
		temp_axisIndex = temp_Truck_ScheinwerferLichthupe.axisIndex;
		temp_axisPositive = temp_Truck_ScheinwerferLichthupe.axisPositive;
		temp_keyType = temp_Truck_ScheinwerferLichthupe.keyType;
		temp_deadZone = temp_Truck_ScheinwerferLichthupe.deadZone;
		temp_isSteamController = temp_Truck_ScheinwerferLichthupe.isSteamController;
		Keybinding.Truck_ScheinwerferLichthupe = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// The four Sitzhoehe actions (Hoch, Runter, Vor, Zurueck) are committed one after another,
		// each as an independent pair.
		temp_desc = temp_Truck_SitzhoeheHoch.desc;
		temp_keyCode = temp_Truck_SitzhoeheHoch.keyCode;
		temp_joyIndex = temp_Truck_SitzhoeheHoch.joyIndex;
		temp_axisName = temp_Truck_SitzhoeheHoch.axisName;
		temp_axisIndex = temp_Truck_SitzhoeheHoch.axisIndex;
		temp_axisPositive = temp_Truck_SitzhoeheHoch.axisPositive;
		temp_keyType = temp_Truck_SitzhoeheHoch.keyType;
		temp_deadZone = temp_Truck_SitzhoeheHoch.deadZone;
		temp_isSteamController = temp_Truck_SitzhoeheHoch.isSteamController;
		Keybinding.Truck_SitzhoeheHoch = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// SitzhoeheRunter copies its joyIndex and axisIndex positionally. Both are int, so their
		// order in the constructor call must match the other blocks.
		temp_desc = temp_Truck_SitzhoeheRunter.desc;
		temp_keyCode = temp_Truck_SitzhoeheRunter.keyCode;
		temp_joyIndex = temp_Truck_SitzhoeheRunter.joyIndex;
		temp_axisName = temp_Truck_SitzhoeheRunter.axisName;
		temp_axisIndex = temp_Truck_SitzhoeheRunter.axisIndex;
		temp_axisPositive = temp_Truck_SitzhoeheRunter.axisPositive;
		temp_keyType = temp_Truck_SitzhoeheRunter.keyType;
		temp_deadZone = temp_Truck_SitzhoeheRunter.deadZone;
		temp_isSteamController = temp_Truck_SitzhoeheRunter.isSteamController;
		Keybinding.Truck_SitzhoeheRunter = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// SitzhoeheVor is handled like the other seat blocks. Its axisPositive comes straight from
		// the menu value, without being inverted relative to Zurueck.
		temp_desc = temp_Truck_SitzhoeheVor.desc;
		temp_keyCode = temp_Truck_SitzhoeheVor.keyCode;
		temp_joyIndex = temp_Truck_SitzhoeheVor.joyIndex;
		temp_axisName = temp_Truck_SitzhoeheVor.axisName;
		temp_axisIndex = temp_Truck_SitzhoeheVor.axisIndex;
		temp_axisPositive = temp_Truck_SitzhoeheVor.axisPositive;
		temp_keyType = temp_Truck_SitzhoeheVor.keyType;
		temp_deadZone = temp_Truck_SitzhoeheVor.deadZone;
		temp_isSteamController = temp_Truck_SitzhoeheVor.isSteamController;
		Keybinding.Truck_SitzhoeheVor = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);

		// Last seat-adjustment block. After it, all four Sitzhoehe entries reflect the temp_
		// values as of this call.
		temp_desc = temp_Truck_SitzhoeheZurueck.desc;
		temp_keyCode = temp_Truck_SitzhoeheZurueck.keyCode;
		temp_joyIndex = temp_Truck_SitzhoeheZurueck.joyIndex;
		temp_axisName = temp_Truck_SitzhoeheZurueck.axisName;
		temp_axisIndex = temp_Truck_SitzhoeheZurueck.axisIndex;
		temp_axisPositive = temp_Truck_SitzhoeheZurueck.axisPositive;
		temp_keyType = temp_Truck_SitzhoeheZurueck.keyType;
		temp_deadZone = temp_Truck_SitzhoeheZurueck.deadZone;
		temp_isSteamController = temp_Truck_SitzhoeheZurueck.isSteamController;
		Keybinding.Truck_SitzhoeheZurueck = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// The two Zuendung blocks close the Truck_ vehicle actions. Truck_Reset is kept apart and
		// handled after the TruckDriver group.
		temp_desc = temp_Truck_ZuendungVor.desc;
		temp_keyCode = temp_Truck_ZuendungVor.keyCode;
		temp_joyIndex = temp_Truck_ZuendungVor.joyIndex;
		temp_axisName = temp_Truck_ZuendungVor.axisName;
		temp_axisIndex = temp_Truck_ZuendungVor.axisIndex;
		temp_axisPositive = temp_Truck_ZuendungVor.axisPositive;
		temp_keyType = temp_Truck_ZuendungVor.keyType;
		temp_deadZone = temp_Truck_ZuendungVor.deadZone;
		temp_isSteamController = temp_Truck_ZuendungVor.isSteamController;
		Keybinding.Truck_ZuendungVor = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// ZuendungZurueck is rebuilt from temp_Truck_ZuendungZurueck, with the locals fully
		// overwritten from the Vor block above.
		temp_desc = temp_Truck_ZuendungZurueck.desc;
		temp_keyCode = temp_Truck_ZuendungZurueck.keyCode;
		temp_joyIndex = temp_Truck_ZuendungZurueck.joyIndex;
		temp_axisName = temp_Truck_ZuendungZurueck.axisName;
		temp_axisIndex = temp_Truck_ZuendungZurueck.axisIndex;
		temp_axisPositive = temp_Truck_ZuendungZurueck.axisPositive;
		temp_keyType = temp_Truck_ZuendungZurueck.keyType;
		temp_deadZone = temp_Truck_ZuendungZurueck.deadZone;
		temp_isSteamController = temp_Truck_ZuendungZurueck.isSteamController;
		Keybinding.Truck_ZuendungZurueck = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);

		// The eight TruckDriver_ actions use the same KeybindingPair type and the same nine-value
		// copy as the Truck_ actions. Only the source and target member names change.
		temp_desc = temp_TruckDriver_MoveForward.desc;
		temp_keyCode = temp_TruckDriver_MoveForward.keyCode;
		temp_joyIndex = temp_TruckDriver_MoveForward.joyIndex;
		temp_axisName = temp_TruckDriver_MoveForward.axisName;
		temp_axisIndex = temp_TruckDriver_MoveForward.axisIndex;
		temp_axisPositive = temp_TruckDriver_MoveForward.axisPositive;
		temp_keyType = temp_TruckDriver_MoveForward.keyType;
		temp_deadZone = temp_TruckDriver_MoveForward.deadZone;
		temp_isSteamController = temp_TruckDriver_MoveForward.isSteamController;
		Keybinding.TruckDriver_MoveForward = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// MoveBackward is stored separately from MoveForward. Both can carry their own axisName,
		// axisIndex and axisPositive as the menu left them.
		temp_desc = temp_TruckDriver_MoveBackward.desc;
		temp_keyCode = temp_TruckDriver_MoveBackward.keyCode;
		temp_joyIndex = temp_TruckDriver_MoveBackward.joyIndex;
		temp_axisName = temp_TruckDriver_MoveBackward.axisName;
		temp_axisIndex = temp_TruckDriver_MoveBackward.axisIndex;
		temp_axisPositive = temp_TruckDriver_MoveBackward.axisPositive;
		temp_keyType = temp_TruckDriver_MoveBackward.keyType;
		temp_deadZone = temp_TruckDriver_MoveBackward.deadZone;
		temp_isSteamController = temp_TruckDriver_MoveBackward.isSteamController;
		Keybinding.TruckDriver_MoveBackward = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// StepLeft and StepRight each copy the full set of values, including deadZone, which
		// passes through without a range check.
		temp_desc = temp_TruckDriver_StepLeft.desc;
		temp_keyCode = temp_TruckDriver_StepLeft.keyCode;
		temp_joyIndex = temp_TruckDriver_StepLeft.joyIndex;
		temp_axisName = temp_TruckDriver_StepLeft.axisName;
		temp_axisIndex = temp_TruckDriver_StepLeft.axisIndex;
		temp_axisPositive = temp_TruckDriver_StepLeft.axisPositive;
		temp_keyType = temp_TruckDriver_StepLeft.keyType;
		temp_deadZone = temp_TruckDriver_StepLeft.deadZone;
		temp_isSteamController = temp_TruckDriver_StepLeft.isSteamController;
		Keybinding.TruckDriver_StepLeft = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// Mirrors StepLeft with its own temp_ source, so a change made to one step direction in
		// the menu does not carry over to the other.
		temp_desc = temp_TruckDriver_StepRight.desc;
		temp_keyCode = temp_TruckDriver_StepRight.keyCode;
		temp_joyIndex = temp_TruckDriver_StepRight.joyIndex;
		temp_axisName = temp_TruckDriver_StepRight.axisName;
		temp_axisIndex = temp_TruckDriver_StepRight.axisIndex;
		temp_axisPositive = temp_TruckDriver_StepRight.axisPositive;
		temp_keyType = temp_TruckDriver_StepRight.keyType;
		temp_deadZone = temp_TruckDriver_StepRight.deadZone;
		temp_isSteamController = temp_TruckDriver_StepRight.isSteamController;
		Keybinding.TruckDriver_StepRight = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// The four TruckDriver turn actions (Up, Down, Left, Right) are committed in that order,
		// each replacing its Keybinding entry outright.
		temp_desc = temp_TruckDriver_TurnUp.desc;
		temp_keyCode = temp_TruckDriver_TurnUp.keyCode;
		temp_joyIndex = temp_TruckDriver_TurnUp.joyIndex;
		temp_axisName = temp_TruckDriver_TurnUp.axisName;
		temp_axisIndex = temp_TruckDriver_TurnUp.axisIndex;
		temp_axisPositive = temp_TruckDriver_TurnUp.axisPositive;
		temp_keyType = temp_TruckDriver_TurnUp.keyType;
		temp_deadZone = temp_TruckDriver_TurnUp.deadZone;
		temp_isSteamController = temp_TruckDriver_TurnUp.isSteamController;
		Keybinding.TruckDriver_TurnUp = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// TurnDown is independent of TurnUp. Nothing here derives either binding from the other or
		// checks that the two point at the same axis.
		temp_desc = temp_TruckDriver_TurnDown.desc;
		temp_keyCode = temp_TruckDriver_TurnDown.keyCode;
		temp_joyIndex = temp_TruckDriver_TurnDown.joyIndex;
		temp_axisName = temp_TruckDriver_TurnDown.axisName;
		temp_axisIndex = temp_TruckDriver_TurnDown.axisIndex;
		temp_axisPositive = temp_TruckDriver_TurnDown.axisPositive;
		temp_keyType = temp_TruckDriver_TurnDown.keyType;
		temp_deadZone = temp_TruckDriver_TurnDown.deadZone;
		temp_isSteamController = temp_TruckDriver_TurnDown.isSteamController;
		Keybinding.TruckDriver_TurnDown = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
		
		// TruckDriver_TurnLeft is a different member from Truck_TurnLeft near the top, so each is
		// rebuilt from its own temp_ field.
		temp_desc = temp_TruckDriver_TurnLeft.desc;
		temp_keyCode = temp_TruckDriver_TurnLeft.keyCode;
		temp_joyIndex = temp_TruckDriver_TurnLeft.joyIndex;
		temp_axisName = temp_TruckDriver_TurnLeft.axisName;
		temp_axisIndex = temp_TruckDriver_TurnLeft.axisIndex;
		temp_axisPositive = temp_TruckDriver_TurnLeft.axisPositive;
		temp_keyType = temp_TruckDriver_TurnLeft.keyType;
		temp_deadZone = temp_TruckDriver_TurnLeft.deadZone;
		temp_isSteamController = temp_TruckDriver_TurnLeft.isSteamController;
		Keybinding.TruckDriver_TurnLeft = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
	
		// Likewise separate from Truck_TurnRight, and the last of the TruckDriver group.
		temp_desc = temp_TruckDriver_TurnRight.desc;
		temp_keyCode = temp_TruckDriver_TurnRight.keyCode;
		temp_joyIndex = temp_TruckDriver_TurnRight.joyIndex;
		temp_axisName = temp_TruckDriver_TurnRight.axisName;
		temp_axisIndex = temp_TruckDriver_TurnRight.axisIndex;
		temp_axisPositive = temp_TruckDriver_TurnRight.axisPositive;
		temp_keyType = temp_TruckDriver_TurnRight.keyType;
		temp_deadZone = temp_TruckDriver_TurnRight.deadZone;
		temp_isSteamController = temp_TruckDriver_TurnRight.isSteamController;
		Keybinding.TruckDriver_TurnRight = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);

		// Truck_Reset is the final block, so it is the last entry updated and the first left stale
		// if any earlier temp_ read throws. After this assignment, every Keybinding member handled
		// by this method holds a new pair.
		temp_desc = temp_Truck_Reset.desc;
		temp_keyCode = temp_Truck_Reset.keyCode;
		temp_joyIndex = temp_Truck_Reset.joyIndex;
		temp_axisName = temp_Truck_Reset.axisName;
		temp_axisIndex = temp_Truck_Reset.axisIndex;
		temp_axisPositive = temp_Truck_Reset.axisPositive;
		temp_keyType = temp_Truck_Reset.keyType;
		temp_deadZone = temp_Truck_Reset.deadZone;
		temp_isSteamController = temp_Truck_Reset.isSteamController;
		Keybinding.Truck_Reset = new KeybindingPair(temp_desc,temp_keyCode, temp_joyIndex, temp_axisName, temp_axisIndex, temp_axisPositive,temp_keyType,temp_deadZone, temp_isSteamController);
	}
}
