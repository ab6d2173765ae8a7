/*
 * Manages a trailer object: it runs the trailer's light features while the trailer is hitched to
 * the controlled truck, and it switches physics on its rigid bodies as the streaming handler
 * reports quad moves and loads. Awake subscribes to the streaming handler's events and OnDestroy
 * removes them. Start runs one streaming pass and marks the four light features available. Each
 * pass finds this object's entry in the profile's bought-trailer list. It freezes the entry's
 * bodies when the controlled object is over 1000 units away or another driver's truck hauls the
 * trailer, and otherwise releases them after a delay. It also shifts the trailer 1000 units in y
 * across the -800 line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Serializable, so Unity shows Name, Manufacturer and Price in the inspector when this is used as
/// a field; Available is hidden there.
/// </summary>
[System.Serializable]
public class TrailerFeature {
	[HideInInspector]
	public bool Available;
	public string Name;
	public string Manufacturer;
	public float Price;
}

public class Script_TrailerFeatures : MonoBehaviour {
	
	/// <summary>
	/// Taken from GameHelper.Base in Awake; the event handlers, Start and Update all read it, so it
	/// must be set before those run.
	/// </summary>
	private Script_StreamingHandler script_StreamingHandler;
	
	public Transform subLaneIntersectPoint_A;
	public Transform subLaneIntersectPoint_B;
	public Transform subLaneIntersectPoint_C;
	public Transform subLaneIntersectPoint_D;

	public TrailerFeature_Blinker Blinker;
	public TrailerFeature_BremsRueckfahrlicht BremsRueckfahrlicht;
	public TrailerFeature_Scheinwerfer Scheinwerfer;
	public TrailerFeature_Nebelscheinwerfer Nebelscheinwerfer;
	
	/// <summary>
	/// Read again every Update from the controlled object; it is null when nothing is controlled or
	/// the controlled object has no Script_TruckFeatures.
	/// </summary>
	private Script_TruckFeatures script_TruckFeatures;

	private void Awake()
	{
		script_StreamingHandler = GameHelper.Base.script_StreamingHandler;
	
		// Subscribing in Awake makes the handlers live before Start's first pass; OnDestroy
		// removes them with newly built delegates, which C# matches by target and method.
		script_StreamingHandler.OnMoveDynamicObjects += new delegate_OnMoveDynamicObjects(OnMoveDynamicObjects);
		script_StreamingHandler.OnMoveDynamicObjectsPrepare += new delegate_OnMoveDynamicObjectsPrepare(OnMoveDynamicObjectsPrepare);
		script_StreamingHandler.OnQuadCompletelyLoaded += new delegate_OnQuadCompletelyLoaded(OnQuadCompletelyLoaded);
	}
	
	private void OnDestroy()
	{
		script_StreamingHandler.OnMoveDynamicObjects -= new delegate_OnMoveDynamicObjects(OnMoveDynamicObjects);
		script_StreamingHandler.OnMoveDynamicObjectsPrepare -= new delegate_OnMoveDynamicObjectsPrepare(OnMoveDynamicObjectsPrepare);
		script_StreamingHandler.OnQuadCompletelyLoaded -= new delegate_OnQuadCompletelyLoaded(OnQuadCompletelyLoaded);
	}
	
	/// <summary>
	/// Does nothing; the per-move work happens in OnMoveDynamicObjects.
	/// </summary>
	public void OnMoveDynamicObjectsPrepare()
	{
	}
	
	public void OnMoveDynamicObjects(int oldQuadX, int oldQuadZ, int currentQuadX, int currentQuadZ)
	{
		checkStreaming(oldQuadX, oldQuadZ, currentQuadX, currentQuadZ);
	}
	
	private void Start () {
		// A y below -800 marks a trailer that was moved down; raising it by 1000 (for example from
		// -950 to 50) restores it before the streaming pass reads its position, unless some truck
		// hauls it.
		if (gameObject.transform.position.y < -800){
			setHeightOfEmployeeTrailer(true);
		}
		
		// Passing the current quad as both old and new gives one pass for the starting position.
		checkStreaming(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ, script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ);
		
		Blinker.Available = true; 
		
		BremsRueckfahrlicht.Available = true; 
		// The brake and reverse light feature reads the AxisCarController on this same object.
		BremsRueckfahrlicht.cc = gameObject.GetComponent<AxisCarController>();
		
		Scheinwerfer.Available =true;
		Nebelscheinwerfer.Available =true;
	}
	
	private void Update () {
		script_TruckFeatures = script_StreamingHandler.controlObject != null ? script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>() : null;
		// Features run only while this object is the Trailer of the controlled truck, so a parked
		// or employee-hauled trailer gets none of these updates.
		if (script_StreamingHandler.controlObject != null && script_TruckFeatures != null && script_TruckFeatures.Trailer == gameObject)
		{
			if (Blinker.Available){
				Blinker.Update();
			}
			if (BremsRueckfahrlicht.Available){
				BremsRueckfahrlicht.Update();
			}
			
			if (Scheinwerfer.Available){
				Scheinwerfer.Update();
			}
			
			if (Nebelscheinwerfer.Available){
				Nebelscheinwerfer.Update();
			}
		}
	}
	
	public void checkStreaming(int oldQuadX, int oldQuadZ, int currentQuadX, int currentQuadZ)
	{
	// Only entries whose drawBar is this object are handled; a trailer listed more than once is
	// processed once per entry.
	for (int i = 0, listCount = GameHelper.Base.Profiles.listBoughtTrailer.Count; i < listCount; i++)
        {
			GamePlay.BoughtTrailer e = GameHelper.Base.Profiles.listBoughtTrailer[i];
			
			if (e.drawBar != gameObject)
				continue;
			
			int quadX = e.quadX;
            int quadZ = e.quadZ;
			bool bLeft = false;
			bool bRight = false;

			// Distance ignores height, so a trailer moved 1000 units up or down is judged by its
			// map position. With no controlled object the distance stays 0, which counts as near.
			// Example: a truck at (0, 5, 0) and a trailer at (600, -995, 800) are exactly 1000
			// apart, which is not over the limit, so the trailer is released.
			float magn = 0;
			if (GameHelper.Base.script_StreamingHandler.controlObject != null)
			{
				magn = Vector3.Magnitude(
					new Vector3(GameHelper.Base.script_StreamingHandler.controlObject.transform.position.x,0,
						GameHelper.Base.script_StreamingHandler.controlObject.transform.position.z) 
					- new Vector3(gameObject.transform.position.x,0,gameObject.transform.position.z));
			}
			if (magn > 1000.0f){
				bLeft = true;
			}

			if (magn > 1000.0f)
			{
				bRight = true;
			}
			
			// Making the drawBar, drawBarDrawbar and drawBarFrontaxle bodies kinematic at once
			// stops forces and gravity from acting on them.
			if(bLeft || bRight || isTrailerAssociatedWithEmployeeOtherThanPlayer())
			{
				e.drawBar.GetComponent<Rigidbody>().isKinematic = true;
				if (e.drawBarDrawbar != null){
					e.drawBarDrawbar.GetComponent<Rigidbody>().isKinematic = true;
				}
				if (e.drawBarFrontaxle != null){
					e.drawBarFrontaxle.GetComponent<Rigidbody>().isKinematic = true;
				}
			}
			else{
				// Release goes through setKinematic, which lifts each kinematic body 0.5 units and
				// waits 6 seconds (1 + 5) before switching physics back on.
				StartCoroutine(setKinematic(e.drawBar.GetComponent<Rigidbody>(), 1.0f, false));
				if (e.drawBarDrawbar != null){
					StartCoroutine(setKinematic(e.drawBarDrawbar.GetComponent<Rigidbody>(), 1.0f, false));
				}
				if (e.drawBarFrontaxle != null){
					StartCoroutine(setKinematic(e.drawBarFrontaxle.GetComponent<Rigidbody>(), 1.0f, false));
				}
			}
			
			
			//set height
		if (gameObject.transform.position.y > -800 && isTrailerAssociatedWithEmployeeOtherThanPlayer())
		{
			// A visible trailer hauled by another driver is moved down 1000, and a lowered one
			// that is no longer hauled is moved up 1000; setHeightOfEmployeeTrailer skips both
			// cases when any truck has this trailer as its current one.
			setHeightOfEmployeeTrailer(false);
		} 
		if (gameObject.transform.position.y < -800 && !isTrailerAssociatedWithEmployeeOtherThanPlayer())
		{
			setHeightOfEmployeeTrailer(true);
		}
			
		}
	}
	
	/// <summary>
	/// Finds this object's index in listBoughtTrailer, then returns true when a driver other than
	/// the one at index 0 has a current truck whose current trailer is that index. If this object
	/// is not in the list, the index stays -1, no truck matches, and the result is false.
	/// </summary>
	private bool isTrailerAssociatedWithEmployeeOtherThanPlayer()
	{
		// get trailer index of this
		GameObject thisDrawbar = this.gameObject;
		GamePlay.BoughtTrailer thisBoughtTrailer = null;
		int thisTrailerIndex = -1;
        for (int i = 0, listCount = GameHelper.Base.Profiles.listBoughtTrailer.Count; i < listCount; i++)
        {
			if (GameHelper.Base.Profiles.listBoughtTrailer[i].drawBar == thisDrawbar)
			{
				thisBoughtTrailer = GameHelper.Base.Profiles.listBoughtTrailer[i];
				thisTrailerIndex = i;
				break;
			}
		}
		
		// check if there is an owner(an employee) that is not the player
        for (int i = 0, listCount = GameHelper.Base.Profiles.listDrivers.Count; i < listCount; i++)
        {
			GamePlay.Driver driver = GameHelper.Base.Profiles.listDrivers[i];
			if (driver.currentBoughtTruckIndex >= 0)
			{
				GamePlay.BoughtTruck boughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[driver.currentBoughtTruckIndex];
				// i > 0 skips the first driver in listDrivers. The driver's truck index is used
				// directly on listBoughtTrucks, so it must be in range.
				if (boughtTruck.currentBoughtTrailerIndex >= 0 && i > 0 && boughtTruck.currentBoughtTrailerIndex == thisTrailerIndex)
				{
					return true; // its the driver of the truck that is currently "hauling" this very trailer
				}
			}
		}
		
		return false;
		
	}
	
	/// <summary>
	/// Example: a kinematic body released with timeToWait 1 is lifted 0.5 units and stopped, then
	/// becomes dynamic 6 seconds later. A body that is already dynamic is not moved and only gets
	/// its flag set after the wait.
	/// </summary>
	private IEnumerator setKinematic(Rigidbody rb, float timeToWait, bool state)
	{
		if (rb.isKinematic == true && state == false)
		{
			Vector3 pos = rb.gameObject.transform.position;
			rb.gameObject.transform.position = new Vector3(pos.x, pos.y + 0.5F, pos.z);
			rb.velocity = Vector3.zero;
			rb.angularVelocity = Vector3.zero;
		}
		yield return new WaitForSeconds(timeToWait + 5); // give it 5 seconds to sort itself
		rb.isKinematic = state;
	}
	
	public void OnQuadCompletelyLoaded (int quadX, int quadZ)
	{
		// Runs the same checks as checkStreaming once a quad finishes loading, but it only
		// releases bodies and never freezes them, and it skips entries whose drawBar is null.
		for (int i = 0, listCount = GameHelper.Base.Profiles.listBoughtTrailer.Count; i < listCount; i++)
		{
			GamePlay.BoughtTrailer e = GameHelper.Base.Profiles.listBoughtTrailer[i];
			
			if (e.drawBar == null || e.drawBar != gameObject)
				continue;

			int qX = e.quadX;
			int qZ = e.quadZ;
			bool bLeft = false;
			bool bRight = false;

			// Unlike in checkStreaming, this distance includes height, so a trailer moved down
			// 1000 can count as far from a truck at ground level and stay frozen.
			float magn = 0;
			if (GameHelper.Base.script_StreamingHandler.controlObject != null)
			{
				magn = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObject.transform.position
						- gameObject.transform.position);
			}
			if (magn > 1000.0F)
			{
				bLeft = true;
			}

			if (magn > 1000.0F)
			{
				bRight = true;
			}
			
			if(!bLeft && !bRight && !isTrailerAssociatedWithEmployeeOtherThanPlayer())
			{
				// This object's own Rigidbody is the drawBar body, since the loop only reaches
				// entries whose drawBar is this object.
				StartCoroutine(setKinematic(gameObject.GetComponent<Rigidbody>(), 1.0F, false));
				if (e.drawBarDrawbar != null){
					StartCoroutine(setKinematic(e.drawBarDrawbar.GetComponent<Rigidbody>(), 1.0f, false));
				}
				if (e.drawBarFrontaxle != null){
					StartCoroutine(setKinematic(e.drawBarFrontaxle.GetComponent<Rigidbody>(), 1.0f, false));
				}
			}
			
			//set height
		if (gameObject.transform.position.y > -800 && isTrailerAssociatedWithEmployeeOtherThanPlayer())
		{
			setHeightOfEmployeeTrailer(false);
		} 
		if (gameObject.transform.position.y < -800 && !isTrailerAssociatedWithEmployeeOtherThanPlayer())
		{
			setHeightOfEmployeeTrailer(true);
		}
		}
	}
	
	/// <summary>
	/// Moves this trailer's drawBar, drawBarDrawbar and drawBarFrontaxle 1000 units up or down in
	/// world y. It does nothing when any bought truck has this trailer as its current one, or when
	/// this object is not in listBoughtTrailer. Repeated calls add up (two raises move it 2000
	/// units), so callers check the -800 line first.
	/// </summary>
	private void setHeightOfEmployeeTrailer(bool setHeightUp)
	{
		// get trailer index of this & get the boughtTrailer
		GameObject thisDrawbar = this.gameObject;
		GamePlay.BoughtTrailer thisBoughtTrailer = null;
		int thisTrailerIndex = -1;
        for (int i = 0, listCount = GameHelper.Base.Profiles.listBoughtTrailer.Count; i < listCount; i++)
        {
			if (GameHelper.Base.Profiles.listBoughtTrailer[i].drawBar == thisDrawbar)
			{
				thisBoughtTrailer = GameHelper.Base.Profiles.listBoughtTrailer[i];
				thisTrailerIndex = i;
				break;
			}
		}
		
		// check if there is any truck that is using this trailer
		for (int i = 0, listCount = GameHelper.Base.Profiles.listBoughtTrucks.Count; i < listCount; i++)
        {
			GamePlay.BoughtTruck boughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[i];
			if (boughtTruck.currentBoughtTrailerIndex >= 0 && boughtTruck.currentBoughtTrailerIndex == thisTrailerIndex)
			{
				return; // nothing to do, it's "hauled" by the player or some employee's truck
			}
		}
		
		
		
		if (setHeightUp) // it's not associated with any truck, stash it up
		{
			if (thisBoughtTrailer != null)
			{
				if (thisBoughtTrailer.drawBar != null) // set "raised" state
				{
					Vector3 pos = thisBoughtTrailer.drawBar.transform.position;
					thisBoughtTrailer.drawBar.transform.position = new Vector3(pos.x, pos.y + 1000.0f, pos.z);
				}
				if (thisBoughtTrailer.drawBarDrawbar != null)
				{
					Vector3 pos = thisBoughtTrailer.drawBarDrawbar.transform.position;
					thisBoughtTrailer.drawBarDrawbar.transform.position = new Vector3(pos.x, pos.y + 1000.0f, pos.z);
				}
				if (thisBoughtTrailer.drawBarFrontaxle != null)
				{
					Vector3 pos = thisBoughtTrailer.drawBarFrontaxle.transform.position;
					thisBoughtTrailer.drawBarFrontaxle.transform.position = new Vector3(pos.x, pos.y + 1000.0f, pos.z);
				}
			}
		}
		else // it's not associated with any truck, lower it down
		{
			if (thisBoughtTrailer != null)
			{
				if (thisBoughtTrailer.drawBar != null)
				{
					Vector3 pos = thisBoughtTrailer.drawBar.transform.position;
					thisBoughtTrailer.drawBar.transform.position = new Vector3(pos.x, pos.y - 1000.0f, pos.z);
				}
				if (thisBoughtTrailer.drawBarDrawbar != null)
				{
					Vector3 pos = thisBoughtTrailer.drawBarDrawbar.transform.position;
					thisBoughtTrailer.drawBarDrawbar.transform.position = new Vector3(pos.x, pos.y - 1000.0f, pos.z);
				}
				if (thisBoughtTrailer.drawBarFrontaxle != null)
				{
					Vector3 pos = thisBoughtTrailer.drawBarFrontaxle.transform.position;
					thisBoughtTrailer.drawBarFrontaxle.transform.position = new Vector3(pos.x, pos.y - 1000.0f, pos.z);
				}
			}
		}
	}
}
