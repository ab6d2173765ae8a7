/*
 * Shows one camera object per frame, cycling through Cams in order, so each camera is active on
 * every numCams-th frame. The streaming handler's quad change events pause the cycle. The start
 * event switches every camera off and stops Update from enabling any. The end event resumes from
 * the first camera.
 */
using UnityEngine;

public class Script_CameraFrameSplitter : MonoBehaviour
{
	public GameObject[] Cams;

	private int numCams;
	private int currentCam;
	private bool isCurrentlyQuadChanging;
	
	private Script_StreamingHandler script_StreamingHandler;
	
	// Use this for initialization
	void Start ()
	{
		string myHierarchy = getMyHierarchy();
		
		numCams = Cams.Length;
		
		currentCam = 0;
		isCurrentlyQuadChanging = false;
		
		if(GameHelper.Base.script_StreamingHandler != null)
		{
			script_StreamingHandler = GameHelper.Base.script_StreamingHandler;
		}
		
		if(script_StreamingHandler != null)
		{
			script_StreamingHandler.OnStartQuadChange += StartQuadChange;
			script_StreamingHandler.OnEndQuadChange += EndQuadChange;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		// All cameras go off first, so at most one is active after this frame's step.
		for(int aktCam = 0; aktCam < numCams; aktCam++)
		{
			if(Cams[aktCam] != null)
			{
				Cams[aktCam].SetActive(false);
			}
		}


		if(isCurrentlyQuadChanging == false)
		{
			if(numCams > 0)
			{
				Cams[currentCam].SetActive(true);
				// With three cameras, the active index runs 0, 1, 2, 0, 1 across successive
				// frames.
				currentCam++;
				if(currentCam >= numCams)
				{
					currentCam = 0;
				}
			}
		}
		else
		{
			// do nothing
		}
	}
	
	// event receiver for event start quad change
	public void StartQuadChange()
	{
		isCurrentlyQuadChanging = true;
		
		for(int aktCam = 0; aktCam < numCams; aktCam++)
		{
			if(Cams[aktCam] != null)
			{
				Cams[aktCam].SetActive(false);
			}
		}
	}
	
	// event receiver for event end quad change
	public void EndQuadChange()
	{
		isCurrentlyQuadChanging = false;
		currentCam = 0;
	}
	
	/// <summary>
	/// Builds a readable path from this object up to the scene root, in the form "Cam &lt;- Cabin
	/// &lt;- Truck".
	/// </summary>
	public string getMyHierarchy()
	{
		string output;
		Transform currentTrans = transform;
		output = currentTrans.gameObject.name;

		while(currentTrans.parent != null)
		{
			output = output + " <- " + currentTrans.parent.gameObject.name;
			currentTrans = currentTrans.parent;
		}
		
		return output;
	}
}
