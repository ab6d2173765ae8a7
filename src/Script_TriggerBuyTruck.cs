/*
 * Ties this trigger to the headquarter with ID headquarterID and counts the layer 12 objects
 * inside it in that headquarter's truck-trigger count, tracked in listGOs. Enter adds an object to
 * both, and exit removes it from both. Each Update, destroyed entries, which Unity compares as
 * null, are removed and the count is decremented, clamped at zero. Layer 18 objects entering and
 * leaving set and clear truckDriverDetected.
 */
using System.Collections.Generic;
using UnityEngine;
using GameHelper.Economy;

public class Script_TriggerBuyTruck : MonoBehaviour
{
	public int headquarterID;

	private Headquarter headquarter;

	[HideInInspector]
	public bool truckDriverDetected;

	private List<GameObject> listGOs;

	private void Awake()
	{
		// The headquarter's truck count is reset to 0 here, so it restarts each time this trigger
		// is created.
		headquarter = EcoSystem.getHeadquarterByID(headquarterID);
		headquarter.trigger_NumObjectsBuyTruck = 0;
		headquarter.trigger_ObjectBuyTruck = base.gameObject;
		truckDriverDetected = false;
		listGOs = new List<GameObject>();
	}

	private void Start()
	{
	}

	private void Update()
	{
		removeAllNulls();
	}

	private void removeAllNulls()
	{
		int count = listGOs.Count;
		for (int i = 0; i < listGOs.Count; i++)
		{
			if (listGOs[i] == null)
			{
				listGOs.RemoveAt(i);
				headquarter.trigger_NumObjectsBuyTruck--;
				if (headquarter.trigger_NumObjectsBuyTruck < 0)
				{
					headquarter.trigger_NumObjectsBuyTruck = 0;
				}
				i--;
				if (i < 0)
				{
					i = 0;
				}
			}
		}
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 18)
		{
			truckDriverDetected = true;
		}
		if (other.gameObject.layer == 12)
		{
			headquarter.trigger_NumObjectsBuyTruck++;
			listGOs.Add(other.gameObject);
		}
	}

	private void OnTriggerExit(Collider other)
	{
		if (other.gameObject.layer == 18)
		{
			truckDriverDetected = false;
		}
		if (other.gameObject.layer == 12)
		{
			listGOs.Remove(other.gameObject);
			headquarter.trigger_NumObjectsBuyTruck--;
		}
	}
}
