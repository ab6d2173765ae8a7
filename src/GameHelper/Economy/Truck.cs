/*
 * Describes one buyable truck model: price, load and tow limits, a prefab path, type IDs and two
 * sprites. The constructor copies every argument and loads the brand logo and big preview sprites.
 * It then subscribes to the language change event and calls the handler once, so name and
 * ingameDesc reflect the current language from the start and on every later switch.
 */
using UnityEngine;

namespace GameHelper.Economy
{
public class Truck {
	public int id;
	public string name;
	public string eco_name;
	public string ingameDesc;
	public string eco_ingameDesc;
	public string desc;
	public float price;
	public int maxLoadCapacity;
	public int maxTowMass;
	public string pathPrefab_Truck;
	public int Truck_ContentSourceID;
	public int generalTruckTypeID;
	public string spriteBrandLogo_Path;
	public int spriteBrandLogo_ContentSourceID;
	public Sprite spriteBrandLogo;
	public string spriteBigPreview_Path;
	public int spriteBigPreview_ContentSourceID;
	public Sprite spriteBigPreview;
	public int TruckTypeID;
	
	private int eco_name_Index;
	private int eco_ingameDesc_Index;
	
	public Truck(
        int		id,
		string	name,	
		string	eco_name,	
		string	ingameDesc,	
		string	eco_ingameDesc,	
		string	desc,	
		float	price,	
		int		maxLoadCapacity,	
		int		maxTowMass,	
		string	pathPrefab_Truck,	
		int		Truck_ContentSourceID,
		int		generalTruckTypeID,	
		string	spriteBrandLogo_Path,	
		int		spriteBrandLogo_ContentSourceID,	
		string	spriteBigPreview_Path,	
		int		spriteBigPreview_ContentSourceID,	
		int		truckTypeID
		) {
		this.id = id;
		this.name = name;
		this.eco_name = eco_name;
		this.ingameDesc = ingameDesc;
		this.eco_ingameDesc = eco_ingameDesc;
		this.desc = desc;
		this.price = price;
		this.maxLoadCapacity = maxLoadCapacity;
		this.maxTowMass = maxTowMass;
		this.pathPrefab_Truck = pathPrefab_Truck;
		this.Truck_ContentSourceID = Truck_ContentSourceID;
		this.generalTruckTypeID = generalTruckTypeID;
		this.spriteBrandLogo_Path = spriteBrandLogo_Path;
		this.spriteBrandLogo_ContentSourceID = spriteBrandLogo_ContentSourceID;
		this.spriteBigPreview_Path = spriteBigPreview_Path;
		this.spriteBigPreview_ContentSourceID = spriteBigPreview_ContentSourceID;
		// The lowercase parameter truckTypeID is stored in TruckTypeID, kept apart from
		// generalTruckTypeID; neither is resolved against anything in this class.
		this.TruckTypeID = truckTypeID;
		// load sprites
		if(spriteBrandLogo_ContentSourceID == 0) {
			spriteBrandLogo = Resources.Load<Sprite>( spriteBrandLogo_Path );			
		}
		if(spriteBrandLogo_ContentSourceID == 1) { // trucks mod
			spriteBrandLogo = Resources.Load<Sprite>( spriteBrandLogo_Path );			
		}
		if(spriteBrandLogo_ContentSourceID == 2) { // generic
			spriteBrandLogo = Resources.Load<Sprite>( spriteBrandLogo_Path );			
		}
		
		if(spriteBigPreview_ContentSourceID == 0) {
				spriteBigPreview = Resources.Load<Sprite>( spriteBigPreview_Path );			
		}
		if(spriteBigPreview_ContentSourceID == 1) { // trucks mod
				spriteBigPreview = Resources.Load<Sprite>( spriteBigPreview_Path );			
		}
		if(spriteBigPreview_ContentSourceID == 2) { // generic
				spriteBigPreview = Resources.Load<Sprite>( spriteBigPreview_Path );			
		}

		// link with language files
		Language.OnLanguageChanged += OnLanguageChanged;
		OnLanguageChanged( Language.getCurrentLanguageIndex() );
	}	
	
	// language changed
	public void OnLanguageChanged( int languageIndex ) {
		LanguageData languageData = Language.listLanguageData[languageIndex];
		eco_name_Index = EcoSystem.getEcoIndexByEcoConstant( languageIndex, eco_name );
		eco_ingameDesc_Index = EcoSystem.getEcoIndexByEcoConstant( languageIndex, eco_ingameDesc );

		if(eco_name_Index >= 0) {
			name = languageData.listEcoConstant[ eco_name_Index ].langTranslation;
		}
		if(eco_ingameDesc_Index >= 0) {
			ingameDesc = languageData.listEcoConstant[ eco_ingameDesc_Index ].langTranslation;
		}
	}				
}	
// truck end
}
