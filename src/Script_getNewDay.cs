/*
 * Raises OnNewDay once per simulated day from the TOD_Sky cycle. The first frame at or after 6
 * o'clock fires it with the date and hour. The flag rearms only once the clock lies strictly
 * between 0 and 5, so hours 5 to 6 neither fire nor rearm.
 */
using UnityEngine;
using GameHelper;

public class Script_getNewDay : MonoBehaviour {

    private TOD_Sky tod_Sky;

    public delegate_OnNewDay OnNewDay;
    private bool isAlreadyNewDay;
    
    private void Start() {
        tod_Sky = gameObject.GetComponent<TOD_Sky>();
        OnNewDay += new delegate_OnNewDay(testFunktion);
    }

    private void Update() {
        if (tod_Sky!=null) {
            if ((tod_Sky.Cycle.Hour >= 6f) && isAlreadyNewDay == false){
                if (OnNewDay != null) {
                    OnNewDay(tod_Sky.Cycle.Year, tod_Sky.Cycle.Month, tod_Sky.Cycle.Day, tod_Sky.Cycle.Hour);
                }
                isAlreadyNewDay = true;
            }
            if(tod_Sky.Cycle.Hour > 0.0f && tod_Sky.Cycle.Hour < 5.0f) {
                isAlreadyNewDay = false;
            }
        }
    }

    public void testFunktion(int year, int month, int day, float hour) {
    
    }
}
