/*
 * Runs the windscreen wiper as a four-step switch: 0 off, 1 interval, 2 slow, 3 fast. Update
 * advances a progress timer at the speed of the running step and turns it into a wipe value that
 * rises from 0 to 1 over the first half of the sweep and falls back over the second. It also
 * handles the rest phase of interval mode. Button releases move State within 0..3 and call
 * Process, which sets the reached_state flags, the rotary switch and the animator speed.
 * execAnimationTriggerAtEnd resets progress and the wipe to 0 and reapplies the current step.
 */
using UnityEngine;

[System.Serializable]
public class TruckFeature_Scheibenwischer : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public WipeMatControl2 wipeMatControl2;
    public Animator animator;

    /// <summary>
    /// Length of one full sweep in seconds; the first half maps to wiping up and the second half to
    /// wiping down.
    /// </summary>
    public float animationLengthInSeconds;
    /// <summary>
    /// Seconds into the current sweep. Update advances it and wraps it back by subtracting one
    /// animationLengthInSeconds.
    /// </summary>
    private float currentAnimationProgressInSeconds;

    public float intervalStayTime = 10;
    private float intervalCurrentTime;

    public float animationSpeedFactor_slow= 1;
    public float animationSpeedFactor_fast= 2;

    public GameObject Drehschalter;

    /// <summary>
    /// True while interval mode is resting: progress does not advance and the animator speed is
    /// held at 0.
    /// </summary>
    private bool doBlockState1;

    /// <summary>
    /// Set to 0 by step 0 and to 1 on the first entry into step 1. It decides whether entering step
    /// 1 sets doBlockState1.
    /// </summary>
    private int runningLoopCount;

    /// <summary>
    /// Flags for the step that is actually running. Update reads these, not State, to choose how
    /// fast progress advances.
    /// </summary>
    public bool reached_state0 = true;
    public bool reached_state1;
    public bool reached_state2;
    public bool reached_state3;

    [HideInInspector]
    public int State;

    public void Update()
    {
        //if not in special state
        if(reached_state1 == true && doBlockState1 == false)
        {
            currentAnimationProgressInSeconds += Time.deltaTime * animationSpeedFactor_slow;
        }
        if(reached_state2 == true)
        {
            currentAnimationProgressInSeconds += Time.deltaTime * animationSpeedFactor_slow;
        }
        if(reached_state3 == true)
        {
            currentAnimationProgressInSeconds += Time.deltaTime * animationSpeedFactor_fast;
        }

        // Wraps progress into one sweep; for example, a length of 2 with progress 2.05 becomes
        // 0.05.
        if(currentAnimationProgressInSeconds > animationLengthInSeconds)
        { 
            currentAnimationProgressInSeconds = currentAnimationProgressInSeconds - animationLengthInSeconds;
        }
        //determine wipe direction

        if(currentAnimationProgressInSeconds < (animationLengthInSeconds / 2))
        {
            wipeMatControl2.isWipingUp = true;
            // First half: the wipe rises linearly. For example, a length of 2 with progress 0.5
            // gives 0.5 / 1 = 0.5.
            wipeMatControl2.wipe = currentAnimationProgressInSeconds / (animationLengthInSeconds / 2);
        }
        if(currentAnimationProgressInSeconds > (animationLengthInSeconds / 2))
        {
            // Raises doSwitchFromUpToDown only on the first frame past the midpoint, while
            // isWipingUp is still true from the rising half.
            if (wipeMatControl2.isWipingUp == true)
            {
                wipeMatControl2.doSwitchFromUpToDown = true;
            }

            wipeMatControl2.isWipingUp = false;

            //quantity after time leap
            float previousTimeLeap = (animationLengthInSeconds / 2);
            float currentTimeLeap = currentAnimationProgressInSeconds - previousTimeLeap;

            //current quantity
            float subtractionResult = previousTimeLeap - currentTimeLeap;

            //convert to wipe
            float mapped = subtractionResult / previousTimeLeap;

            // Mirrors the first half. A length of 2 with progress 1.5 gives (1 - 0.5) / 1 = 0.5,
            // falling to 0 at the end of the sweep.
            wipeMatControl2.wipe = mapped;
        }


        // While resting, the timer counts up with the animator frozen and the wipe held at 0.
        // After intervalStayTime the rest ends, the animator resumes at slow speed and the timer
        // restarts from 0.
        if (State == 1)
        {
            if (doBlockState1 == true)
            {
                intervalCurrentTime += Time.deltaTime;

                if (intervalCurrentTime < intervalStayTime)
                {
                    doBlockState1 = true;

                    animator.speed = 0;
                    wipeMatControl2.wipe = 0;
                }
                else
                {
                    doBlockState1 = false;
                    animator.speed = animationSpeedFactor_slow;

                    intervalCurrentTime = 0;
                }
            }
            else
            {
                animator.speed = animationSpeedFactor_slow;
            }
        }

        // Steps change on button release, only while timeScale is above 0, and are clamped to 0..3
        // before Process.
        if (script_TruckFeatures.player.GetButtonUp("Truck_ScheibenwischerVor") == true && Time.timeScale > 0)
        {
            State += 1;
            if (State > 3)
            {
                State = 3;
            }
            Process();
        }

        if (script_TruckFeatures.player.GetButtonUp("Truck_ScheibenwischerZurueck") == true && Time.timeScale > 0)
        {
            State -= 1;
            if (State < 0)
            {
                State = 0;
            }
            Process();
        }
    }

    /// <summary>
    /// For steps 2 and 3, the animator speed is set only when it is 0, so a sweep in progress keeps
    /// its old speed until execAnimationTriggerAtEnd applies the new one. Step 0 does not stop the
    /// animator here; that happens at the end of the sweep.
    /// </summary>
    public void Process()
    {
        if (State == 0)
        {
            setState_Drehschalter(0);

            runningLoopCount = 0;

            reached_state0 = true;
            reached_state1 = false;
            reached_state2 = false;
            reached_state3 = false;
        }

        if (State == 1)
        {
            reached_state0 = false;
            reached_state1 = true;
            reached_state2 = false;
            reached_state3 = false;

            setState_Drehschalter(1);

            intervalCurrentTime = animationSpeedFactor_slow;

            if (runningLoopCount == 1)
            {
                doBlockState1 = false;
            }
            if (runningLoopCount == 0)
            {
                doBlockState1 = true;
                runningLoopCount = 1;
            }

            // Puts the timer just past intervalStayTime, so even when doBlockState1 was set, the
            // next Update ends the rest at once and a sweep starts.
            intervalCurrentTime = intervalStayTime + 0.1f;
        }


        if (State == 2)
        {
            reached_state0 = false;
            reached_state1 = false;
            reached_state2 = true;
            reached_state3 = false;

            setState_Drehschalter(2);

            //start animation only one time
            if (animator.speed == 0)
            {
                animator.speed = animationSpeedFactor_slow;
            }
        }



        if (State == 3)
        {
            reached_state0 = false;
            reached_state1 = false;
            reached_state2 = false;
            reached_state3 = true;

            setState_Drehschalter(3);
        
            //start animation only one time
            if (animator.speed == 0)
            {
                animator.speed = animationSpeedFactor_fast;
            }
        }
    }

    private void setState_Drehschalter(int state)
    {
        Drehschalter.GetComponent<Script_Schaltertyp_Drehschalter>().StateIndex = state;
        Drehschalter.GetComponent<Script_Schaltertyp_Drehschalter>().process();
    }

    /// <summary>
    /// At the end of a sweep, this resets progress and the wipe and sets isWipingUp. Depending on
    /// the step, it then stops the animator (0), starts an interval rest (1), or runs the next
    /// sweep at slow (2) or fast (3) speed.
    /// </summary>
    public void execAnimationTriggerAtEnd()
    {
        if (State == 0)
        {
            animator.speed = 0;
            wipeMatControl2.wipe = 0;
            wipeMatControl2.isWipingUp = true;

            reached_state0 = true;
            reached_state1 = false;
            reached_state2 = false;
            reached_state3 = false;
            currentAnimationProgressInSeconds = 0;
        }

        if (State == 1)
        {
            doBlockState1 = true;
            wipeMatControl2.wipe = 0;
            wipeMatControl2.isWipingUp = true;

            reached_state0 = false;
            reached_state1 = true;
            reached_state2 = false;
            reached_state3 = false;
            currentAnimationProgressInSeconds = 0;
        }

        if(State == 2)
        {
            //reset
            animator.speed = animationSpeedFactor_slow;
            wipeMatControl2.wipe = 0;
            wipeMatControl2.isWipingUp = true;

            reached_state0 = false;
            reached_state1 = false;
            reached_state2 = true;
            reached_state3 = false;
            currentAnimationProgressInSeconds = 0;
        }

        if(State == 3)
        {
            animator.speed = animationSpeedFactor_fast;
            wipeMatControl2.wipe = 0;
            wipeMatControl2.isWipingUp = true;

            reached_state0 = false;
            reached_state1 = false;
            reached_state2 = false;
            reached_state3 = true;
            currentAnimationProgressInSeconds = 0;
        }
    }
}
