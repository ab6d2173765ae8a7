/*
 * Changes the main texture of a set of materials to match GameHelper.Base.season. Each SeasonData
 * pairs one material with a texture for each of the four seasons. Update compares the current
 * season with the last one applied. Only on a change does it set the matching texture on every
 * entry's material.
 */
using UnityEngine;

namespace SeasonMaterialChanger
{
[System.Serializable]
public class SeasonData
{
    // PROPERTIES //
    public string Desc;
    public Material material;
    public Texture textureSpring;
    public Texture textureSummer;
    public Texture textureAutumn;
    public Texture textureWinter;
}
}

public class Script_SeasonMaterialChanger : MonoBehaviour
{
    // PROPERTIES //
    public SeasonMaterialChanger.SeasonData[] seasonData;

    // FIELDS //
    private GameHelper.Season currentSeason;

    // METHODS //
    // Start is called before the first frame update
    void Start()
    {
        // Starting at None means the first Update with a real season applies its textures.
        currentSeason = GameHelper.Season.None;
    }

    // Update is called once per frame
    void Update()
    {
        // Textures are assigned only when the season differs from the last one applied.
        if (currentSeason != GameHelper.Base.season)
        {
            int seasonDataCount = seasonData.Length;
            for (int z = 0; z < seasonDataCount; z++)
            {
                if (GameHelper.Base.season == GameHelper.Season.Spring)
                {
                    // The texture is set on the material asset itself, so every renderer using
                    // that material changes too.
                    seasonData[z].material.mainTexture = seasonData[z].textureSpring;
                    // currentSeason is updated inside the loop. With an empty seasonData, or a
                    // season other than the four, it never changes, and the comparison runs again
                    // each frame.
                    currentSeason = GameHelper.Season.Spring;
                }
                if (GameHelper.Base.season == GameHelper.Season.Summer)
                {
                    seasonData[z].material.mainTexture = seasonData[z].textureSummer;
                    currentSeason = GameHelper.Season.Summer;
                }
                if (GameHelper.Base.season == GameHelper.Season.Autumn)
                {
                    seasonData[z].material.mainTexture = seasonData[z].textureAutumn;
                    currentSeason = GameHelper.Season.Autumn;
                }
                if (GameHelper.Base.season == GameHelper.Season.Winter)
                {
                    seasonData[z].material.mainTexture = seasonData[z].textureWinter;
                    currentSeason = GameHelper.Season.Winter;
                }
            }
        }
    }
}
