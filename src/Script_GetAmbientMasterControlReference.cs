/*
 * Trigger zones and toggled objects that push preset values onto the shared ambient emitter. The
 * controlled vehicle, or a collider whose direct parent is that vehicle, can enter or leave this
 * trigger. When the matching flag is set, every FMODParams entry with useIt is then written to
 * GameHelper.Base.studioEventEmitter, and enabling or disabling the component can do the same.
 * Trigger events also set the vehicle's WipeMatControl2 inTunnel flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using FMODUnity;


/// <summary>
/// One preset: the parameter name, whether to send it, and the value to send.
/// </summary>
[System.Serializable]
public class FMODParams
{
    public string name;

    public bool useIt;

    public float value;
}

public class Script_GetAmbientMasterControlReference : MonoBehaviour
{
    private StudioParameterTrigger trigger;

    public FMODParams[] list_FMODParams;

    public bool changeAt_OnTriggerEnter;
    public bool changeAt_OnTriggerExit;
    public bool changeAt_onEnable;
    public bool changeAt_onDisable;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void changeFMODSoundTrigger()
    {
        // Nothing is sent while no ambient emitter is registered, for example if OnEnable runs
        // before the registering component's Start.
        if (GameHelper.Base.studioEventEmitter != null)
        {
            for (int index = 0; index < list_FMODParams.Length; index++)
            {
                if (list_FMODParams[index].useIt)
                {
                    GameHelper.Base.studioEventEmitter.SetParameter(list_FMODParams[index].name, list_FMODParams[index].value);
                }
            }
        }
    }

    /// <summary>
    /// Acts only when the list has an enabled entry named "Bridge" or "Tunnel". It then sets
    /// inTunnel on the first WipeMatControl2 found under the colliding object's root.
    /// </summary>
    private void ChangeRainEmission(GameObject go, bool inTunnel)
    {
        bool isOnTriggerNecessary = false;

        foreach (FMODParams param in list_FMODParams)
        {
            if (param.name == "Bridge" || param.name == "Tunnel")
            {
                if (param.useIt)
                {
                    isOnTriggerNecessary = true;
                    break;
                }
            }
        }

        if (!isOnTriggerNecessary) { return; }

        WipeMatControl2 rain = go.transform.root.GetComponentInChildren<WipeMatControl2>();

        if (rain == null) { return; }

        rain.inTunnel = inTunnel;
    }

    private void OnTriggerEnter(Collider other)
    {

        // Matches the control object itself or a collider one level below it; deeper children do
        // not count.
        if (
            (GameHelper.Base.script_StreamingHandler != null && other.gameObject == GameHelper.Base.script_StreamingHandler.controlObject) ||
            (GameHelper.Base.script_StreamingHandler != null && other.gameObject.transform.parent != null && other.gameObject.transform.parent.gameObject == GameHelper.Base.script_StreamingHandler.controlObject)
            )
        {
            if (changeAt_OnTriggerEnter)
            {
                changeFMODSoundTrigger();
                ChangeRainEmission(other.gameObject, true);
            }

        }
    }

    private void OnTriggerExit(Collider other)
    {

        if (
        (GameHelper.Base.script_StreamingHandler != null && other.gameObject == GameHelper.Base.script_StreamingHandler.controlObject) ||
        (GameHelper.Base.script_StreamingHandler != null && other.gameObject.transform.parent != null && other.gameObject.transform.parent.gameObject == GameHelper.Base.script_StreamingHandler.controlObject)
        )
        {
            // Exit writes the same preset values as enter; only the inTunnel value differs.
            if (changeAt_OnTriggerExit)
            {
                changeFMODSoundTrigger();
                ChangeRainEmission(other.gameObject, false);
            }

        }

    }

    void OnEnable()
    {
        if (changeAt_onEnable)
        {
            changeFMODSoundTrigger();
        }
    }

    void OnDisable()
    {
        if (changeAt_onDisable)
        {
            changeFMODSoundTrigger();
        }
    }


}
