using UnityEngine;

/// <summary>
/// Empty component, giving the editor's missing-script finder a class name to use.
/// </summary>
public class FindMissingScript_RemoveComponent : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}
}
