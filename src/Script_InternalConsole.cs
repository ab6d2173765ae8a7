/*
 * Drives an in-game developer console that shows a scrolling window of the messages held by
 * InternalConsole and runs a small set of typed commands. Opening it with show pauses the game
 * through Time.timeScale, switches input to the console's action map and remembers the map that
 * was active; hide undoes both. firstLineIndex is the shared scroll position: scrollDown, scrollUp
 * and updateText read it to decide which stored messages fill the fixed textLines array. Each new
 * console message arrives through the OnAddMessage event and advances the window by one line.
 * Commands are parsed in executeCommandLine and act on the traffic spawner or the sky component.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GameHelper;

public class Script_InternalConsole : MonoBehaviour
{
    // UI
    public Text[] textLines;                   // text lines, [0] is the first line, [textLines.Length-1] is the last line
    public Image backgroundImage;
    public Text textBottomRight;
    public InputField commandLine;
    /// <summary>
    /// Read every frame by Update; while false, the command line is re-focused so typing always
    /// goes into it.
    /// </summary>
    public bool isHidden;
    /// <summary>
    /// Written by show and compared in hide to choose which action map to switch back to.
    /// </summary>
    [HideInInspector]
    public ActionMap previousActionMap;   // to remember the previous ActionMap


    /// <summary>
    /// Index into InternalConsole's entries, kept at 0 or above by scrollUp and held by scrollDown
    /// so that no more than count minus textLines.Length is reached once the console holds enough
    /// entries.
    /// </summary>
    int firstLineIndex;        // the index of the first text line at textLines[0]

    /// <summary>
    /// Registers this instance globally and survives scene loads, so one console persists across
    /// the game; the event subscription means every InternalConsole message triggers a scroll.
    /// </summary>
    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
        Base.script_InternalConsole = this;
        InternalConsole.OnAddMessage += OnAddMessage;
    }

    /// <summary>
    /// Applies colours and fills the lines before hiding, so the panel starts inactive with its
    /// content ready for the first show.
    /// </summary>
    void Start()
    {
        changeLook();

        updateText();

        hide();
    }

    void Update()
    {
        // Runs only while the panel is shown; focusing the field each frame stops clicks or other
        // input from leaving the command line unfocused.
        if (isHidden == false)
        {
            // select command line, for direct typing
            commandLine.Select();
            commandLine.ActivateInputField();
        }
    }

    public void changeLook()
    {
        // text
        for (int i = 0, iLen = textLines.Length; i < iLen; i++)
        {
            textLines[i].color = Core.color_normal;
        }
        textBottomRight.color = Core.color_normal;
    }

    /// <summary>
    /// Setting timeScale to 0 pauses scaled-time game logic while the console is open; hide sets it
    /// back to 1.
    /// </summary>
    public void show(ActionMap previousActionMap)
    {
        Time.timeScale = 0f;

        textBottomRight.text = "On The Road Ver.0.8.3.5 Win x86_64  (" + Core.str_graphicsDeviceType + ")";

        gameObject.SetActive(true);
        isHidden = false;

        // The console map replaces the caller's map, which is stored below so hide can reactivate
        // it.
        Keybinding.activateActionMap(ActionMap.InternalConsole);

        // remember the previous ActionMap
        this.previousActionMap = previousActionMap;

        // reset command line
        commandLine.text = string.Empty;

        // update text element
        updateText();
    }

    /// <summary>
    /// Marks the console hidden, sets timeScale to 1 and deactivates the object, then reactivates
    /// the stored map by comparing it against each listed value in turn; if the stored value
    /// matches none of them, no action map is activated here.
    /// </summary>
    public void hide()
    {
        isHidden = true;

        Time.timeScale = 1f;
        gameObject.SetActive(false);

        // restore the previous ActionMap
        if (previousActionMap == ActionMap.DuringGaming)
            Keybinding.activateActionMap(ActionMap.DuringGaming);

        // Menu
        if (previousActionMap == ActionMap.Menu_Main)
            Keybinding.activateActionMap(ActionMap.Menu_Main);
        if (previousActionMap == ActionMap.Menu_ProfilesLoad)
            Keybinding.activateActionMap(ActionMap.Menu_ProfilesLoad);
        if (previousActionMap == ActionMap.Menu_ProfilesCreate)
            Keybinding.activateActionMap(ActionMap.Menu_ProfilesCreate);
        if (previousActionMap == ActionMap.Menu_Options_Game)
            Keybinding.activateActionMap(ActionMap.Menu_Options_Game);
        if (previousActionMap == ActionMap.Menu_Options_Input)
            Keybinding.activateActionMap(ActionMap.Menu_Options_Input);
        if (previousActionMap == ActionMap.Menu_Options_Audio)
            Keybinding.activateActionMap(ActionMap.Menu_Options_Audio);
        if (previousActionMap == ActionMap.Menu_Options_Graphics)
            Keybinding.activateActionMap(ActionMap.Menu_Options_Graphics);
        if (previousActionMap == ActionMap.Menu_Options_Controller)
            Keybinding.activateActionMap(ActionMap.Menu_Options_Controller);
        if (previousActionMap == ActionMap.Menu_Ingame)
            Keybinding.activateActionMap(ActionMap.Menu_Ingame);
        if (previousActionMap == ActionMap.Menu_Company_Overview)
            Keybinding.activateActionMap(ActionMap.Menu_Company_Overview);
        if (previousActionMap == ActionMap.Menu_Company_Logistics)
            Keybinding.activateActionMap(ActionMap.Menu_Company_Logistics);
        if (previousActionMap == ActionMap.Menu_Company_Employee)
            Keybinding.activateActionMap(ActionMap.Menu_Company_Employee);
        if (previousActionMap == ActionMap.Menu_Company_Vehicles)
            Keybinding.activateActionMap(ActionMap.Menu_Company_Vehicles);
        if (previousActionMap == ActionMap.Menu_Company_Finance)
            Keybinding.activateActionMap(ActionMap.Menu_Company_Finance);
        if (previousActionMap == ActionMap.Menu_SetKeybinding)
            Keybinding.activateActionMap(ActionMap.Menu_SetKeybinding);
        if (previousActionMap == ActionMap.Menu_VirtualKeyboard)
            Keybinding.activateActionMap(ActionMap.Menu_VirtualKeyboard);
        if (previousActionMap == ActionMap.Menu_VirtualKeyboard_TabletVersion)
            Keybinding.activateActionMap(ActionMap.Menu_VirtualKeyboard_TabletVersion);
        if (previousActionMap == ActionMap.Menu_SelectionHeadquarter)
            Keybinding.activateActionMap(ActionMap.Menu_SelectionHeadquarter);
        if (previousActionMap == ActionMap.Menu_HireDriver)
            Keybinding.activateActionMap(ActionMap.Menu_HireDriver);
        if (previousActionMap == ActionMap.Menu_GetDriverLicence)
            Keybinding.activateActionMap(ActionMap.Menu_GetDriverLicence);
        if (previousActionMap == ActionMap.Menu_QuickTips)
            Keybinding.activateActionMap(ActionMap.Menu_QuickTips);
        if (previousActionMap == ActionMap.Menu_SteamWorkshop_Overview)
            Keybinding.activateActionMap(ActionMap.Menu_SteamWorkshop_Overview);
        if (previousActionMap == ActionMap.Menu_SteamWorkshop_Upload)
            Keybinding.activateActionMap(ActionMap.Menu_SteamWorkshop_Upload);
        if (previousActionMap == ActionMap.MsgBox_QuitApplication)
            Keybinding.activateActionMap(ActionMap.MsgBox_QuitApplication);
        if (previousActionMap == ActionMap.MsgBox_ProfileDelete)
            Keybinding.activateActionMap(ActionMap.MsgBox_ProfileDelete);
        if (previousActionMap == ActionMap.MsgBox_AbortAssignment)
            Keybinding.activateActionMap(ActionMap.MsgBox_AbortAssignment);
        if (previousActionMap == ActionMap.MsgBox_AbortHeadquarterAssignment)
            Keybinding.activateActionMap(ActionMap.MsgBox_AbortHeadquarterAssignment);
        if (previousActionMap == ActionMap.MsgBox_AbortStandaloneTrailerAssignment)
            Keybinding.activateActionMap(ActionMap.MsgBox_AbortStandaloneTrailerAssignment);
        if (previousActionMap == ActionMap.MsgBox_AcceptAssignment)
            Keybinding.activateActionMap(ActionMap.MsgBox_AcceptAssignment);
        if (previousActionMap == ActionMap.MsgBox_AcceptHeadquarterAssignment)
            Keybinding.activateActionMap(ActionMap.MsgBox_AcceptHeadquarterAssignment);
        if (previousActionMap == ActionMap.MsgBox_AcceptStandaloneTrailerAssignment)
            Keybinding.activateActionMap(ActionMap.MsgBox_AcceptStandaloneTrailerAssignment);
        if (previousActionMap == ActionMap.MsgBox_ResetInput)
            Keybinding.activateActionMap(ActionMap.MsgBox_ResetInput);
        if (previousActionMap == ActionMap.MsgBox_AssignmentSummary)
            Keybinding.activateActionMap(ActionMap.MsgBox_AssignmentSummary);
        if (previousActionMap == ActionMap.MsgBox_AssignmentSummary_FreightDocument)
            Keybinding.activateActionMap(ActionMap.MsgBox_AssignmentSummary_FreightDocument);
        if (previousActionMap == ActionMap.MsgBox_BackToMainMenu)
            Keybinding.activateActionMap(ActionMap.MsgBox_BackToMainMenu);
        if (previousActionMap == ActionMap.MsgBox_BuyTruck)
            Keybinding.activateActionMap(ActionMap.MsgBox_BuyTruck);
        if (previousActionMap == ActionMap.MsgBox_BuyTrailer)
            Keybinding.activateActionMap(ActionMap.MsgBox_BuyTrailer);
        if (previousActionMap == ActionMap.MsgBox_SwitchTruck)
            Keybinding.activateActionMap(ActionMap.MsgBox_SwitchTruck);
        if (previousActionMap == ActionMap.MsgBox_FireDriver)
            Keybinding.activateActionMap(ActionMap.MsgBox_FireDriver);
        if (previousActionMap == ActionMap.MsgBox_CanNotFireFirstDriver)
            Keybinding.activateActionMap(ActionMap.MsgBox_CanNotFireFirstDriver);
        if (previousActionMap == ActionMap.MsgBox_BuyTruckTooLessCapital)
            Keybinding.activateActionMap(ActionMap.MsgBox_BuyTruckTooLessCapital);
        if (previousActionMap == ActionMap.MsgBox_BuyTrailerTooLessCapital)
            Keybinding.activateActionMap(ActionMap.MsgBox_BuyTrailerTooLessCapital);
        if (previousActionMap == ActionMap.MsgBox_GetDriverLicence)
            Keybinding.activateActionMap(ActionMap.MsgBox_GetDriverLicence);
        if (previousActionMap == ActionMap.MsgBox_GetDriverLicenceTooLessCapital)
            Keybinding.activateActionMap(ActionMap.MsgBox_GetDriverLicenceTooLessCapital);
        if (previousActionMap == ActionMap.MsgBox_GetDriverLicenceDriverHasAlreadyLicence)
            Keybinding.activateActionMap(ActionMap.MsgBox_GetDriverLicenceDriverHasAlreadyLicence);
        if (previousActionMap == ActionMap.MsgBox_ProfilesCreatePlayernameIsEmpty)
            Keybinding.activateActionMap(ActionMap.MsgBox_ProfilesCreatePlayernameIsEmpty);
        if (previousActionMap == ActionMap.MsgBox_ProfilesCreateCompanynameIsEmpty)
            Keybinding.activateActionMap(ActionMap.MsgBox_ProfilesCreateCompanynameIsEmpty);
        if (previousActionMap == ActionMap.MsgBox_ProfilesCreatePlayerimageNotSelected)
            Keybinding.activateActionMap(ActionMap.MsgBox_ProfilesCreatePlayerimageNotSelected);
        if (previousActionMap == ActionMap.MsgBox_ProfilesCreateCompanyimageNotSelected)
            Keybinding.activateActionMap(ActionMap.MsgBox_ProfilesCreateCompanyimageNotSelected);
        if (previousActionMap == ActionMap.MsgBox_ProfilesCreateTruckBrandNotSelected)
            Keybinding.activateActionMap(ActionMap.MsgBox_ProfilesCreateTruckBrandNotSelected);
        if (previousActionMap == ActionMap.MsgBox_ProfilesCreateHeadquarterNotSelected)
            Keybinding.activateActionMap(ActionMap.MsgBox_ProfilesCreateHeadquarterNotSelected);
        if (previousActionMap == ActionMap.MsgBox_LosingReputationWhenChangingTruck)
            Keybinding.activateActionMap(ActionMap.MsgBox_LosingReputationWhenChangingTruck);
        if (previousActionMap == ActionMap.MsgBox_MailDelete)
            Keybinding.activateActionMap(ActionMap.MsgBox_MailDelete);
        if (previousActionMap == ActionMap.MsgBox_SteamNotInitialized)
            Keybinding.activateActionMap(ActionMap.MsgBox_SteamNotInitialized);
        if (previousActionMap == ActionMap.ControlMapper)
            Keybinding.activateActionMap(ActionMap.ControlMapper);

    }

    // updates the text lines of this UI
    public void updateText()
    {
        // clear all
        clearAllTextElements();

        // The number of UI lines is the size of the visible window.
        int visibleLines = textLines.Length;

        // ConsoleCount (the full amount of entries in Core.Console)
        int consoleCount = InternalConsole.getCount();

        // determine how many lines to show
        int lineCountToShow = 0;

        // Worked example: with 10 text lines, 25 entries and firstLineIndex 15, 25 minus 15 gives
        // 10 lines, entries 15 to 24; with firstLineIndex 20 it gives 5, leaving the lower five
        // text lines empty.
        lineCountToShow = consoleCount - firstLineIndex;

        if (lineCountToShow > visibleLines)
        {
            // console has more lines than we can show
            // limit to maximum
            lineCountToShow = visibleLines;
        }

        // A negative result occurs when firstLineIndex is past the last entry, for example when
        // there are fewer entries than the index; nothing is then shown.
        if (lineCountToShow <= 0)
        {
            // console has less line than we can show
            lineCountToShow = 0;
        }

        // add lines
        for (int i = 0; i < lineCountToShow; i++)
        {
            // Text line i shows entry firstLineIndex + i, so textLines[0] always holds the entry
            // at the scroll position.
            textLines[i].text = InternalConsole.getMessage(firstLineIndex + i);
        }

        // select command line, for direct typing
        commandLine.Select();
        commandLine.ActivateInputField();
    }

    /// <summary>
    /// Moves the window one entry forward, but undoes the step when fewer entries than visible
    /// lines would remain. Example with 10 lines and 25 entries: 14 becomes 15 and stays, since 10
    /// remain; 15 becomes 16, only 9 would remain, so it returns to 15. With fewer entries than
    /// lines the index stays at 0.
    /// </summary>
    public void scrollDown()
    {
        // show one more line
        int visibleLines = textLines.Length;
        firstLineIndex++;

        if (InternalConsole.getCount() - firstLineIndex < visibleLines)
        {
            // oops - too far!
            firstLineIndex--;
        }

        updateText();
    }

    /// <summary>
    /// Moves the window one entry back, clamped at the first entry, then redraws.
    /// </summary>
    public void scrollUp()
    {
        // make it show one less at the beginning
        firstLineIndex--;
        if (firstLineIndex < 0)
        {
            firstLineIndex = 0;
        }

        updateText();
    }

    public void clearAllTextElements()
    {
        for (int i = 0, iLen = textLines.Length; i < iLen; i++)
        {
            textLines[i].text = string.Empty;
        }
    }

    /// <summary>
    /// Ignores the index and advances by one line per message, so the window follows new output
    /// while it is at the end; if the user scrolled back further, it catches up one step per
    /// message.
    /// </summary>
    public void OnAddMessage(int entryIndex)
    {
        scrollDown();
    }

    /// <summary>
    /// Trims and lower-cases the input before matching, so "  SetTime 5 " is handled like "settime
    /// 5". Only recognised commands are echoed into the console; unknown input produces no message.
    /// Whatever the input, the view scrolls, the field is cleared and re-focused.
    /// </summary>
    public void executeCommandLine()
    {
        if (commandLine.text.Trim() == string.Empty)
        {
            // empty, nothing more todo
        }
        else
        {
            string input = commandLine.text.Trim().ToLower();

            // Exact match on the whole input: "reset_ai" runs, but "reset_ai now" does not reach
            // this branch.
            if (input == "reset_ai")
            {
                InternalConsole.addMessage(input);

                command_reset_ai();

                InternalConsole.addMessage("reset AI... done");
            }

            char[] delimiters = new char[] { ' ' };
            // Splitting on a single space keeps empty tokens, so "settime  5" with two spaces
            // gives "settime", "" and "5"; the second token is then empty, parsing fails and only
            // the echo appears.
            string[] splittedCommand = input.Split(delimiters);

            if (splittedCommand.Length > 0)
            {
                if (splittedCommand[0].Trim() == "settime")
                {
                    // The command is echoed before its argument is checked, so an invalid or
                    // missing hour still shows the input but not the "done" message.
                    InternalConsole.addMessage(input);

                    int time;
                    // The value is passed on without any range check.
                    if (splittedCommand.Length > 1 && int.TryParse(splittedCommand[1].Trim(), out time))
                    {
                        command_setTime(time);
                    
                        InternalConsole.addMessage("setting time... done");
                    }
                }
            }
        }

        // Scrolls after the messages added above, giving the window one more step forward.
        scrollDown();

        commandLine.text = string.Empty;

        commandLine.Select();
        commandLine.ActivateInputField();
    }

    /// <summary>
    /// Same effect as OnAddMessage; it is not subscribed within this class.
    /// </summary>
    public void OnAddEntryAfter(int entryIndex, string message, string unformattedMessage)
    {
        scrollDown();
    }

    // commands

    // reset ai
    private void command_reset_ai()
    {
        // spawning system
        if (Base.script_TrafficAIHandler != null)
        {
            // Goes through every spawning data entry and deactivates each direct child of its
            // vehicle container; containers that are null are skipped, and grandchildren are not
            // touched directly.
            Script_TrafficAIHandler s = Base.script_TrafficAIHandler;

            for (int i = 0, iLen = s.Spawning.spawningData.Length; i < iLen; i++)
            {
                TrafficAI.SpawningData container = s.Spawning.spawningData[i];
                if (container.vehicleContainer != null)
                {
                    GameObject containerObject = container.vehicleContainer;
                    // The child count is read once before the loop; SetActive does not remove
                    // children, so the indices stay valid.
                    for (int n = containerObject.transform.childCount, j = 0; j < n; j++)
                    {
                        containerObject.transform.GetChild(j).gameObject.SetActive(false);
                    }
                }
            }
        }
    }

    // time
    private void command_setTime(int timeValue)
    {
        // Does nothing if the sky dome or its TOD_Sky component is missing, and the profile is
        // saved only after the hour was actually set.
        if (Base.SkyDome != null)
        {
            // TOD_Sky
            TOD_Sky tod_Sky = Base.SkyDome.GetComponent<TOD_Sky>();
            if (tod_Sky != null)
            {
                // Only the hour of the sky cycle is changed; other cycle fields are left as they
                // are.
                tod_Sky.Cycle.Hour = timeValue;

                Base.Profiles.save();
            }
        }
    }
}
