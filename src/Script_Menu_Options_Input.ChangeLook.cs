/*
 * Restyles the input-options menu from look values held by GameHelper.Base.script_Main. The single
 * method changeLook takes no arguments and returns nothing; it only writes properties on UI fields
 * of this partial class. It works in two halves. Text elements get the shared normal colour and
 * shared font. Button images get opaque white, a ColorTint transition on their Button and the
 * shared normal sprite. Every value is read from script_Main at call time, so calling changeLook
 * again after those shared values change brings the whole menu back in line, and repeated calls
 * with unchanged values leave the same end state.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Script_Menu_Options_Input : MonoBehaviour
{
    /// <summary>
    /// Restyles every listed element in a fixed sequence of blocks: image colours, text colours,
    /// text fonts, button-text colours, more text fonts, Button transitions, then sprites. No step
    /// reads what an earlier step wrote, so reordering the blocks would not change the end state
    /// after a normal run. Order matters only on failure: any null field, or a GameObject with no
    /// Button, throws a NullReferenceException at that line. Everything assigned before it stays in
    /// place and everything after it is skipped, with nothing rolled back.
    /// </summary>
    public void changeLook()
    {
        // Sets the 36 truck binding button images to opaque white, with every channel including
        // alpha at 1. In Unity UI an Image's colour multiplies its sprite's pixels, so white
        // leaves the sprite assigned further down shown with its own colours. If the Button on the
        // same GameObject targets this Image, its ColorTint state colour is multiplied in as well.
        // White therefore passes each tint through unchanged: a 0.9 grey highlight stays 0.9,
        // whereas a base colour of 0.5 would darken it to 0.45.
        btn_TruckThrottle_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckBrake_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckTurnLeft_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckTurnRight_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckBlinkerLeft_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckBlinkerRight_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckWarnblink_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckFahrbereichUp_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckFahrbereichDown_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckFahrbereichRetarder_Image.color = new Color(1f, 1f, 1f, 1f);
        // Each line builds a fresh Color value rather than sharing one variable, but the result is
        // the same because every image receives identical channel values. Adding a new truck
        // binding button means adding a matching line here and in the transition and sprite blocks
        // below. Otherwise that button keeps whatever colour, transition and sprite it had in the
        // scene.
        btn_TruckFahrbereichRetarderDown_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckFahrbereichRetarderUp_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckHandbremse_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckHupe_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckHupeUmschalter_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckLichttest_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckNebelscheinwerferVor_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckNebelscheinwerferZurueck_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckScheinwerferVor_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckScheinwerferZurueck_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckScheinwerferLichthupe_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckSitzhoeheHoch_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckSitzhoeheRunter_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckSitzhoeheVor_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckSitzhoeheZurueck_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckZuendungVor_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckZuendungZurueck_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckReset_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckDriverMoveForward_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckDriverMoveBackward_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckDriverStepLeft_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckDriverStepRight_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckDriverTurnUp_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckDriverTurnDown_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckDriverTurnLeft_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_TruckDriverTurnRight_Image.color = new Color(1f, 1f, 1f, 1f);
        // The five navigation and action buttons (Accept, Cancel, Previous, Next, Reset) get the
        // same opaque white as the truck buttons. They also go through the same transition and
        // sprite steps at the end, so all 41 button images in this method finish with identical
        // settings. These five also have text children styled separately in the button-text blocks
        // below.
        btn_Accept_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_Cancel_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_Previous_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_Next_Image.color = new Color(1f, 1f, 1f, 1f);
        btn_Reset_Image.color = new Color(1f, 1f, 1f, 1f);
        
        // Starts the text colour block with the window title and the five page titles, Page0Title
        // to Page4Title. Each assignment reads GameHelper.Base.script_Main again rather than
        // holding it in a local. All texts therefore get whatever UI_color_normal holds when this
        // line runs, and if that chain is null the first line here throws.
        text_Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Page0Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Page1Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Page2Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Page3Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Page4Title.color = GameHelper.Base.script_Main.UI_color_normal;
        // Four settings (Interact, ChangeView, DisableWheel and Zoom) each have a name text and a
        // value text coloured here, eight lines in all. Unlike the truck entries, they have no
        // btn_ image, no Button transition and no sprite handled anywhere in this method. They
        // also have no dead-zone value text. Their styling is limited to colour and font.
        text_Interact_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Interact_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_ChangeView_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_ChangeView_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_DisableWheel_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_DisableWheel_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Zoom_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Zoom_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        // Colours the 36 name labels of the truck bindings, in the same order as the button images
        // above: Throttle through TruckReset, then the eight TruckDriver movement and turn
        // entries. Keeping that order across all blocks makes it easy to check that each binding
        // appears in every block where it belongs.
        text_TruckThrottle_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckBrake_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckTurnLeft_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckTurnRight_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckBlinkerLeft_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckBlinkerRight_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckWarnblink_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichUp_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichDown_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichRetarder_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichRetarderDown_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichRetarderUp_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckHandbremse_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckHupe_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckHupeUmschalter_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckLichttest_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckNebelscheinwerferVor_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckNebelscheinwerferZurueck_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckScheinwerferVor_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckScheinwerferZurueck_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckScheinwerferLichthupe_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckSitzhoeheHoch_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckSitzhoeheRunter_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckSitzhoeheVor_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckSitzhoeheZurueck_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckZuendungVor_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckZuendungZurueck_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckReset_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverMoveForward_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverMoveBackward_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverStepLeft_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverStepRight_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverTurnUp_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverTurnDown_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverTurnLeft_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverTurnRight_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        // Colours the 36 value texts that sit beside the name labels, one per truck binding, in
        // the same order as the names. Only their colour and font are touched here. Their
        // displayed string is left as it is, so this method can run at any time without disturbing
        // values already shown.
        text_TruckThrottle_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckBrake_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckTurnLeft_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckTurnRight_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckBlinkerLeft_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckBlinkerRight_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckWarnblink_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichUp_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichDown_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichRetarder_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichRetarderDown_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckFahrbereichRetarderUp_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckHandbremse_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckHupe_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckHupeUmschalter_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckLichttest_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckNebelscheinwerferVor_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckNebelscheinwerferZurueck_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckScheinwerferVor_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckScheinwerferZurueck_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckScheinwerferLichthupe_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckSitzhoeheHoch_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckSitzhoeheRunter_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckSitzhoeheVor_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckSitzhoeheZurueck_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckZuendungVor_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckZuendungZurueck_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckReset_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverMoveForward_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverMoveBackward_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverStepLeft_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverStepRight_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverTurnUp_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverTurnDown_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverTurnLeft_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_TruckDriverTurnRight_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        // Colours the 36 dead-zone value texts, one per truck binding and in the same order. Each
        // binding therefore has three texts styled in this method: name, value and dead-zone
        // value. Bindings listed here with no matching entry in the font blocks below would end up
        // half-styled; as written, every one of these 36 also gets a font further down.
        text_deadZone_TruckThrottle_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckBrake_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckTurnLeft_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckTurnRight_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckBlinkerLeft_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckBlinkerRight_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckWarnblink_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckFahrbereichUp_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckFahrbereichDown_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckFahrbereichRetarder_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckFahrbereichRetarderDown_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckFahrbereichRetarderUp_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckHandbremse_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckHupe_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckHupeUmschalter_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckLichttest_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckNebelscheinwerferVor_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckNebelscheinwerferZurueck_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckScheinwerferVor_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckScheinwerferZurueck_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckScheinwerferLichthupe_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckSitzhoeheHoch_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckSitzhoeheRunter_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckSitzhoeheVor_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckSitzhoeheZurueck_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckZuendungVor_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckZuendungZurueck_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckReset_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckDriverMoveForward_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckDriverMoveBackward_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckDriverStepLeft_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckDriverStepRight_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckDriverTurnUp_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckDriverTurnDown_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckDriverTurnLeft_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        text_deadZone_TruckDriverTurnRight_Value.color = GameHelper.Base.script_Main.UI_color_normal;
        
        // Starts the font assignments with the same title, page-title and four-setting texts that
        // were coloured above. Every text element coloured in this method also gets UI_Font in a
        // later block, though the font lines are split into three groups rather than placed right
        // after their colours. Assigning a different font can change glyph widths, so texts sized
        // to the previous font may wrap or overflow differently afterwards.
        text_Title.font = GameHelper.Base.script_Main.UI_Font;
        text_Page0Title.font = GameHelper.Base.script_Main.UI_Font;
        text_Page1Title.font = GameHelper.Base.script_Main.UI_Font;
        text_Page2Title.font = GameHelper.Base.script_Main.UI_Font;
        text_Page3Title.font = GameHelper.Base.script_Main.UI_Font;
        text_Page4Title.font = GameHelper.Base.script_Main.UI_Font;
        text_Interact_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_Interact_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_ChangeView_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_ChangeView_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_DisableWheel_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_DisableWheel_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_Zoom_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_Zoom_Value.font = GameHelper.Base.script_Main.UI_Font;
        // Applies UI_Font to the 36 truck binding name labels. This block stops after the names;
        // the value and dead-zone texts of the same bindings get their font further down, after
        // the button-text colours. The split has no effect on the result because these assignments
        // do not depend on one another.
        text_TruckThrottle_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckBrake_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckTurnLeft_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckTurnRight_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckBlinkerLeft_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckBlinkerRight_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckWarnblink_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichUp_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichDown_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichRetarder_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichRetarderDown_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichRetarderUp_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckHandbremse_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckHupe_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckHupeUmschalter_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckLichttest_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckNebelscheinwerferVor_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckNebelscheinwerferZurueck_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckScheinwerferVor_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckScheinwerferZurueck_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckScheinwerferLichthupe_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckSitzhoeheHoch_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckSitzhoeheRunter_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckSitzhoeheVor_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckSitzhoeheZurueck_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckZuendungVor_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckZuendungZurueck_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckReset_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverMoveForward_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverMoveBackward_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverStepLeft_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverStepRight_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverTurnUp_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverTurnDown_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverTurnLeft_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverTurnRight_Name.font = GameHelper.Base.script_Main.UI_Font;
        
        // Colours the text children of the five Accept, Cancel, Previous, Next and Reset buttons
        // with the normal UI colour. Their images were set to white above and may take a ColorTint
        // from their Button. A Selectable tints only its single target graphic, so if that target
        // is the image, these texts keep UI_color_normal in every button state.
        btn_Accept_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Cancel_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Previous_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Next_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Reset_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        
        // Continues the font block with the 36 truck binding value texts. It picks up where the
        // name fonts stopped, now that the button-text colour step has run. This finishes, for the
        // value texts, the same colour-plus-font pairing that the name labels received.
        text_TruckThrottle_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckBrake_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckTurnLeft_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckTurnRight_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckBlinkerLeft_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckBlinkerRight_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckWarnblink_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichUp_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichDown_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichRetarder_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichRetarderDown_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckFahrbereichRetarderUp_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckHandbremse_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckHupe_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckHupeUmschalter_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckLichttest_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckNebelscheinwerferVor_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckNebelscheinwerferZurueck_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckScheinwerferVor_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckScheinwerferZurueck_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckScheinwerferLichthupe_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckSitzhoeheHoch_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckSitzhoeheRunter_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckSitzhoeheVor_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckSitzhoeheZurueck_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckZuendungVor_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckZuendungZurueck_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckReset_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverMoveForward_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverMoveBackward_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverStepLeft_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverStepRight_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverTurnUp_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverTurnDown_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverTurnLeft_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_TruckDriverTurnRight_Value.font = GameHelper.Base.script_Main.UI_Font;
        // Applies UI_Font to the 36 dead-zone value texts. This is the last group of per-binding
        // texts, so after this block every name, value and dead-zone text of each truck binding
        // shares one colour and one font taken from script_Main.
        text_deadZone_TruckThrottle_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckBrake_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckTurnLeft_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckTurnRight_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckBlinkerLeft_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckBlinkerRight_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckWarnblink_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckFahrbereichUp_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckFahrbereichDown_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckFahrbereichRetarder_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckFahrbereichRetarderDown_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckFahrbereichRetarderUp_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckHandbremse_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckHupe_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckHupeUmschalter_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckLichttest_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckNebelscheinwerferVor_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckNebelscheinwerferZurueck_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckScheinwerferVor_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckScheinwerferZurueck_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckScheinwerferLichthupe_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckSitzhoeheHoch_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckSitzhoeheRunter_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckSitzhoeheVor_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckSitzhoeheZurueck_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckZuendungVor_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckZuendungZurueck_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckReset_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckDriverMoveForward_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckDriverMoveBackward_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckDriverStepLeft_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckDriverStepRight_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckDriverTurnUp_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckDriverTurnDown_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckDriverTurnLeft_Value.font = GameHelper.Base.script_Main.UI_Font;
        text_deadZone_TruckDriverTurnRight_Value.font = GameHelper.Base.script_Main.UI_Font;
        
        // Gives the five action-button texts the shared font. With the colour step at 227, these
        // buttons now match the rest of the menu's text, and only their images, transitions and
        // sprites remain to be set below.
        btn_Accept_Text.font = GameHelper.Base.script_Main.UI_Font;
        btn_Cancel_Text.font = GameHelper.Base.script_Main.UI_Font;
        btn_Previous_Text.font = GameHelper.Base.script_Main.UI_Font;
        btn_Next_Text.font = GameHelper.Base.script_Main.UI_Font;
        btn_Reset_Text.font = GameHelper.Base.script_Main.UI_Font;
        
        // Switches the Button on each truck button image's GameObject to ColorTint, so its state
        // changes (highlighted, pressed, disabled and so on) tint a graphic instead of swapping
        // sprites or playing an animation. GetComponent<Button>() searches that GameObject afresh
        // on every call and returns null if it has no Button. Reading .transition on null throws,
        // which ends the method here and leaves every sprite below unassigned.
        btn_TruckThrottle_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckBrake_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckTurnLeft_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckTurnRight_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckBlinkerLeft_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckBlinkerRight_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckWarnblink_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckFahrbereichUp_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckFahrbereichDown_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckFahrbereichRetarder_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckFahrbereichRetarderDown_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckFahrbereichRetarderUp_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckHandbremse_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckHupe_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckHupeUmschalter_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckLichttest_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckNebelscheinwerferVor_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckNebelscheinwerferZurueck_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckScheinwerferVor_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckScheinwerferZurueck_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckScheinwerferLichthupe_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckSitzhoeheHoch_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckSitzhoeheRunter_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckSitzhoeheVor_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckSitzhoeheZurueck_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckZuendungVor_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckZuendungZurueck_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckReset_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckDriverMoveForward_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckDriverMoveBackward_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckDriverStepLeft_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckDriverStepRight_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckDriverTurnUp_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckDriverTurnDown_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckDriverTurnLeft_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_TruckDriverTurnRight_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        
        // Gives the five action buttons the same ColorTint transition, so all 41 buttons restyled
        // by this method react to pointer and selection states in one way. The tint multiplies
        // with the white base colour set at the top of the method, so the colours defined on each
        // Button's tint block appear exactly as configured.
        btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Previous_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Next_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        btn_Reset_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
        
        // Assigns UI_SpriteNormal as the sprite of every truck button image. With ColorTint now
        // active, this one sprite stays in place across all button states and only its tint
        // changes. Any sprite-swap images left on the Buttons are not used while the transition
        // stays on ColorTint.
        btn_TruckThrottle_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckBrake_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckTurnLeft_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckTurnRight_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckBlinkerLeft_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckBlinkerRight_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckWarnblink_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckFahrbereichUp_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckFahrbereichDown_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckFahrbereichRetarder_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckFahrbereichRetarderDown_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckFahrbereichRetarderUp_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckHandbremse_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckHupe_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckHupeUmschalter_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckLichttest_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckNebelscheinwerferVor_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckNebelscheinwerferZurueck_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckScheinwerferVor_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckScheinwerferZurueck_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckScheinwerferLichthupe_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckSitzhoeheHoch_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckSitzhoeheRunter_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckSitzhoeheVor_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckSitzhoeheZurueck_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckZuendungVor_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckZuendungZurueck_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckReset_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckDriverMoveForward_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckDriverMoveBackward_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckDriverStepLeft_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckDriverStepRight_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckDriverTurnUp_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckDriverTurnDown_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckDriverTurnLeft_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_TruckDriverTurnRight_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        
        // Finishes by giving the five action-button images the same normal sprite. When control
        // reaches the closing brace, every listed text has the shared colour and font, and each of
        // the 41 button images has the white base, ColorTint transition and UI_SpriteNormal.
        btn_Accept_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_Cancel_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_Previous_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_Next_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_Reset_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
    }
}
