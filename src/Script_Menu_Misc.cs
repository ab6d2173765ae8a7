/*
 * Holds an image's file name, an internal flag and its loaded Texture, for player and company
 * images.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


#pragma warning disable 0109

public class PlayerImageItem
{
	public string filename;
	public bool isInternal;
	public Texture texture;
}

public class CompanyImageItem
{
	public string filename;
	public bool isInternal;
	public Texture texture;
}
