/*
 * Forwards Unity EventSystem pointer events from individual UI buttons to methods on menu and
 * message-box scripts reached through GameHelper.Base. Each class is attached to one button and
 * stands for one key or choice. When the pointer enters the button, it calls that button's
 * PointerEnter method; a left click calls its PointerLeftClick method on the same target script.
 * The targets are two keyboard scripts, script_Menu_VirtualKeyboard and
 * script_Menu_VirtualKeyboard_TabletVersion, and three Yes/No message-box scripts. No class keeps
 * state, and every event reads GameHelper.Base afresh, so that object and the target field must be
 * set before the UI can receive pointer events.
 */
using UnityEngine;
using UnityEngine.EventSystems;

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_E
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_E : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// The EventSystem calls this once each time the pointer crosses into this button's raycast
	/// area, not on every frame while it stays there. The PointerEventData argument is never read,
	/// so the keyboard script learns only which key was entered.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_E_PointerEnter();
	}
	
	/// <summary>
	/// Unity raises a click only when the press and the release both land on this same object. A
	/// press that is dragged off and released elsewhere never reaches this method, so no key is
	/// typed.
	/// </summary>
	public void OnPointerClick(PointerEventData data) {
		// These are two separate if statements, not else-if, but data.button holds a single value
		// per event, so at most one branch runs. A middle-button click matches neither test and is
		// dropped here.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	/// <summary>
	/// Private, so on this component the only route into the key's left-click logic is
	/// OnPointerClick with the left button.
	/// </summary>
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_E_PointerLeftClick();
	}
	
	/// <summary>
	/// A right click on this key arrives here, and since the body is empty it makes no call into
	/// the keyboard script.
	/// </summary>
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_E

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_F
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_F : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// GameHelper.Base is looked up on every event rather than stored in a field, so replacing
		// the keyboard script reference at run time takes effect on the very next hover.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_F_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// A double click is not merged into one event. Each of its clicks calls OnPointerClick,
		// clickCount is not consulted, and btn_F_PointerLeftClick therefore runs once per click.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// If GameHelper.Base or its script_Menu_VirtualKeyboard_TabletVersion field is null when
		// the click arrives, this member access throws a NullReferenceException and the keyboard
		// script never sees the press.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_F_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_F

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_G
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_G : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// Nothing here tests whether the button is interactable, and every enter event the EventSystem
	/// delivers is forwarded. Keeping hover effects off an inactive key therefore depends on its
	/// raycast settings or on the target method.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_G_PointerEnter();
	}
	
	/// <summary>
	/// The class implements only pointer interfaces and not ISubmitHandler. Selecting this key and
	/// pressing the Submit input therefore does not reach the keyboard script through this
	/// component; only pointer clicks do.
	/// </summary>
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// The call carries no arguments, so the keyboard script tells keys apart only by which of
		// its methods is invoked; for this key that is the btn_G pair.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_G_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_G

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_H
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_H : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// Unity delivers this event only if the GameObject or a child has a Graphic with raycast
	/// target enabled, under a canvas with a raycaster, while an EventSystem exists in the scene.
	/// Without those, neither hover nor click reaches this class.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_H_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		// The right-button test comes after the left one, but the two conditions exclude each
		// other, so the order of the checks makes no difference to what runs.
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// Runs synchronously inside the EventSystem's click dispatch, so all the work of
		// btn_H_PointerLeftClick finishes before OnPointerClick returns and before later events
		// are processed.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_H_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_H

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_I
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_I : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// With a mouse, the pointer has to be over the button before it can be pressed there, so for
	/// mouse input this hover call normally comes before any click on key I.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_I_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// Only data.button is inspected, not position, press position or click count, so a left
		// click anywhere on the key's raycast area gives the same result.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// Each key has its own component class, so this one line is all that distinguishes key I's
		// click from every other key's. Adding a key means adding a class like this plus a
		// matching pair of methods on the keyboard script.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_I_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_I

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_J
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_J : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// The EventSystem calls this through the IPointerEnterHandler interface, so the public
	/// signature must stay exactly OnPointerEnter(PointerEventData) for the hover to be delivered.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_J_PointerEnter();
	}
	
	/// <summary>
	/// IPointerClickHandler likewise requires OnPointerClick(PointerEventData). Changing the
	/// signature breaks compilation of the interface implementation rather than silently losing
	/// clicks.
	/// </summary>
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// Forwards key J's left click to the tablet keyboard script. The same letter on the other
		// keyboard has its own class, which targets script_Menu_VirtualKeyboard instead.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_J_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_J

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_K
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_K : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// No pointer-exit handler is implemented. The keyboard script is told when the pointer arrives
	/// on key K, but this class never tells it when the pointer leaves.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_K_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// The button is compared by enum equality, so any InputButton value other than Left or
		// Right leaves this method without calling anything.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// The left-click call is the only work a click does on key K, and OnPointerClick returns
		// nothing to the EventSystem.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_K_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_K

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_L
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_L : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// Each hover over key L produces one call, and moving off and back on produces another, so the
	/// target method may run many times before any click.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_L_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// The EventSystem sends this after the pointer-up that completes the press, so by the time
		// it runs the press on this object has already ended.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_L_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_L

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_M
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_M : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// If several GameObjects carry this same component, each forwards to the same btn_M methods,
	/// and they behave as one key as far as the keyboard script can tell.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_M_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		// This right-button test exists on the tablet letter keys and on Whitespace. The tablet
		// digit and command keys further down test only the left button.
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_M_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_M

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_N
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_N : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_N_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// A left click always reaches btn_N_PointerLeftClick. There is no debounce or cooldown
		// here, so rapid clicks each produce a call.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_N_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_N

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_O
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_O : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// The EventSystem sends enter events to the hovered object and its parents. A child graphic
	/// inside key O, such as a label, therefore also triggers this when the pointer moves onto it.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_O_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// Click targets are found by walking up from the hit object to the first
		// IPointerClickHandler. A click on a child graphic of key O lands here unless that child
		// has its own click handler.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_O_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_O

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_P
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_P : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_P_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// Key P's click goes to btn_P_PointerLeftClick on the same tablet keyboard object that
		// received btn_P_PointerEnter on hover.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_P_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_P

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Q
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Q : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// The hover call fires whenever the button still takes raycasts, whatever the keyboard's own
	/// state. Turning off raycast blocking, for example on a parent CanvasGroup, stops both this
	/// call and the click.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Q_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Q_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Q

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_R
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_R : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_R_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// For key R, as for the other tablet letters, the left test decides everything that
		// reaches the keyboard script; the right branch only enters RMB.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_R_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_R

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_S
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_S : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// There is no Update or other per-frame method, so the component does nothing between events
	/// and all its work happens inside the two interface callbacks.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_S_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_S_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_S

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_T
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_T : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// The classes sit in the global namespace, so each full name (menu, keyboard variant and key)
	/// must stay unique across the project. A copy made for a new key needs its own name.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_T_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_T_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_T

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_U
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_U : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_U_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// On key U a middle click, like any button other than Left, produces no call to
		// btn_U_PointerLeftClick.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_U_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_U

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_V
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_V : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// The enter event can arrive while a mouse button is held, for example when a press that
		// began on another key slides onto V. V still gets its hover call, but the later release
		// produces no click on either key.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_V_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// The target object is resolved when the click happens, not when the component is created,
		// so the order in which GameHelper.Base and this button are set up only matters once
		// events start flowing.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_V_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_V

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_W
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_W : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_W_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// The click handler receives the same kind of PointerEventData as the enter handler, but
		// here only its button field matters.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_W_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_W

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Whitespace
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Whitespace : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// Follows the same btn_<key>_PointerEnter naming as the letter keys, so the tablet
		// keyboard script must expose a Whitespace pair alongside the letters.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Whitespace_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// Forwards to btn_Whitespace_PointerLeftClick. Whatever that key produces is decided
		// there, not in this class.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Whitespace_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Whitespace

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_X
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_X : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_X_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// Key X follows the same left-then-right test. A click is routed by the button that was
		// released, as reported in data.button.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_X_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_X

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Y
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Y : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// Hover on key Y is reported to the tablet keyboard script even if the previous key's
		// hover was never followed by a click.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Y_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Y_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Y

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Z
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Z : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Z_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// Key Z ends the tablet letter handlers that carry a right-button branch; the classes that
		// follow target message boxes and then the other keyboard.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Z_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Z

