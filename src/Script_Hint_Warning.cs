/*
 * Shows one warning at a time in a persistent panel, picked each frame from
 * EcoSystem.listWarningParts. Update hides the panel, then tests each warning part in list order
 * with the checkConditionN matching its id; the first check that holds calls show, which stores
 * the id, sets shouldBeDisplayed and writes the part name, and the loop ends. The checks read
 * Script_TruckFeatures, Drivetrain or the profile's bought trucks and trailers for the controlled
 * object. The panel then stays up only while the warning option is on and input is in the
 * DuringGaming action map.
 */
using UnityEngine;
using UnityEngine.UI;

using GamePlay;
using GameHelper;
using GameHelper.Economy;

/// <summary>
/// Awake registers it as Base.script_Hint_Warning, so other code can reach it through that static
/// field.
/// </summary>
public class Script_Hint_Warning : MonoBehaviour 
{
    public GameObject mainPanel;
    public Text text_WarningPart_Name;
    /// <summary>
    /// -1 until show first runs; hide leaves it unchanged, so a language change refreshes the last
    /// warning's name.
    /// </summary>
    int currentWarningPartID;
    [HideInInspector]
    public bool shouldBeDisplayed;

    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
        Base.script_Hint_Warning = this;

        Language.OnLanguageChanged += OnLanguageChanged;

        currentWarningPartID = -1;

        changeLook();

