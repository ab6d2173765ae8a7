/*
 * Empty MonoBehaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class LogitechWrapper : MonoBehaviour
{
	void Start ()
	{
	}
	
	void Update ()
	{
	}
}
