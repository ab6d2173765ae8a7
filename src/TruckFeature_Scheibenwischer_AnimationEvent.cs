using UnityEngine;

/// <summary>
/// Forwards the animation event at the end of a sweep to the truck features, since the event must
/// be received on the animated object.
/// </summary>
public class TruckFeature_Scheibenwischer_AnimationEvent : MonoBehaviour
{
    public Script_TruckFeatures script_TruckFeatures;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    //execute script function
    public void execAnimationTriggerAtEnd()
    {
        script_TruckFeatures.execAnimationTriggerAtEnd();
    }
}
