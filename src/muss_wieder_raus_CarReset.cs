/*
 * When the reset button is pressed, lifts the player's controlled vehicle 3 units, keeps only its
 * yaw and stops all its motion. After a reset, further presses are ignored until maxResetTime
 * seconds have passed, counted in Update.
 */
using UnityEngine;
using Rewired;

public class muss_wieder_raus_CarReset : MonoBehaviour
{
	private Transform mTransform;
	private Rigidbody mrigidbody;
    private float maxResetTime = 3f;
    private float currentResetTime;
    private bool isResetting;
    private Player player;
    private int playerId = 0;

	// Use this for initialization
	void Start ()
	{
		mTransform = transform;
		mrigidbody = GetComponent<Rigidbody>();
        player = ReInput.players.GetPlayer(playerId);

        isResetting = false;
	}
	
	// Update is called once per frame
    void Update()
    {
        bool resetCarPosition = false;

        if (player.GetButtonDown("Truck_Reset") && Time.timeScale > 0)
        {
            resetCarPosition = true;
        }


        // The cooldown adds scaled delta time, so it does not advance while the game is paused.
        if (isResetting == true)
        {
            currentResetTime += Time.deltaTime;

            // With the default 3 seconds, a press 2 seconds after a reset does nothing; from 3
            // seconds on, a press works again.
            if (currentResetTime >= maxResetTime)
            {
                isResetting = false;
                currentResetTime = 0;
            }
        }

        if (resetCarPosition)
        {
            ResetCarPosition();
        }
    }

    void ResetCarPosition()
    {
        if (isResetting == true)
        {
            return;
        }

        // this Ensures that this only works to the Object which this script is attached on which is in control of the player.
        if (GameHelper.Base.script_StreamingHandler != null && gameObject == GameHelper.Base.script_StreamingHandler.controlObject)
        {
            mTransform.position = new Vector3(mTransform.position.x, mTransform.position.y + 3, mTransform.position.z);
            // Keeps only yaw, so a vehicle lying on its side is set upright facing the same way.
            mTransform.eulerAngles = new Vector3(0, mTransform.eulerAngles.y, 0);

            mrigidbody.angularVelocity = Vector3.zero;
            mrigidbody.velocity = Vector3.zero;

            isResetting = true;
            currentResetTime = 0;
        }
    }
}
