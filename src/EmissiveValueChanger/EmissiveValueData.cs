/*
 * Serializable settings for Script_EmissiveValueChanger: each EmissiveValueData gives a date and
 * hour window plus min and max emission strength and color, and materialList pairs one material
 * with its entries.
 */
using System;
using UnityEngine;

namespace EmissiveValueChanger
{
	[Serializable]
	public class EmissiveValueData
	{
		public string Desc;
		public int month_from;
		public int month_to;
		public int day_from;
		public int day_to;
		public int hour_from;
		public int hour_to;
		public bool useOnlyHours;

		public float minEmissiveValue;
		public Color minEmissiveColor;
		public float maxEmissiveValue;
		public Color maxEmissiveColor;
	}

	[Serializable]
	public class materialList
	{
		public string Desc;
		public Material material;
		public EmissiveValueData[] emissiveValueData;
	}
}