//>Script_UIEventHandler_MsgBox_AbortAssignment_btn_No
public class Script_UIEventHandler_MsgBox_AbortAssignment_btn_No : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// From here, the handlers target message-box scripts instead of a keyboard, such as
	/// script_MsgBox_AbortAssignment, and keep the same hover and left-click forwarding.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_MsgBox_AbortAssignment.btn_No_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// The No and Yes buttons of this box call different methods on one shared
		// script_MsgBox_AbortAssignment object, so the choice is conveyed only by which method
		// runs.
		GameHelper.Base.script_MsgBox_AbortAssignment.btn_No_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_MsgBox_AbortAssignment_btn_No

//>Script_UIEventHandler_MsgBox_AbortAssignment_btn_Yes
public class Script_UIEventHandler_MsgBox_AbortAssignment_btn_Yes : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_MsgBox_AbortAssignment.btn_Yes_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// Yes is reached only by a left click completed on the button. A right click goes to RMB
		// and makes no call into the message-box script.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_MsgBox_AbortAssignment.btn_Yes_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_MsgBox_AbortAssignment_btn_Yes

//>Script_UIEventHandler_MsgBox_AbortHeadquarterAssignment_btn_No
public class Script_UIEventHandler_MsgBox_AbortHeadquarterAssignment_btn_No : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// Hover on No for script_MsgBox_AbortHeadquarterAssignment. The Yes class below calls
		// btn_Yes_PointerEnter on that same script, so both buttons' hover handling lives in one
		// object.
		GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.btn_No_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.btn_No_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_MsgBox_AbortHeadquarterAssignment_btn_No

