/**************************************************
*
*   Logistics Error
*       Painting with a RaWImage
*
***************************************************
* Script_PaintOnTexture
*/

using UnityEngine;
using UnityEngine.UI;

using GameHelper;

/// <summary>
/// Lets the player paint on a RawImage by stamping texBrush onto a runtime texture along the mouse
/// path.
/// </summary>
public class Script_PaintOnTexture : MonoBehaviour
{
    [HideInInspector]
    public Texture2D tex;

    public Texture2D texBrush;

    public RawImage rawImage;

    public RectTransform rectTransform;

    // DEBUG
    private float debug_mousePosX = 0;
    private float debug_mousePosY = 0;
    private bool debug_isInRect = false;
    private float debug_finalPosInImageX = 0;
    private float debug_finalPosInImageY = 0;

    private float debug_finalPosInImageX_Before = 0;
    private float debug_finalPosInImageX_After = 0;

    private float debug_kotz = 0;



    private float finalPosInImageX = 0;
    private float finalPosInImageY = 0;

    private float lastFinalPosInImageX = 0;
    private float lastFinalPosInImageY = 0;

    private float texWidth = 0;
    private float texHeight = 0;
    private float texBrushWidth = 0;
    private float texBrushHeight = 0;

    [HideInInspector]
    public bool isLMBPressed = false;

    // Use this for initialization
    void Start()
    {
        isLMBPressed = false;

        // The texture is created before its size is cached, because eraseTex and Update read
        // texWidth and texHeight.
        createTextureAtRuntime();

        texWidth = tex.width;
        texHeight = tex.height;
        texBrushWidth = texBrush.width;
        texBrushHeight = texBrush.height;

        rawImage.texture = tex;
        eraseTex();
    }   // void Start()

    // Each opening of the box starts blank; the texture exists once Start has run.
    void OnEnable()
    {
        if (tex != null)
            eraseTex();
    }

    private void createTextureAtRuntime()
    {
        // The texture is fixed at 1920x1080 RGBA32 with mipmaps. GetPixels(0) in eraseTex reads
        // only mip level 0.
        tex = new Texture2D(1920, 1080, TextureFormat.RGBA32, true);
    }   // void createTextureAtRuntime()

    public void eraseTex()
    {
        Color[] myPixels = tex.GetPixels(0);
        //loop through the width of the texture 
        for (int x = 0; x < texWidth; x++)
        {
            //and through the height of the texture 
            for (int y = 0; y < texHeight; y++)
            {
                //and set the pixel to a color 
                myPixels[y * (int)texWidth + x] = Color.white;
            }
        }
        //assign all the new colours to the texture 
        tex.SetPixels(myPixels);
        //and apply the texture
        tex.Apply();
    }   // public void eraseTex() 


    // Update is called once per frame
    void Update()
    {
        if (Input.GetButtonDown("Fire1"))
            isLMBPressed = true;

        if (Input.GetButtonUp("Fire1"))
            isLMBPressed = false;


        Vector3 MousePosition = Input.mousePosition;
        debug_mousePosX = MousePosition.x;
        debug_mousePosY = MousePosition.y;

        float amousePosX = MousePosition.x;
        float amousePosY = MousePosition.y;

        // Converts the mouse position into texture pixels relative to the rect's position, scaled
        // by the rect's size. This assumes position is the rect's lower-left corner in screen
        // pixels.
        finalPosInImageX = (amousePosX - rectTransform.position.x) / rectTransform.sizeDelta.x * texWidth;
        finalPosInImageY = (amousePosY - rectTransform.position.y) / rectTransform.sizeDelta.y * texHeight;

        debug_finalPosInImageX_Before = finalPosInImageX;

        // Values are clamped to at least 1 so the stamp origin is never negative.
        if (finalPosInImageX < 1)
            finalPosInImageX = 1;
        if (finalPosInImageY < 1)
            finalPosInImageY = 1;

        // The rect's size is in units of the 1920x1080 layout that the canvas scales to the screen,
        // the mouse in screen pixels: this second scale by texture size over screen size turns the
        // screen pixels into the layout's, so the stroke stays under the cursor at any resolution.
        finalPosInImageX = finalPosInImageX * (texWidth / Screen.width);
        finalPosInImageY = finalPosInImageY * (texHeight / Screen.height);

        debug_kotz = texWidth / Screen.width;

        debug_finalPosInImageX_After = finalPosInImageX;

        debug_finalPosInImageX = finalPosInImageX;
        debug_finalPosInImageY = finalPosInImageY;

        if (amousePosX > rectTransform.position.x)
        {
            if (amousePosX < (rectTransform.position.x + rectTransform.sizeDelta.x))
            {
                if (amousePosY > rectTransform.position.y)
                {
                    if (amousePosY < (rectTransform.position.y + rectTransform.sizeDelta.y))
                    {
                        if (isLMBPressed)
                        {
                            // The stamp count computed from the stroke length is overridden by the
                            // fixed 50 just below.
                            int iMaxBrushesPerRow_X = (int)(Mathf.Abs(finalPosInImageX - lastFinalPosInImageX) / texBrushWidth);
                            int iMaxBrushesPerRow_Y = (int)(Mathf.Abs(finalPosInImageY - lastFinalPosInImageY) / texBrushHeight);
                            int iMaxBrushes = 0;

                            if (iMaxBrushesPerRow_X > iMaxBrushesPerRow_Y)
                                iMaxBrushes = iMaxBrushesPerRow_X + 1;
                            else
                                iMaxBrushes = iMaxBrushesPerRow_Y + 1;

                            iMaxBrushesPerRow_X = 50;
                            iMaxBrushesPerRow_Y = 50;
                            iMaxBrushes = 50;

                            // Stamps 50 copies from the previous frame's position up to, but not
                            // including, the current one. A fast stroke therefore leaves a dotted
                            // line.
                            for (int i = 0; i < iMaxBrushes; i++)
                            {
                                float amousePosX_interpolated = lastFinalPosInImageX + (i * (finalPosInImageX - lastFinalPosInImageX) / iMaxBrushes);
                                float amousePosY_interpolated = lastFinalPosInImageY + (i * (finalPosInImageY - lastFinalPosInImageY) / iMaxBrushes);

                                Color32[] mypixels = texBrush.GetPixels32(0);

                                // Stamps that would overrun the right or top edge are skipped,
                                // because SetPixels32 requires the block to fit inside the
                                // texture.
                                if (amousePosX_interpolated <= (texWidth - texBrushWidth) && amousePosY_interpolated <= (texHeight - texBrushHeight))
                                    tex.SetPixels32((int)amousePosX_interpolated, (int)amousePosY_interpolated, (int)texBrushWidth, (int)texBrushHeight, mypixels);
                            }

                            tex.Apply();

                            debug_isInRect = true;
                        } // if (isLMBPressed)
                    }
                    else
                        debug_isInRect = false;
                }
                else
                    debug_isInRect = false;
            }
            else
                debug_isInRect = false;
        }
        else
            debug_isInRect = false;
        
        // The previous position updates every frame, even outside the rect, so a stroke starting
        // after the cursor moved does not jump from an old point.
        lastFinalPosInImageX = finalPosInImageX;
        lastFinalPosInImageY = finalPosInImageY;
    }
}
