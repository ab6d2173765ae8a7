/*
 * Describes a purchasable driver licence. The constructor copies its arguments, loads the logo
 * sprite, then subscribes to the language change event and calls the handler once, so name is
 * translated at once. Later switches replace name with the translation found for eco_name.
 */
using UnityEngine;

namespace GameHelper.Economy
{
public class DriverLicence {
	public int id;
	public string name;
	public string eco_name;
	public int price;
	public string spriteLogoPath;
	public int spriteLogoPath_ContentSourceID;
	public string desc;
	public Sprite spriteLogo;
	
	private int eco_name_Index;
		
	// constructor
	public DriverLicence(	int id,	string name,	string eco_name,	string spriteLogoPath,	int spriteLogoPath_ContentSourceID,		int price,	string desc ) {
	this.id = id;
	this.name = name;
	this.eco_name = eco_name;	
	this.price = price;	
	this.spriteLogoPath = spriteLogoPath;	
	this.spriteLogoPath_ContentSourceID = spriteLogoPath_ContentSourceID;	
	this.desc = desc;
	// load sprites
	if(spriteLogoPath_ContentSourceID == 0) {
		spriteLogo = Resources.Load<Sprite>( spriteLogoPath );			
	}
	// mods
	if(spriteLogoPath_ContentSourceID == 1) {
		spriteLogo = Resources.Load<Sprite>( spriteLogoPath );			
	}
	// generic
	if(spriteLogoPath_ContentSourceID == 2) {
		spriteLogo = Resources.Load<Sprite>( spriteLogoPath );			
	}

	// link with language files
	Language.OnLanguageChanged += OnLanguageChanged;
	OnLanguageChanged( Language.getCurrentLanguageIndex() );
}	
	
	// language changed
	public void OnLanguageChanged( int languageIndex ) {
		LanguageData languageData = Language.listLanguageData[languageIndex];
		eco_name_Index = EcoSystem.getEcoIndexByEcoConstant( languageIndex, eco_name );

		// A negative index means eco_name has no entry for this language, and name keeps its
		// previous value.
		if(eco_name_Index >= 0) {
			name = languageData.listEcoConstant[ eco_name_Index ].langTranslation;
		}
	}				
}	
// DriverLicence end
}
