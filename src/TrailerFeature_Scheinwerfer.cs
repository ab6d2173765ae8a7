/*
 * Switches a trailer's four lamp objects each frame to match State: 0 turns all off, 1 shows only
 * the two Standlicht objects and 2 shows only the two Abblendlicht objects. Process runs again on
 * every Update, so the objects follow any State written from outside.
 */
using UnityEngine;
using System;
using FMODUnity;

[Serializable]
public class TrailerFeature_Scheinwerfer : TruckFeature
{
    public GameObject Standlicht_links;
    public GameObject Standlicht_rechts;
    public GameObject Abblendlicht_links;
    public GameObject Abblendlicht_rechts;

    /// <summary>
    /// Any value other than 0, 1 or 2 matches no branch in Process, so the lamps keep whatever they
    /// last showed.
    /// </summary>
    [HideInInspector] public int State = 0;

    public void Update ()
    {
        Process();
    }

    public void Process()
    {
        if (State == 0)
        {
            Standlicht_links.SetActive(false);
            Standlicht_rechts.SetActive(false);
            Abblendlicht_links.SetActive(false);
            Abblendlicht_rechts.SetActive(false);
        }
        if (State == 1)
        {
            Standlicht_links.SetActive(true);
            Standlicht_rechts.SetActive(true);
            Abblendlicht_links.SetActive(false);
            Abblendlicht_rechts.SetActive(false);
        }
        if (State == 2) //Abblendlicht Front
        {
            Standlicht_links.SetActive(false);
            Standlicht_rechts.SetActive(false);
            Abblendlicht_links.SetActive(true);
            Abblendlicht_rechts.SetActive(true);
        }
    }
}