//>Script_UIEventHandler_MsgBox_AbortHeadquarterAssignment_btn_Yes
public class Script_UIEventHandler_MsgBox_AbortHeadquarterAssignment_btn_Yes : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.btn_Yes_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// Whatever the Yes choice does is carried out inside
		// script_MsgBox_AbortHeadquarterAssignment, not in this class, which only makes the
		// parameterless call.
		GameHelper.Base.script_MsgBox_AbortHeadquarterAssignment.btn_Yes_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_MsgBox_AbortHeadquarterAssignment_btn_Yes

//>Script_UIEventHandler_MsgBox_AbortStandaloneTrailerAssignment_btn_No
public class Script_UIEventHandler_MsgBox_AbortStandaloneTrailerAssignment_btn_No : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// Each message-box class names its own script field, so even with several boxes on screen,
		// a button can only reach the script of the box named in its class.
		GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.btn_No_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// A failed lookup here, such as a null script_MsgBox_AbortStandaloneTrailerAssignment,
		// throws before the message-box script runs, so No is then not applied.
		GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.btn_No_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_MsgBox_AbortStandaloneTrailerAssignment_btn_No

//>Script_UIEventHandler_MsgBox_AbortStandaloneTrailerAssignment_btn_Yes
public class Script_UIEventHandler_MsgBox_AbortStandaloneTrailerAssignment_btn_Yes : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.btn_Yes_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
		if (data.button == PointerEventData.InputButton.Right) {
			RMB();
		}
	}
	
	void LMB() {
		// Yes on the standalone trailer box is the last message-box handler; the rest of the
		// classes drive the two keyboards.
		GameHelper.Base.script_MsgBox_AbortStandaloneTrailerAssignment.btn_Yes_PointerLeftClick();
	}
	
	void RMB() {
	}
}

