/*
 * Twelve features share one shape: a back-reference to Script_TruckFeatures that Unity serializes
 * but hides from the Inspector, which none of them reads, and an Update with no input handling. To
 * give one a behaviour, add its state and put the work in Process, like TruckFeature_Handbremse,
 * where it is reapplied every frame; TruckFeature_Fahrbereich instead calls Process only on button
 * presses.
 */
using UnityEngine;

// Cab features that Script_TruckFeatures holds and updates and that do nothing yet: each runs
// Process every frame, and Process is empty, like TruckFeature_ABS.

[System.Serializable]
public class TruckFeature_Glatteisgefahr : TruckFeature
{
    /// <summary>
    /// Reach sibling features through this, as TruckFeature_Gesamtlaufleistung reads Zuendung.State
    /// to blank its display while the ignition is at step 1 or below.
    /// </summary>
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_Gurtkontrolle : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_hoheAbgastemperatur : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_Getriebe : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

/// <summary>
/// The brake the player toggles is set by TruckFeature_Handbremse through cc.handbrake; this class
/// holds no state and changes nothing.
/// </summary>
[System.Serializable]
public class TruckFeature_Feststellbremse : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_Flammstart : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_ESP : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_Fahrerhausverriegelung : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_ESPAnhaenger : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_EUKontrollgeraet : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_EBA : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}

[System.Serializable]
public class TruckFeature_Fahrniveau : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;

    /// <summary>
    /// Input-driven features gate GetButtonDown on Time.timeScale &gt; 0, as TruckFeature_Hupe
    /// does, so presses while paused are ignored; TruckFeature_Hupe reads GetButtonUp without that
    /// check, so a release still stops the horn.
    /// </summary>
    public void Update()
    {
        Process();
    }

    public void Process()
    {
    }
}
