using UnityEngine;

/// <summary>
/// Holds a reference to the point where a trailer attaches.
/// </summary>
public class Script_AttachPoints : MonoBehaviour
{
	public GameObject attachPoint_Trailer;
	
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