//</Script_UIEventHandler_MsgBox_AbortStandaloneTrailerAssignment_btn_Yes

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_A
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_A : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// From here, the handlers target script_Menu_VirtualKeyboard and define no RMB. Only the left
	/// button is acted on, and right and middle clicks on these keys are dropped.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_A_PointerEnter();
	}
	
	/// <summary>
	/// Unlike the tablet letter keys, this click method has a single test, and any press that is
	/// not left simply falls out of the if.
	/// </summary>
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_A_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_A

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_B
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_B : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// Key B on this keyboard reports hover to script_Menu_VirtualKeyboard. The tablet
		// keyboard's B key, lower down, reports to the tablet script instead.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_B_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_B_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_B

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_C
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_C : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_C_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		// Completing a left click on C is the only way this component can trigger
		// btn_C_PointerLeftClick.
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_C_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_C

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_D
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_D : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_D_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// The D key's click is forwarded with no check on how long the button was held, since
		// PointerEventData timing fields are not read.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_D_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_D

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_E
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_E : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// The EventSystem delivers hover to E on this keyboard independently of the tablet
		// keyboard's E, because they are separate classes on separate objects.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_E_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_E_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_E

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_F
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_F : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_F_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// If the keyboard script is missing when F is clicked, the NullReferenceException leaves
		// this key's click unprocessed; other keys fail the same way because they share the lookup
		// path.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_F_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_F

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_G
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_G : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_G_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Left click on G calls straight through, with no intermediate state kept in the
		// component.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_G_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_G

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_H
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_H : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_H_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			// Only PointerEventData.InputButton.Left passes this check, so a click that the input
			// module labels as any other button does nothing on key H.
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_H_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_H

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_I
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_I : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_I_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Key I's click reaches script_Menu_VirtualKeyboard through GameHelper.Base, the same
		// route the hover call above uses.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_I_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_I

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_J
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_J : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_J_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_J_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_J

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_K
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_K : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// Hovering K reports only the entry. Leaving K and entering L therefore yields
		// btn_L_PointerEnter with no matching exit call for K.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_K_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_K_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_K

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_L
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_L : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_L_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// The click method for L is public on the keyboard script, as it must be for this class to
		// call it from outside.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_L_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_L

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_M
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_M : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_M_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_M_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_M

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_N
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_N : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// Hover on N passes no data, so the keyboard script cannot tell a mouse hover from any
		// other pointer entering the key.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_N_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_N_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_N

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_O
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_O : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_O_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// O's left click is forwarded once per completed click; holding the button down does not
		// repeat it.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_O_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_O

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_P
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_P : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_P_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// The keyboard script receives P's click after the EventSystem has finished the pointer-up
		// for this object.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_P_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_P

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_Q
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_Q : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Q_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Q reaches btn_Q_PointerLeftClick only when press and release both happen on this object
		// or on a child that has no click handler of its own.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Q_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_Q

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_R
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_R : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_R_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Each completed click on R, including every click of a double click, results in one call
		// here.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_R_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_R

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_S
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_S : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_S_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_S_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_S

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_T
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_T : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// T's hover handling lives in script_Menu_VirtualKeyboard, so changing how keys react to
		// hover means editing that script rather than these classes.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_T_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_T_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_T

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_U
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_U : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_U_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// U's click is forwarded without a check on the keyboard's visibility; the button's
		// raycast settings decide whether clicks can arrive.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_U_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_U

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_V
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_V : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_V_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_V_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_V

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_W
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_W : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_W_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// W, like every key here, passes nothing to the keyboard script, so the letter is
		// identified purely by the method name btn_W_PointerLeftClick.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_W_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_W

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_X
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_X : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_X_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_X_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_X

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_Y
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_Y : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Y_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Y follows the same single-test path. The target method name must stay in step with this
		// call, or the class stops compiling.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Y_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_Y

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_Z
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_Z : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Z_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Z_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_Z

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_0
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_0 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// The digit keys use the same pattern, with names btn_0 to btn_9, and the digit is carried
		// only in the name of the method that is called.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_0_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_0_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_0

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_1
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_1 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_1_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// A left click on 1 calls btn_1_PointerLeftClick; nothing in this class converts it to a
		// character or number.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_1_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_1

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_2
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_2 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_2_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_2_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_2

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_3
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_3 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_3_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_3_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_3

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_4
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_4 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_4_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Key 4's click goes straight to the keyboard script; the digit keys share no code, so
		// changing one does not change the others.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_4_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_4

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_5
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_5 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_5_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_5_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_5

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_6
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_6 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_6_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_6_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_6

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_7
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_7 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_7_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Key 7 is handled exactly like the letters: hover on entry, action on completed left
		// click.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_7_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_7

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_8
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_8 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_8_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_8_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_8

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_9
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_9 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_9_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Key 9's click completes the digit handlers; the command keys that follow use the same
		// shape with other method names.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_9_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_9

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_Accept
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_Accept : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		// Accept reports hover through btn_Accept_PointerEnter, the same route the character keys
		// use.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Accept_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// What Accept does with the typed input is decided inside btn_Accept_PointerLeftClick;
		// this class only calls it on a completed left click.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Accept_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_Accept

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_Cancel
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_Cancel : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Cancel_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Cancel's left click calls btn_Cancel_PointerLeftClick, and a right click on Cancel does
		// nothing, since the click method tests only the left button.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Cancel_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_Cancel

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_Whitespace
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_Whitespace : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Whitespace_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// The Whitespace key on this keyboard forwards to script_Menu_VirtualKeyboard, separate
		// from the tablet Whitespace handler above.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Whitespace_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_Whitespace

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_Delete
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_Delete : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Delete_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Delete's click goes to btn_Delete_PointerLeftClick. Rapid clicks each produce a separate
		// call, since nothing here merges or throttles them.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Delete_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_Delete

