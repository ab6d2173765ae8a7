/*
 * Registers this object as the global sky dome in Awake and loads the saved time and date from the
 * profile into its TOD_Sky in Start. Each frame after that, it moves the dome to the controlled
 * object's position and sets the global season from the sky's date.
 */
using UnityEngine;

public class Script_registerSkyDome : MonoBehaviour {
    
    private Transform theTrans;

    private Script_StreamingHandler script_StreamingHandler;

    private TOD_Sky todSky;

    private void Awake()
    {
        theTrans = transform;

        // Done in Awake so that other scripts can already find the dome in their Start; this
        // class's own Start reads TOD_Sky back from it.
        GameHelper.Base.SkyDome = theTrans.gameObject;
        GameHelper.Base.SkyDomeTrans = theTrans;
    }

    private void Start()
    {
        script_StreamingHandler = GameHelper.Base.script_StreamingHandler;

        todSky = GameHelper.Base.SkyDome.GetComponent<TOD_Sky>();
        todSky.Cycle.Hour = GameHelper.Base.Profiles.TOD_Hour;
        todSky.Cycle.Day = GameHelper.Base.Profiles.TOD_Day;
        todSky.Cycle.Month = GameHelper.Base.Profiles.TOD_Month;
        todSky.Cycle.Year = GameHelper.Base.Profiles.TOD_Year;
    }

    private void Update () {

        // Following the control object keeps the dome centered on the player; with no control
        // object the dome stays where it is.
        if (script_StreamingHandler.controlObjectTrans != null) {
            Vector3 pos = script_StreamingHandler.controlObjectTrans.position;
            theTrans.position = new Vector3(pos.x, pos.y, pos.z);
        }
        checkSeason();
    }

    /// <summary>
    /// Checks date ranges in the sky's current year in order and returns at the first match. Each
    /// range runs from midnight of its first day to midnight of its last: 1 Jan–15 Mar and 20–31
    /// Dec give Winter, 16 Mar–22 May Spring, 23 May–24 Sep Summer, 25 Sep–19 Dec Autumn. For
    /// example, 2 Feb 14:00 falls in the first range and gives Winter.
    /// </summary>
    public void checkSeason() {
        if (todSky != null) {
            int year; // False usage. It is for the winter time where alway two years are overlapping between 20.12. and 31.12.
            System.DateTime tempDateTime = todSky.Cycle.DateTime;
            System.DateTime seasonStartTime;
            System.DateTime seasonEndTime;
            year = todSky.Cycle.Year;


            seasonStartTime = new System.DateTime(year, 1, 1);
            seasonEndTime = new System.DateTime(year, 3, 15);
            if (tempDateTime >= seasonStartTime && tempDateTime <= seasonEndTime) {
                GameHelper.Base.season = GameHelper.Season.Winter;
                return;
            }

            seasonStartTime = new System.DateTime(year, 12, 20);
            seasonEndTime = new System.DateTime(year, 12, 31);
            if (tempDateTime >= seasonStartTime && tempDateTime <= seasonEndTime) {
                GameHelper.Base.season = GameHelper.Season.Winter;
                return;
            }

            
            seasonStartTime = new System.DateTime(year, 3, 16);
            seasonEndTime = new System.DateTime(year, 5, 22);
            if (tempDateTime >= seasonStartTime && tempDateTime <= seasonEndTime) {
                GameHelper.Base.season = GameHelper.Season.Spring;
                return;
            }


            seasonStartTime = new System.DateTime(year, 5, 23);
            seasonEndTime = new System.DateTime(year, 9, 24);
            if (tempDateTime >= seasonStartTime && tempDateTime <= seasonEndTime) {
                GameHelper.Base.season = GameHelper.Season.Summer;
                return;
            }

            
            seasonStartTime = new System.DateTime(year, 9, 25);
            seasonEndTime = new System.DateTime(year, 12, 19);
            if (tempDateTime >= seasonStartTime && tempDateTime <= seasonEndTime) {
                GameHelper.Base.season = GameHelper.Season.Autumn;
                return;
            }

            
        }
    }
}
