/*
 * Makes the attached camera draw every object with unlitShader; the empty tag selects no subset.
 */
using UnityEngine;

public class script_CamShaderChanger : MonoBehaviour
{
	public Shader unlitShader;

    // Use this for initialization
    void Start ()
	{
        GetComponent<Camera>().SetReplacementShader(unlitShader, string.Empty);
	}
}