//>Script_UIEventHandler_Menu_VirtualKeyboard_btn_Caps
public class Script_UIEventHandler_Menu_VirtualKeyboard_btn_Caps : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Caps_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Caps forwards its click like any other key; any state a toggle needs lives in the
		// keyboard script, because this component keeps none.
		GameHelper.Base.script_Menu_VirtualKeyboard.btn_Caps_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_btn_Caps

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_A
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_A : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	/// <summary>
	/// The tablet keyboard's A to D, digit and command keys test only the left button, while its E
	/// to Z and Whitespace keys earlier also carry a right-button branch. A left click leads to the
	/// same kind of call in both.
	/// </summary>
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_A_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_A_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_A

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_B
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_B : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_B_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Key B's left click reaches script_Menu_VirtualKeyboard_TabletVersion. A right click is
		// ignored here without any call.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_B_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_B

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_C
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_C : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_C_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_C_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_C

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_D
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_D : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_D_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// D's click is resolved through GameHelper.Base at click time, like every other handler in
		// this document.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_D_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_D

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_0
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_0 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_0_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Tablet digit 0 calls btn_0_PointerLeftClick on the tablet script; the non-tablet 0 key
		// has its own class for the other keyboard.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_0_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_0

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_1
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_1 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_1_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_1_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_1

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_2
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_2 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_2_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_2_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_2

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_3
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_3 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_3_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Key 3's click depends on the same press-and-release-on-this-object rule as the other
		// keys.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_3_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_3

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_4
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_4 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_4_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_4_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_4

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_5
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_5 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_5_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_5_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_5

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_6
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_6 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_6_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Key 6 forwards once per completed left click and ignores which pointer produced it.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_6_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_6

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_7
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_7 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_7_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_7_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_7

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_8
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_8 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_8_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_8_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_8

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_9
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_9 : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_9_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Key 9 on the tablet keyboard completes its digit handlers.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_9_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_9

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Accept
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Accept : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Accept_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Tablet Accept forwards a completed left click to btn_Accept_PointerLeftClick; any result
		// of accepting is produced by the tablet script.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Accept_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Accept

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Cancel
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Cancel : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Cancel_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Tablet Cancel, like Accept, answers only the left button.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Cancel_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Cancel

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Delete
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Delete : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Delete_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Tablet Delete's click is not repeated while the button is held; only a completed press
		// and release triggers it.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Delete_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Delete

//>Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Caps
public class Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Caps : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler {
	public void OnPointerEnter(PointerEventData data) {
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Caps_PointerEnter();
	}
	
	public void OnPointerClick(PointerEventData data) {
		if (data.button == PointerEventData.InputButton.Left) {
			LMB();
		}
	}
	
	void LMB() {
		// Tablet Caps forwards its click with no state of its own, so toggling, if any, is kept by
		// script_Menu_VirtualKeyboard_TabletVersion.
		GameHelper.Base.script_Menu_VirtualKeyboard_TabletVersion.btn_Caps_PointerLeftClick();
	}
}

//</Script_UIEventHandler_Menu_VirtualKeyboard_TabletVersion_btn_Caps