        hide();
    }
    
    void Start () 
    {		
	}
	
	public void Update () 
    {
        // Reset every frame so a warning vanishes once its condition stops holding; a matching
        // check shows it again below.
        hide();

        // Earlier list entries take priority; ids other than 0 to 5 never match a branch.
        int count = EcoSystem.listWarningParts.Count;

        for (int i = 0; i < count; i++)
        {
            WarningPart warningPart = EcoSystem.listWarningParts[i];
            int id = warningPart.id;

            // Engine OFF //
            if (id == 0 && checkCondition0(0))
            {
                break;
            }

            else if (id == 1 && checkCondition1(1))
            {
                break;
            }
            // Fuel empty //
            else if (id == 2 && checkCondition2(2))
            {
                break;
            }
            // AdBlue empty //
            else if (id == 3 && checkCondition3(3))
            {
                break;
            }
            // Brake Pressure to low //
            else if (id == 4 && checkCondition4(4))
            {
                break;
            }
            // Trailer support is Down //
            else if (id == 5 && checkCondition5(5))
            {
                break;
            }
        }

        // Switches the panel off outside the DuringGaming action map or with the warning option
        // off, even if a check just activated it.
        if (shouldBeDisplayed && Optionsfile.showWarning)
        {
            if (Base.script_Manager_Input.currentActionMap == ActionMap.DuringGaming)
            {
                if (!mainPanel.activeSelf)
                {
                    mainPanel.SetActive(true);
                }
            }
            else
            {
                if (mainPanel.activeSelf)
                {
                    mainPanel.SetActive(false);
                }
            }
        }
        else
        {
            if (mainPanel.activeSelf)
            {
                mainPanel.SetActive(false);
            }
        }
    }

    public void OnLanguageChanged(int languageIndex)
    {
        updateValueDisplay();
    }

    public void changeLook()
    {
    }

    /// <summary>
    /// Takes effect only with a loaded profile and the warning option on; otherwise the panel is
    /// hidden instead.
    /// </summary>
    public void show(int warningPartID)
    {
        if (Base.Profiles != null && Optionsfile.showWarning)
        {
            mainPanel.SetActive(true);
            shouldBeDisplayed = true;

            changeLook();

            currentWarningPartID = warningPartID;

            updateValueDisplay();
        }
        else
        {
            hide();
        }
    }

    public void hide()
    {
        shouldBeDisplayed = false;
        mainPanel.SetActive(false);
    }

    void updateValueDisplay()
    {
        // A null lookup result blanks the name text.
        WarningPart warningPart = EcoSystem.getWarningPartByID(currentWarningPartID);

        if (warningPart != null)
        {
            text_WarningPart_Name.text = warningPart.name;
        }
        else
        {
            text_WarningPart_Name.text = string.Empty;
        }
    }

    /// <summary>
    /// Holds when Fahrbereich.State is anything but 2 and rpm is exactly 0.
    /// </summary>
    bool checkCondition0(int warningID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();
            Drivetrain script_Drivetrain = Base.script_StreamingHandler.controlObject.GetComponent<Drivetrain>();

            if (script_TruckFeatures != null && script_Drivetrain != null && script_TruckFeatures.Fahrbereich.State != 2 && script_Drivetrain.rpm == 0)
            {
                show(warningID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Holds when Fahrbereich.State is 0 or 4 while rpm is above 0.
    /// </summary>
    bool checkCondition1(int warningID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();
            Drivetrain script_Drivetrain = Base.script_StreamingHandler.controlObject.GetComponent<Drivetrain>();

            if (script_TruckFeatures != null && script_Drivetrain != null && (script_TruckFeatures.Fahrbereich.State == 0 || script_TruckFeatures.Fahrbereich.State == 4) && script_Drivetrain.rpm > 0)
            {
                show(warningID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Adds currentFuel over every fuel tank and warns when the total is below 50. Example: tanks
    /// holding 30 and 15 sum to 45, which warns; 30 and 25 sum to 55, which does not. A drivetrain
    /// with no tanks sums to 0 and warns.
    /// </summary>
    bool checkCondition2(int warningID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Drivetrain script_Drivetrain = Base.script_StreamingHandler.controlObject.GetComponent<Drivetrain>();

            if(script_Drivetrain != null)
            {
                int fuelTankCount = script_Drivetrain.fuelTanks.Length;
                float currentFuel = 0f;

                for(int i=0; i<fuelTankCount; i++)
                {
                    currentFuel += script_Drivetrain.fuelTanks[i].currentFuel;
                }

                if (currentFuel < 50)
                {
                    show(warningID);
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Warns when AdBlueVorrat.currentAdBlue is below 5.
    /// </summary>
    bool checkCondition3(int warningID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();

            if (script_TruckFeatures != null && script_TruckFeatures.AdBlueVorrat.currentAdBlue < 5)
            {
                show(warningID);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Warns when Druckluftsystem.systemPressure is below 8; at exactly 8 there is no warning.
    /// </summary>
    bool checkCondition4(int warningID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();

            if (script_TruckFeatures != null )
            {
                float systemPressure = script_TruckFeatures.Druckluftsystem.systemPressure;

                if(systemPressure < 8)
                {
                    show(warningID);
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Finds the bought truck whose goTruck is this truck's game object, then the trailer at its
    /// currentBoughtTrailerIndex; a negative index skips the trailer lookup. Warns when that
    /// trailer's drawBar carries Script_TrailerSupports that are down or moving down while
    /// Fahrbereich.State is not 2 and Zuendung.State is above 1.
    /// </summary>
    bool checkCondition5(int warningID)
    {
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
        {
            Script_TruckFeatures script_TruckFeatures = Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();

            if (script_TruckFeatures != null)
            {
                int listBoughtTrucksCount = Base.Profiles.listBoughtTrucks.Count;

                for(int i=0; i<listBoughtTrucksCount; i++)
                {
                    BoughtTruck boughtTruck = Base.Profiles.listBoughtTrucks[i];

                    if(boughtTruck.goTruck == script_TruckFeatures.gameObject)
                    {
                        if(boughtTruck.currentBoughtTrailerIndex >= 0)
                        {
                            // The index must lie within listBoughtTrailer; the returned entry is
                            // checked for null before its drawBar is used.
                            BoughtTrailer boughtTrailer = Base.Profiles.listBoughtTrailer[boughtTruck.currentBoughtTrailerIndex];

                            if (boughtTrailer != null) 
                            {
                                Script_TrailerSupports script_TrailerSupports = boughtTrailer.drawBar.GetComponent<Script_TrailerSupports>();

                                if (script_TrailerSupports != null)
                                {
                                    TrailerSupportsState trailerSupportState = script_TrailerSupports.trailerSupportState;

                                    if(trailerSupportState == TrailerSupportsState.StayingCurrentlyDown || trailerSupportState == TrailerSupportsState.MovingDown)
                                    {
                                        if(script_TruckFeatures.Fahrbereich.State != 2 && script_TruckFeatures.Zuendung.State > 1)
                                        {
                                            show(warningID);
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        return false;
    }
}
