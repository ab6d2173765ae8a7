/*
 * Three identically shaped holders pair a langConstant key with its langTranslation text. Language
 * appends one of them per LangEco, LangTut or LangWarning element, in file order, to the matching
 * list of a LanguageData.
 */
using UnityEngine;

namespace GameHelper
{
	public class EcoConstant
	{
		public string langConstant;
		public string langTranslation;

		public EcoConstant(string langConstant, string langTranslation)
		{
			this.langConstant = langConstant;
			this.langTranslation = langTranslation;
		}
	}

	public class TutConstant
	{
		public string langConstant;
		public string langTranslation;
		
		public TutConstant(string langConstant, string langTranslation)
		{
			this.langConstant = langConstant;
			this.langTranslation = langTranslation;
		}
	}

	public class WarningConstant
	{
		public string langConstant;
		public string langTranslation;
		
		public WarningConstant(string langConstant, string langTranslation)
		{
			this.langConstant = langConstant;
			this.langTranslation = langTranslation;
		}
	}
}
