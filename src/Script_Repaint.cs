/*
 * Puts the textures held by script_Main onto a truck and its superstructure, and shows a render
 * camera while the repaint list menu is open. setPainting runs once in Start and again whenever
 * GameHelper.Repaint raises OnRepaintChanged. The menu's show and hide events switch the camera on
 * and off. The textures are set on shared materials, so every renderer using those materials
 * changes with them.
 */
using UnityEngine;
using SickscoreGames.HUDNavigationSystem;

public class Script_Repaint : MonoBehaviour
{
    // PROPERTIES //
    public GameObject renderCam;
    public TruckBrandProduct truckBrandProduct;
    public MeshRenderer meshRenderer_Truck;
    public MeshRenderer meshRenderer_Superstructure;

    // SUBCLASS //
    public enum TruckBrandProduct
    {
        MAN_TGX_2016,
        Scania_R_2013
    }
    
    // METHODS //
    void Awake()
    {
        // The handler is registered in Awake, so repaint events reach this object from the start.
        GameHelper.Repaint.OnRepaintChanged += new GameHelper.delegate_OnRepaintChanged(setPainting);
    }

    // Start is called before the first frame update
    void Start()
    {
        GameHelper.Base.script_Menu_Company_Vehicles.OnMenuCompany_Vehicles_ListRepaints_Show +=
                new GameHelper.delegate_OnMenuCompany_Vehicles_ListRepaints_Show(activateRenderCam);

        GameHelper.Base.script_Menu_Company_Vehicles.OnMenuCompany_Vehicles_ListRepaints_Hide +=
                new GameHelper.delegate_OnMenuCompany_Vehicles_ListRepaints_Hide(deactivateRenderCam);

        // The textures are applied once at start, so the truck is painted before any repaint event
        // arrives.
        setPainting();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The null checks let this component work on objects that have no render camera.
    /// </summary>
    public void activateRenderCam()
    {
        if (renderCam != null)
        {
            renderCam.SetActive(true);
        }
    }

    public void deactivateRenderCam()
    {
        if (renderCam != null)
        {
            renderCam.SetActive(false);
        }
    }

    public void setPainting()
    {
        // standard
        if (meshRenderer_Truck != null)
        {
            // A renderer with no materials is skipped. Otherwise sharedMaterial is the first slot.
            int materialCount = meshRenderer_Truck.sharedMaterials.Length;
            if (materialCount > 0)
            {
                Material material = meshRenderer_Truck.sharedMaterial;
                Material material2 = null;
                // The second material slot, when present, gets the same texture as the first.
                if (materialCount > 1) material2 = meshRenderer_Truck.sharedMaterials[1];

                // The texture is chosen by the truckBrandProduct set on this component.
                if (truckBrandProduct == TruckBrandProduct.MAN_TGX_2016)
                {
                    material.mainTexture = GameHelper.Base.script_Main.tex_MAN_TGX_2016;
                    if (material2 != null) material2.mainTexture = GameHelper.Base.script_Main.tex_MAN_TGX_2016;
                }
                if (truckBrandProduct == TruckBrandProduct.Scania_R_2013)
                {
                    material.mainTexture = GameHelper.Base.script_Main.tex_Scania_R_2013;
                    if (material2 != null) material2.mainTexture = GameHelper.Base.script_Main.tex_Scania_R_2013;
                }
            }
        }
        if (meshRenderer_Superstructure != null)
        {
            int materialCount = meshRenderer_Superstructure.sharedMaterials.Length;
            if (materialCount > 0)
            {
                Material material = meshRenderer_Superstructure.sharedMaterial;

                // The superstructure uses only its first material.
                material.mainTexture = GameHelper.Base.script_Main.tex_Superstructure;
            }
        }
    }
}
