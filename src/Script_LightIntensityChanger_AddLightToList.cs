using UnityEngine;

using GameHelper;
using LightType = GameHelper.LightType;

/// <summary>
/// Attach this to a GameObject with a Light to register it with Script_LightIntensityChanger.
/// </summary>
public class Script_LightIntensityChanger_AddLightToList : MonoBehaviour
{
    private Script_LightIntensityChanger LightIntensityChanger;

    public LightType lightType;

    // Use this for initialization
    void Start()
    {
        // Base.LightIntensityChanger must already be set by the changer's Start, otherwise this
        // throws a NullReferenceException.
        LightIntensityChanger = Base.LightIntensityChanger;

        LightIntensityChanger.addLightToList(gameObject.GetComponent<Light>(), lightType);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
