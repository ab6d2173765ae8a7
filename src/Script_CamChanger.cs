/*
 * Switches among a set of camera objects for the vehicle the player currently controls, and
 * toggles a steering wheel object. Start hooks every camera to the shared sky component and leaves
 * only the first one on. While this object's parent is not the streaming handler's control object,
 * Update turns all cameras off each frame. Otherwise a view change press moves to the next camera,
 * and the selected camera is switched on every frame.
 */
using UnityEngine;
using Rewired;

public class Script_CamChanger : MonoBehaviour
{
    private Transform theTrans;
    private Script_StreamingHandler script_StreamingHandler;

    public GameObject[] Cam;
	public GameObject AbschaltbaresLenkrad;

	private int numCams;
	private int selectedCam;

    private Player player;
    private int playerId = 0;

    // Use this for initialization
    void Start ()
	{
        theTrans = transform;
        player = ReInput.players.GetPlayer(playerId);

        script_StreamingHandler = GameHelper.Base.script_StreamingHandler;

		// Cam must hold at least one entry, since Cam[0] is switched on right after the loop.
		numCams = Cam.GetLength(0);

		for(int aktCamera = 0; aktCamera < numCams; aktCamera++)
		{
			Cam[aktCamera].GetComponent<TOD_Camera>().sky = GameHelper.Base.SkyDome.GetComponent<TOD_Sky>();
			Cam[aktCamera].GetComponent<TOD_Rays>().sky = GameHelper.Base.SkyDome.GetComponent<TOD_Sky>();
			Cam[aktCamera].SetActive(false);
		}
		Cam[0].SetActive(true);
	}

    // Update is called once per frame
    void Update ()
    {
        // The parent must exist; the comparison runs each frame against whatever object the
        // streaming handler controls at that moment.
        if(theTrans.parent.gameObject != script_StreamingHandler.controlObject)
        {
            for(int aktCamera = 0; aktCamera < numCams; aktCamera++)
            {
                Cam[aktCamera].SetActive(false);
            }
        }

        if (theTrans.parent.gameObject == script_StreamingHandler.controlObject)
        {
            if (player.GetButtonDown("Truck_ChangeView") && Time.timeScale > 0)
            {
                selectedCam++;
                // Wraps around: with three cameras the index goes 0, 1, 2, then back to 0.
                if (selectedCam > numCams - 1)
                {
                    selectedCam = 0;
                }

                if (selectedCam < 0)
                {
                    selectedCam = 0;
                }

                for (int aktCam = 0; aktCam < numCams; aktCam++)
                {
                    Cam[aktCam].SetActive(false);
                }

                // Leaving the first view turns the wheel object back on. The wheel toggle below
                // only works in the first view, so the wheel cannot stay hidden in other views.
                if (selectedCam != 0)
                {
                    AbschaltbaresLenkrad.SetActive(true);
                }
            }

            Cam[selectedCam].SetActive(true);

            if (player.GetButtonDown("Truck_DisableWheel") && Time.timeScale > 0 && selectedCam == 0)
            {
                AbschaltbaresLenkrad.SetActive(!AbschaltbaresLenkrad.activeSelf);
            }
        }
    }
}
