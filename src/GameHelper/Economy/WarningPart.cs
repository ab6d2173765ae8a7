/*
 * Holds one warning with an id, a description and a name that is replaced by the current
 * language's translation of warning_name. The constructor hooks the language change event and
 * calls the handler once immediately.
 */
using UnityEngine;

namespace GameHelper.Economy
{
public class WarningPart {
	public int id;
	public string name;
	public string warning_name;
	public string desc;
	
	private int warning_name_Index;
	
	// constructor
	public WarningPart(int id, string name, string warning_name, string desc) {
		this.id = id;
		this.name = name;	
		this.warning_name = warning_name;	
		this.desc = desc;	
				
		// link with language files
		Language.OnLanguageChanged += OnLanguageChanged;
		OnLanguageChanged( Language.getCurrentLanguageIndex() );
	}	
	
	// language changed
	public void OnLanguageChanged( int languageIndex ) {
		LanguageData languageData = Language.listLanguageData[languageIndex];
		warning_name_Index = EcoSystem.getTutIndexByWarningConstant( languageIndex, warning_name );

		// A negative index from the warning lookup keeps the previous name.
		if(warning_name_Index >= 0) {
			name = languageData.listWarningConstant[ warning_name_Index ].langTranslation;
		}
	}				
}	
// WarningPart end
}
