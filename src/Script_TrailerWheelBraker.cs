/*
 * Sets the attached wheel's brake from the player's brake axis on every unpaused frame. When
 * enabled, it also flips the wheel's handbrake between 1 and 0 on each handbrake press.
 */
using UnityEngine;
using Rewired;

public class Script_TrailerWheelBraker : MonoBehaviour
{
    private Player player;
    private int playerId = 0;

    Wheel wheel;

    public bool handleAlsoHandbrake;
    /// <summary>
    /// Starts at 1, so the first press sets the handbrake to 0; the wheel's handbrake is not
    /// written before that press.
    /// </summary>
    int handbrakeState = 1;

    void Start()
    {
        player = ReInput.players.GetPlayer(playerId);
        wheel = gameObject.GetComponent<Wheel>();
    }
    
    void Update()
    {
        if (Time.timeScale > 0)
        {
            float hBrake = player.GetAxis("Truck_Brake");

            wheel.brake = hBrake;
        }

        if(handleAlsoHandbrake && player.GetButtonDown("Truck_Handbremse") && Time.timeScale > 0)
        {
			if(handbrakeState == 0)
			{
				handbrakeState = 1;
				wheel.handbrake = 1;
			}
			else
			{
				handbrakeState = 0;
				wheel.handbrake = 0;
			}
        }
    }
}
