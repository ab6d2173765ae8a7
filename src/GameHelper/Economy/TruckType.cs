/*
 * Describes a truck category with a translatable name and two lists of allowed trailer and good
 * types. Both lists start empty and are filled from outside this class. The constructor hooks the
 * language change event and applies the current language at once. Four linear scans return either
 * a list position or the element itself.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameHelper.Economy
{
public class TruckType {
	public int id;
	public string name;
	public string eco_name;	
	public string desc;
	public List<AllowedTrailerType> listAllowedTrailerType;
	public List<AllowedGoodType> listAllowedGoodType;

	private int eco_name_Index;

	// constructor
	public TruckType(	int id, string name, string eco_name, string desc) {
		this.id = id;
		this.name = name;	
		this.eco_name = eco_name; // economy system constant name (for sprache)	
		this.desc = desc;
		this.listAllowedTrailerType = new List<AllowedTrailerType>();
		this.listAllowedGoodType = new List<AllowedGoodType>();
		
		// link with language files
		Language.OnLanguageChanged += OnLanguageChanged;
		OnLanguageChanged( Language.getCurrentLanguageIndex() );
	}

	// language changed
	public void OnLanguageChanged( int languageIndex ) {
		LanguageData languageData = Language.listLanguageData[languageIndex];
		eco_name_Index = EcoSystem.getEcoIndexByEcoConstant( languageIndex, eco_name );

		if(eco_name_Index >= 0) {
			name = languageData.listEcoConstant[ eco_name_Index ].langTranslation;
		}
	}
		    
    /// <summary>
    /// Returns the position of the first trailer entry whose id matches, or -1. The position stays
    /// valid only while listAllowedTrailerType is unchanged.
    /// </summary>
    public int getAllowedTrailerTypeIndexByID(int allowedTrailerTypeID) {
		int	listCount = listAllowedTrailerType.Count;
		for (int i = 0; i < listCount; i++) {
			AllowedTrailerType tr = listAllowedTrailerType[ i ];
			if(tr.id == allowedTrailerTypeID) {
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Same scan as the index lookup, but it returns the entry itself, or null when none matches.
	/// </summary>
	public AllowedTrailerType getAllowedTrailerTypeByID(int allowedTrailerTypeID) {
		int	listCount = listAllowedTrailerType.Count;
		for (int i = 0; i < listCount; i++) {
			AllowedTrailerType tr = listAllowedTrailerType[ i ];
			if(tr.id == allowedTrailerTypeID) {
				return tr;
			}
		}
		return null;
	}		

	/// <summary>
	/// Linear search by the allowed good type; returns the first matching position, or -1 when none matches.
	/// </summary>
	public int getAllowedGoodTypeIndexByID(int allowedGoodTypeID) {
		int	listCount = listAllowedGoodType.Count;
		for (int i = 0; i < listCount; i++) {
			AllowedGoodType gd = listAllowedGoodType[ i ];
			if(gd.goodTypeID == allowedGoodTypeID) {
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// This scan compares each entry's id field, while getAllowedGoodTypeIndexByID compares
	/// goodTypeID. The two methods therefore search by different keys for the same argument.
	/// </summary>
	public AllowedGoodType getAllowedGoodTypeByID(int allowedGoodTypeID) {
		int	listCount = listAllowedGoodType.Count;
		for (int i = 0; i < listCount; i++) {
			AllowedGoodType gd = listAllowedGoodType[ i ];
			if(gd.id == allowedGoodTypeID) {
				return gd;
			}
		}
		return null;
	}	
}
}
