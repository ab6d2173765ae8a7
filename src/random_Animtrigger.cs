/*
 * Fires the Animator's activate trigger at random intervals between minTime and maxTime seconds,
 * drawing a new interval after each firing.
 */
using UnityEngine;

public class random_Animtrigger : MonoBehaviour {
    private float time;
    public  float maxTime = 5;
    public  float minTime = 2;
    private float triggerTime;

    private Animator anim;
    private readonly int activate = Animator.StringToHash("activate");

    // Start is called before the first frame update
    private void Start() {
        SetRandomTime();
        // time starts at minTime, so the first firing comes sooner: with minTime 2 and a draw of
        // 3.5, it fires after 1.5 s.
        time = minTime;
        anim = GetComponent<Animator>();
    }

    private void FixedUpdate() {
        time += Time.deltaTime;

        if (time >= triggerTime) {
            SetTrigger();
            SetRandomTime();
        }
    }

    private void SetTrigger() {
        time = 0f;
        anim.SetTrigger(activate);
    }

    private void SetRandomTime() {
        triggerTime = Random.Range(minTime, maxTime);
    }
}
