/*
 * Swaps a terrain's ground textures, tree prefabs and detail prototypes to match the global
 * Base.season. Three serializable holder classes carry the per-season assets set in the inspector.
 * Script_TerrainJahreszeit remembers the last season it applied and compares it with Base.season
 * every frame. On a mismatch, changeTexturesAndTrees builds fresh prototype arrays for the new
 * season and copies each layer's non-seasonal settings from the terrain's current prototypes. It
 * then writes the arrays back and calls Flush and RefreshPrototypes. Entries are matched to
 * terrain layers purely by array index.
 */
using UnityEngine;
using System;

using GameHelper;

namespace GameHelper {
	/// <summary>
	/// One entry per terrain splat layer: element i of SeasonTextures supplies the albedo and
	/// normal map for splat prototype i in each season.
	/// </summary>
	[Serializable]
	public class CSeasonTextures{
		/// <summary>
		/// Inspector label only; the swap code never reads it, so an entry's position in its array,
		/// not this name, decides which terrain layer it drives.
		/// </summary>
		public String name;
		
		/// <summary>
		/// Becomes the layer texture in spring; its wrapMode is overwritten with the wrap mode of
		/// the texture the layer held before the swap.
		/// </summary>
		public Texture2D Spring;
		/// <summary>
		/// Spring normal map; if the previous layer had a normal map, that map's wrapMode is copied
		/// onto this asset.
		/// </summary>
		public Texture2D Spring_Normalmap;
		public Texture2D Summer;
		public Texture2D Summer_Normalmap;
		public Texture2D Autumn;
		public Texture2D Autumn_Normalmap;
		public Texture2D Winter;
		public Texture2D Winter_Normalmap;
	}
		
	/// <summary>
	/// One entry per terrain tree prototype: element i of Prototypes gives the prefab used for tree
	/// prototype i in each season.
	/// </summary>
	[Serializable]
	public class CSeasonSpeedTreeTextures_Prototype{
		public String name;
		
		/// <summary>
		/// Prefab used for tree prototype i in spring; that prototype's existing bendFactor is
		/// kept.
		/// </summary>
		public GameObject go_Spring;
		public GameObject go_Summer;
		public GameObject go_Autumn;
		public GameObject go_Winter;
	}
		
	/// <summary>
	/// One entry per terrain detail prototype, indexed like the terrain's detailPrototypes array;
	/// each season has both a mesh prefab and a texture.
	/// </summary>
	[Serializable]
	public class CSeasonDetailPrototype{
		public String name;
		/// <summary>
		/// Set as the detail prototype's mesh object in spring; whether the mesh or the texture is
		/// drawn follows the usePrototypeMesh flag copied from the current prototype.
		/// </summary>
		public GameObject go_Spring;
		public GameObject go_Summer;
		public GameObject go_Autumn;
		public GameObject go_Winter;
		/// <summary>
		/// Set as the detail prototype's prototypeTexture in spring, alongside go_Spring.
		/// </summary>
		public Texture2D Spring;
		public Texture2D Summer;
		public Texture2D Autumn;
		public Texture2D Winter;
	}
}


/// <summary>
/// Attach to the GameObject that holds both the Terrain and a TerrainCollider; the TerrainData is
/// read from the collider, and the Terrain component is used only for Flush.
/// </summary>
public class Script_TerrainJahreszeit : MonoBehaviour {
	
	/// <summary>
	/// Must hold at least as many entries as the terrain has splat prototypes; with 4 layers,
	/// SeasonTextures[0] to [3] are read and any further entries are ignored.
	/// </summary>
	public CSeasonTextures[] SeasonTextures;
	/// <summary>
	/// Must cover every tree prototype index of the terrain, since entry i is read for prototype i.
	/// </summary>
	public CSeasonSpeedTreeTextures_Prototype[] Prototypes;
	/// <summary>
	/// Indexed by detail prototype in the same way; a terrain with no detail prototypes reads none
	/// of it.
	/// </summary>
	public CSeasonDetailPrototype[] DetailPrototypes;
	
