/*
 * On start, removes the vehicle in half of the cases when RandomDestroy is set, then tints one
 * material slot with a random entry of colors and removes this component.
 */
using UnityEngine;

public class Script_TrafficAI_RandomVehicleColor : MonoBehaviour {

    private MeshRenderer mr;
    private Material[] matList;

    public bool RandomDestroy = false;
    public int materialIndex;

    public Color[] colors;


    void Start () {

        if (RandomDestroy == true)
        {
            // Integer Range excludes its maximum, so random is 1 to 10 and 6 to 10 destroy, five
            // of ten; Destroy is deferred, so tinting still runs this frame.
            int random = UnityEngine.Random.Range(1, 11);
            if (random >= 6)
            {
                Destroy(gameObject);
            }
        }
        
        int length = colors.Length;

        mr = gameObject.GetComponent<MeshRenderer>();
        matList = mr.materials;
        matList[materialIndex].color = colors[Random.Range(0, length)];
        matList = null;

        Destroy(this);	
	}

    void Update () {
		
	}
}
