/*
 * In Start, picks one random entry of Base.script_Main.listAdvertisingMaterials_Pillar and gives
 * each LOD renderer that entry's materials for the same LOD index, so all LODs show the same
 * entry.
 */
using UnityEngine;
using GameHelper;

public class Script_getAdvertisingMaterial_Pillar : MonoBehaviour
{
	public MeshRenderer[] listLODObjects;

	// Use this for initialization
	void Start()
	{
		int randomCompanyIndex = Random.Range(0, Base.script_Main.listAdvertisingMaterials_Pillar.Length);
		int count = listLODObjects.Length;
		for(int i = 0; i < count; i++)
		{
			// The renderer's current material count sets how many are copied; the chosen entry
			// needs LODS[i] with at least that many lodMaterial entries.
			int materialCount = listLODObjects[i].sharedMaterials.Length;
			Material[] tempMats = new Material[materialCount];
			for(int m = 0; m < materialCount; m++)
				tempMats[m] = Base.script_Main.listAdvertisingMaterials_Pillar[randomCompanyIndex].LODS[i].lodMaterial[m];
			
			listLODObjects[i].sharedMaterials = tempMats;
		}
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}
}