	/// <summary>
	/// Season last written to the terrain; Update reruns the swap only while this differs from
	/// Base.season.
	/// </summary>
	private Season currentSeason;
	
	// Use this for initialization
	private void Awake () {
		// Starting at Season.None makes the first Update see a difference from any real season, so
		// the terrain is switched to the current season on the first frame.
		this.currentSeason = Season.None;
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Polled every frame, but the rebuild runs only when the season changes, for example from
		// Spring to Summer.
		if(this.currentSeason != Base.season){
			this.changeTexturesAndTrees();
		}
	}
	
	
	/// <summary>
	/// Rebuilds the terrain's prototypes for Base.season, and at most one of the four season
	/// branches runs. If Base.season is None or any other value, no branch runs. currentSeason is
	/// still set to that value, so Update stops retrying until the season changes again.
	/// </summary>
	private void changeTexturesAndTrees(){
		// All four branches work on this object's own Terrain and TerrainCollider.
		GameObject currentTerrainGO = this.gameObject;
		
		//if spring
		if(Base.season == Season.Spring){
			//---------------------------------------------
			//change Textures
			TerrainData terra = currentTerrainGO.GetComponent<TerrainCollider>().terrainData;
			Terrain myTerrain = currentTerrainGO.GetComponent<Terrain>();
			
			// The new array has the same length as the current one, so the layer count never
			// changes; only the assets inside each layer are replaced.
			int numberSplatPrototypesCurrent = terra.splatPrototypes.Length;
			SplatPrototype[] changedSplatPrototypes = new SplatPrototype[numberSplatPrototypesCurrent];
			for(int i=0;i<numberSplatPrototypesCurrent;++i){
				changedSplatPrototypes[i] = new SplatPrototype();
				// The seasonal texture is chosen by position: terrain layer 2 gets
				// SeasonTextures[2].Spring.
				changedSplatPrototypes[i].texture = this.SeasonTextures[i].Spring;
				// Keeps the old layer's wrap mode by writing it onto the incoming Texture2D asset
				// itself, so the change applies wherever that texture is used; skipped when the
				// old layer had no texture.
				if(terra.splatPrototypes[i].texture != null) changedSplatPrototypes[i].texture.wrapMode = terra.splatPrototypes[i].texture.wrapMode;
				changedSplatPrototypes[i].normalMap = this.SeasonTextures[i].Spring_Normalmap;
				if(terra.splatPrototypes[i].normalMap != null) changedSplatPrototypes[i].normalMap.wrapMode = terra.splatPrototypes[i].normalMap.wrapMode;
				// Metallic, smoothness, tile size and tile offset carry over unchanged, so a layer
				// tiled 15 by 15 before the swap stays 15 by 15 after it.
				changedSplatPrototypes[i].metallic = terra.splatPrototypes[i].metallic;
				changedSplatPrototypes[i].smoothness = terra.splatPrototypes[i].smoothness;
				changedSplatPrototypes[i].tileSize = new Vector2(terra.splatPrototypes[i].tileSize.x, terra.splatPrototypes[i].tileSize.y);
				changedSplatPrototypes[i].tileOffset = new Vector2(terra.splatPrototypes[i].tileOffset.x, terra.splatPrototypes[i].tileOffset.y);
			}
			
			// The new layers reach the TerrainData only through this whole-array assignment.
			terra.splatPrototypes = changedSplatPrototypes;
			
			//---------------------------------------------
			//---------------------------------------------
			//change Trees
			int numberTreePrototypesCurrent = terra.treePrototypes.Length;
			TreePrototype[] changedTreePrototypes = new TreePrototype[numberTreePrototypesCurrent];
			for(int i=0;i<numberTreePrototypesCurrent;++i){
				changedTreePrototypes[i] = new TreePrototype();
				// Only the prefab changes per season. Placed tree instances refer to prototypes by
				// index, so keeping the count and order keeps each placed tree on its matching
				// seasonal prefab.
				changedTreePrototypes[i].prefab = this.Prototypes[i].go_Spring;
				changedTreePrototypes[i].bendFactor = terra.treePrototypes[i].bendFactor;
			}
			
			terra.treePrototypes = changedTreePrototypes;
			
			//---------------------------------------------
			
			//---------------------------------------------
			//change Details
			int numberDetailPrototypesCurrent = terra.detailPrototypes.Length;
			// Detail density is stored per layer index, so keeping the length and order leaves
			// painted details where they were.
			DetailPrototype[] changedDetailPrototypes = new DetailPrototype[numberDetailPrototypesCurrent];
			for(int i=0;i<numberDetailPrototypesCurrent;++i){
				changedDetailPrototypes[i] = new DetailPrototype();
				// Mesh and texture both switch per season. Size range, noise spread, colours,
				// usePrototypeMesh and renderMode are copied from the current detail prototype.
				changedDetailPrototypes[i].prototype = this.DetailPrototypes[i].go_Spring;
				changedDetailPrototypes[i].prototypeTexture = this.DetailPrototypes[i].Spring;
				changedDetailPrototypes[i].minWidth = terra.detailPrototypes[i].minWidth;
				changedDetailPrototypes[i].maxWidth = terra.detailPrototypes[i].maxWidth;
				changedDetailPrototypes[i].minHeight = terra.detailPrototypes[i].minHeight;
				changedDetailPrototypes[i].maxHeight = terra.detailPrototypes[i].maxHeight;
				changedDetailPrototypes[i].noiseSpread = terra.detailPrototypes[i].noiseSpread;
				changedDetailPrototypes[i].healthyColor = terra.detailPrototypes[i].healthyColor;
				changedDetailPrototypes[i].dryColor = terra.detailPrototypes[i].dryColor;
				changedDetailPrototypes[i].usePrototypeMesh = terra.detailPrototypes[i].usePrototypeMesh;
				changedDetailPrototypes[i].renderMode = terra.detailPrototypes[i].renderMode;
			}
			
			terra.detailPrototypes = changedDetailPrototypes;
			
			//---------------------------------------------
			
			//apply Changes
			myTerrain.Flush();
			// Comes after Flush, so the terrain rereads the prototype arrays that were just
			// assigned.
			terra.RefreshPrototypes ();
		}
		
		//if summer
		if(Base.season == Season.Summer){
			//---------------------------------------------
			//change Textures
			TerrainData terra = currentTerrainGO.GetComponent<TerrainCollider>().terrainData;
			Terrain myTerrain = currentTerrainGO.GetComponent<Terrain>();
			
			int numberSplatPrototypesCurrent = terra.splatPrototypes.Length;
			SplatPrototype[] changedSplatPrototypes = new SplatPrototype[numberSplatPrototypesCurrent];
			for(int i=0;i<numberSplatPrototypesCurrent;++i){
				changedSplatPrototypes[i] = new SplatPrototype();
				// The summer branch mirrors spring step for step and differs only in the seasonal
				// fields it reads, so a change to one branch must be repeated in the other three.
				changedSplatPrototypes[i].texture = this.SeasonTextures[i].Summer;
				if(terra.splatPrototypes[i].texture != null) changedSplatPrototypes[i].texture.wrapMode = terra.splatPrototypes[i].texture.wrapMode;
				changedSplatPrototypes[i].normalMap = this.SeasonTextures[i].Summer_Normalmap;
				if(terra.splatPrototypes[i].normalMap != null) changedSplatPrototypes[i].normalMap.wrapMode = terra.splatPrototypes[i].normalMap.wrapMode;
				changedSplatPrototypes[i].metallic = terra.splatPrototypes[i].metallic;
				changedSplatPrototypes[i].smoothness = terra.splatPrototypes[i].smoothness;
				changedSplatPrototypes[i].tileSize = new Vector2(terra.splatPrototypes[i].tileSize.x, terra.splatPrototypes[i].tileSize.y);
				changedSplatPrototypes[i].tileOffset = new Vector2(terra.splatPrototypes[i].tileOffset.x, terra.splatPrototypes[i].tileOffset.y);
			}
			
			terra.splatPrototypes = changedSplatPrototypes;
			
			//---------------------------------------------
			//---------------------------------------------
			//change Trees
			int numberTreePrototypesCurrent = terra.treePrototypes.Length;
			TreePrototype[] changedTreePrototypes = new TreePrototype[numberTreePrototypesCurrent];
			for(int i=0;i<numberTreePrototypesCurrent;++i){
				changedTreePrototypes[i] = new TreePrototype();
				// Summer prefab for tree prototype i; bendFactor is carried over as in spring.
				changedTreePrototypes[i].prefab = this.Prototypes[i].go_Summer;
				changedTreePrototypes[i].bendFactor = terra.treePrototypes[i].bendFactor;
			}
			
			terra.treePrototypes = changedTreePrototypes;
			
			//---------------------------------------------

			//---------------------------------------------
			//change Details
			int numberDetailPrototypesCurrent = terra.detailPrototypes.Length;
			DetailPrototype[] changedDetailPrototypes = new DetailPrototype[numberDetailPrototypesCurrent];
			for(int i=0;i<numberDetailPrototypesCurrent;++i){
				changedDetailPrototypes[i] = new DetailPrototype();
				// Summer mesh and texture for detail prototype i; all other detail settings are
				// copied from the current prototype.
				changedDetailPrototypes[i].prototype = this.DetailPrototypes[i].go_Summer;
				changedDetailPrototypes[i].prototypeTexture = this.DetailPrototypes[i].Summer;
				changedDetailPrototypes[i].minWidth = terra.detailPrototypes[i].minWidth;
				changedDetailPrototypes[i].maxWidth = terra.detailPrototypes[i].maxWidth;
				changedDetailPrototypes[i].minHeight = terra.detailPrototypes[i].minHeight;
				changedDetailPrototypes[i].maxHeight = terra.detailPrototypes[i].maxHeight;
				changedDetailPrototypes[i].noiseSpread = terra.detailPrototypes[i].noiseSpread;
				changedDetailPrototypes[i].healthyColor = terra.detailPrototypes[i].healthyColor;
				changedDetailPrototypes[i].dryColor = terra.detailPrototypes[i].dryColor;
				changedDetailPrototypes[i].usePrototypeMesh = terra.detailPrototypes[i].usePrototypeMesh;
				changedDetailPrototypes[i].renderMode = terra.detailPrototypes[i].renderMode;
			}
			
			terra.detailPrototypes = changedDetailPrototypes;
			
			//---------------------------------------------
			
			//apply Changes
			myTerrain.Flush();
			// Ends the summer branch; the autumn and winter checks then fail, and control reaches
			// the currentSeason update.
			terra.RefreshPrototypes ();
		}
		
		//if autumn
		if(Base.season == Season.Autumn){
			//---------------------------------------------
			//change Textures
			TerrainData terra = currentTerrainGO.GetComponent<TerrainCollider>().terrainData;
			Terrain myTerrain = currentTerrainGO.GetComponent<Terrain>();
			
			int numberSplatPrototypesCurrent = terra.splatPrototypes.Length;
			SplatPrototype[] changedSplatPrototypes = new SplatPrototype[numberSplatPrototypesCurrent];
			for(int i=0;i<numberSplatPrototypesCurrent;++i){
				changedSplatPrototypes[i] = new SplatPrototype();
				// The autumn branch does the same rebuild, reading Autumn and Autumn_Normalmap for
				// each splat layer.
				changedSplatPrototypes[i].texture = this.SeasonTextures[i].Autumn;
				if(terra.splatPrototypes[i].texture != null) changedSplatPrototypes[i].texture.wrapMode = terra.splatPrototypes[i].texture.wrapMode;
				changedSplatPrototypes[i].normalMap = this.SeasonTextures[i].Autumn_Normalmap;
				if(terra.splatPrototypes[i].normalMap != null) changedSplatPrototypes[i].normalMap.wrapMode = terra.splatPrototypes[i].normalMap.wrapMode;
				changedSplatPrototypes[i].metallic = terra.splatPrototypes[i].metallic;
				changedSplatPrototypes[i].smoothness = terra.splatPrototypes[i].smoothness;
				changedSplatPrototypes[i].tileSize = new Vector2(terra.splatPrototypes[i].tileSize.x, terra.splatPrototypes[i].tileSize.y);
				changedSplatPrototypes[i].tileOffset = new Vector2(terra.splatPrototypes[i].tileOffset.x, terra.splatPrototypes[i].tileOffset.y);
			}
			
			terra.splatPrototypes = changedSplatPrototypes;
			
			//---------------------------------------------
			//---------------------------------------------
			//change Trees
			int numberTreePrototypesCurrent = terra.treePrototypes.Length;
			TreePrototype[] changedTreePrototypes = new TreePrototype[numberTreePrototypesCurrent];
			for(int i=0;i<numberTreePrototypesCurrent;++i){
				changedTreePrototypes[i] = new TreePrototype();
				// Autumn prefab replaces tree prototype i.
				changedTreePrototypes[i].prefab = this.Prototypes[i].go_Autumn;
				changedTreePrototypes[i].bendFactor = terra.treePrototypes[i].bendFactor;
			}
			
			terra.treePrototypes = changedTreePrototypes;
			
			//---------------------------------------------

			//---------------------------------------------
			//change Details
			int numberDetailPrototypesCurrent = terra.detailPrototypes.Length;
			DetailPrototype[] changedDetailPrototypes = new DetailPrototype[numberDetailPrototypesCurrent];
			for(int i=0;i<numberDetailPrototypesCurrent;++i){
				changedDetailPrototypes[i] = new DetailPrototype();
				// Autumn mesh and texture for detail prototype i.
				changedDetailPrototypes[i].prototype = this.DetailPrototypes[i].go_Autumn;
				changedDetailPrototypes[i].prototypeTexture = this.DetailPrototypes[i].Autumn;
				changedDetailPrototypes[i].minWidth = terra.detailPrototypes[i].minWidth;
				changedDetailPrototypes[i].maxWidth = terra.detailPrototypes[i].maxWidth;
				changedDetailPrototypes[i].minHeight = terra.detailPrototypes[i].minHeight;
				changedDetailPrototypes[i].maxHeight = terra.detailPrototypes[i].maxHeight;
				changedDetailPrototypes[i].noiseSpread = terra.detailPrototypes[i].noiseSpread;
				changedDetailPrototypes[i].healthyColor = terra.detailPrototypes[i].healthyColor;
				changedDetailPrototypes[i].dryColor = terra.detailPrototypes[i].dryColor;
				changedDetailPrototypes[i].usePrototypeMesh = terra.detailPrototypes[i].usePrototypeMesh;
				changedDetailPrototypes[i].renderMode = terra.detailPrototypes[i].renderMode;
			}
			
			terra.detailPrototypes = changedDetailPrototypes;
			
			//---------------------------------------------
			
			//apply Changes
			myTerrain.Flush();
			terra.RefreshPrototypes ();
		}
		
		//if winter
		if(Base.season == Season.Winter){
			//---------------------------------------------
			//change Textures
			TerrainData terra = currentTerrainGO.GetComponent<TerrainCollider>().terrainData;
			Terrain myTerrain = currentTerrainGO.GetComponent<Terrain>();
			
			int numberSplatPrototypesCurrent = terra.splatPrototypes.Length;
			SplatPrototype[] changedSplatPrototypes = new SplatPrototype[numberSplatPrototypesCurrent];
			for(int i=0;i<numberSplatPrototypesCurrent;++i){
				changedSplatPrototypes[i] = new SplatPrototype();
				// The winter branch reads Winter and Winter_Normalmap, with the same index
				// matching as the other seasons.
				changedSplatPrototypes[i].texture = this.SeasonTextures[i].Winter;
				if(terra.splatPrototypes[i].texture != null) changedSplatPrototypes[i].texture.wrapMode = terra.splatPrototypes[i].texture.wrapMode;
				changedSplatPrototypes[i].normalMap = this.SeasonTextures[i].Winter_Normalmap;
				if(terra.splatPrototypes[i].normalMap != null) changedSplatPrototypes[i].normalMap.wrapMode = terra.splatPrototypes[i].normalMap.wrapMode;
				changedSplatPrototypes[i].metallic = terra.splatPrototypes[i].metallic;
				changedSplatPrototypes[i].smoothness = terra.splatPrototypes[i].smoothness;
				changedSplatPrototypes[i].tileSize = new Vector2(terra.splatPrototypes[i].tileSize.x, terra.splatPrototypes[i].tileSize.y);
				changedSplatPrototypes[i].tileOffset = new Vector2(terra.splatPrototypes[i].tileOffset.x, terra.splatPrototypes[i].tileOffset.y);
			}
			
			terra.splatPrototypes = changedSplatPrototypes;
			
			//---------------------------------------------
			//---------------------------------------------
			//change Trees
			int numberTreePrototypesCurrent = terra.treePrototypes.Length;
			TreePrototype[] changedTreePrototypes = new TreePrototype[numberTreePrototypesCurrent];
			for(int i=0;i<numberTreePrototypesCurrent;++i){
				changedTreePrototypes[i] = new TreePrototype();
				// Winter prefab replaces tree prototype i.
				changedTreePrototypes[i].prefab = this.Prototypes[i].go_Winter;
				changedTreePrototypes[i].bendFactor = terra.treePrototypes[i].bendFactor;
			}
			terra.treePrototypes = changedTreePrototypes;
			//---------------------------------------------

			//---------------------------------------------
			//change Details
			int numberDetailPrototypesCurrent = terra.detailPrototypes.Length;
			DetailPrototype[] changedDetailPrototypes = new DetailPrototype[numberDetailPrototypesCurrent];
			for(int i=0;i<numberDetailPrototypesCurrent;++i){
				changedDetailPrototypes[i] = new DetailPrototype();
				// Winter mesh and texture for detail prototype i.
				changedDetailPrototypes[i].prototype = this.DetailPrototypes[i].go_Winter;
				changedDetailPrototypes[i].prototypeTexture = this.DetailPrototypes[i].Winter;
				changedDetailPrototypes[i].minWidth = terra.detailPrototypes[i].minWidth;
				changedDetailPrototypes[i].maxWidth = terra.detailPrototypes[i].maxWidth;
				changedDetailPrototypes[i].minHeight = terra.detailPrototypes[i].minHeight;
				changedDetailPrototypes[i].maxHeight = terra.detailPrototypes[i].maxHeight;
				changedDetailPrototypes[i].noiseSpread = terra.detailPrototypes[i].noiseSpread;
				changedDetailPrototypes[i].healthyColor = terra.detailPrototypes[i].healthyColor;
				changedDetailPrototypes[i].dryColor = terra.detailPrototypes[i].dryColor;
				changedDetailPrototypes[i].usePrototypeMesh = terra.detailPrototypes[i].usePrototypeMesh;
				changedDetailPrototypes[i].renderMode = terra.detailPrototypes[i].renderMode;
			}
			
			terra.detailPrototypes = changedDetailPrototypes;
			
			//---------------------------------------------
			
			//apply Changes
			myTerrain.Flush();
			// Final refresh. The currentSeason assignment that follows marks this season as
			// applied, so Update does not rebuild it again on the next frame.
			terra.RefreshPrototypes ();
		}
		
		//End of changing TerrainData
		//set currentSeason
		this.currentSeason = Base.season;
	}
}
