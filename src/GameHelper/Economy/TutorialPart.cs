/*
 * Holds one tutorial step with a title and up to two actions, each with a use flag, a translation
 * key and an input constant. The constructor stores them and hooks the language change event. It
 * calls the handler right away, so the title and action labels are translated immediately and
 * refreshed on later switches.
 */
using UnityEngine;

namespace GameHelper.Economy
{
public class TutorialPart {
	public int id;
	public string name;
	public string tut_name;
	public bool useIt_action0;
	public string tut_name_action0;
	/// <summary>
	/// Not set by the constructor. It stays null until the handler finds a translation for
	/// tut_name_action0, and name_action1 behaves the same way.
	/// </summary>
	public string name_action0;
	public string rewiredConstant_action0;
	public bool useIt_action1;
	public string tut_name_action1;
	public string name_action1;
	public string rewiredConstant_action1;
	public string desc;
	
	private int tut_name_Index;
	private int tut_name_action0_Index;
	private int tut_name_action1_Index;
	
	// constructor
	public TutorialPart(int id, string name, string tut_name, bool useIt_action0, string tut_name_action0, string rewiredConstant_action0, bool useIt_action1, string tut_name_action1, string rewiredConstant_action1,   string desc) {
		this.id = id;
		this.name = name;	
		this.tut_name = tut_name;	
		this.useIt_action0 = useIt_action0;	
		this.tut_name_action0 = tut_name_action0;	
		this.rewiredConstant_action0 = rewiredConstant_action0;	
		this.useIt_action1 = useIt_action1;	
		this.tut_name_action1 = tut_name_action1;	
		this.rewiredConstant_action1 = rewiredConstant_action1;	
		this.desc = desc;	
				
		// link with language files
		Language.OnLanguageChanged += OnLanguageChanged;
		OnLanguageChanged( Language.getCurrentLanguageIndex() );
	}	
	
	// language changed
	public void OnLanguageChanged( int languageIndex ) {
		LanguageData languageData = Language.listLanguageData[languageIndex];
		tut_name_Index = EcoSystem.getTutIndexByTutConstant( languageIndex, tut_name );
		tut_name_action0_Index = EcoSystem.getTutIndexByTutConstant( languageIndex, tut_name_action0 );
		tut_name_action1_Index = EcoSystem.getTutIndexByTutConstant( languageIndex, tut_name_action1 );

		if(tut_name_Index >= 0) {
			name = languageData.listTutConstant[ tut_name_Index ].langTranslation;
		}
		if(tut_name_action0_Index >= 0) {
			name_action0 = languageData.listTutConstant[ tut_name_action0_Index ].langTranslation;
		}
		if(tut_name_action1_Index >= 0) {
			name_action1 = languageData.listTutConstant[ tut_name_action1_Index ].langTranslation;
		}
	}				
}	
// TutorialPart end
}
