using UnityEngine;
using System;

using GameHelper;

namespace LightIntensityChanger {
		//define dataset for LightIntensityChanger in inspector
	[Serializable]
	public class LightIntensityData{
			public String Desc;
			
			//date values
			public int month_from;
			public int month_to;
			public int day_from;
			public int day_to;
			public int hour_from;
			public int hour_to;

			//type of dateset
			public bool useOnlyHours;
			
			//for light intensity of streetlight
			public float minLightIntensity_StreetLight;
			public float maxLightIntensity_StreetLight;

		//for light intensity of trafficlight
			public float minLightIntensity_TrafficLight;
			public float maxLightIntensity_TrafficLight;

		//for light intensity of vehicle AI lights
			public float minLightIntensity_VehicleAILight;
			public float maxLightIntensity_VehicleAILight;

			//for light range
			public float minLightRange;
			public float maxLightRange;

			//for light color
			public Color minLightColor;
			public Color maxLightColor;
			
			//current variables
			public float intensityStreetLight;
			public float intensityTrafficLight;
			public float intensityAIVehicleLight;
	}
}

//just helper class for key/value
public class LightDataForIntensity{
	public Light light;
	public GameHelper.LightType lightType;
	public float fadeProgress;
	
	public LightDataForIntensity(Light light, GameHelper.LightType lightType){
		this.light = light;
		this.lightType = lightType;
		this.fadeProgress = 0.0f;
	}
}
