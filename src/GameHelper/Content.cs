/*
 * Loads shared assets from Resources and subscribes to language changes. font_Normal stays null
 * until init runs, and then it points to the arial font.
 */
using UnityEngine;
using System;

namespace GameHelper
{
	public static class Content
	{
		private static Font arialFont;
		public static Font font_Normal;

		public static void init()
		{
			Language.OnLanguageChanged += OnLanguageChanged;

			init_Fonts();
			init_Materials();
			init_Textures();

			//init with install language
			font_Normal = arialFont;
		}

		private static Font loadFont(string path)
		{
			// Reading asset right away makes the load finish before returning, so it is
			// effectively synchronous. The as cast yields null for a missing path or a wrong type.
			return Resources.LoadAsync<Font>(path).asset as Font;
		}

		private static Material loadMaterial(string path)
		{
			return Resources.LoadAsync<Material>(path).asset as Material;
		}

		private static Texture loadTexture(string path)
		{
			return Resources.LoadAsync<Texture>(path).asset as Texture;
		}

		
		/// <summary>
		/// The language was changed (setLanguage called in LanguageSet)
		/// </summary>
		/// <param name="languageIndex"></param>
		public static void OnLanguageChanged(Int32 languageIndex)
		{
		}

		private static void init_Fonts()
		{
			arialFont = loadFont("Fonts/arial");
		}

		private static void init_Materials()
		{
		}

		private static void init_Textures()
		{
		}
	}
}
