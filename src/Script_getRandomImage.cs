using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a random image from the shared list on the RawImage at start.
/// </summary>
public class Script_getRandomImage : MonoBehaviour
{
    // PROPERTIES //
    public RawImage rawImage;

    // METHODS //
    void Awake()
    {

    }

    // Start is called before the first frame update
    void Start()
    {
        int imageCount = GameHelper.Base.script_Main.randomImages.Length;
        if (imageCount > 0)
        {
            // The integer overload excludes the upper bound, so num lies in 0..imageCount-1.
            int num = Random.Range(0, imageCount);
            rawImage.texture = GameHelper.Base.script_Main.randomImages[num].image;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
