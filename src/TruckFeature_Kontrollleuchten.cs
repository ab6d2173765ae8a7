/*
 * Drives the dashboard warning-lamp images. A lamp test shows every lamp in its first colour, then
 * in its second colour, then hides them all, while other features turn single lamps on and off
 * through setOn and setOff. startTest and cancelTest only raise flags, and the per-frame Process
 * reads them, so each call takes effect on the next Update. isTesting1 and isTesting2 stay true
 * for the whole test, and other features check them so they leave their lamps alone while it runs.
 * Each lamp pairs an Image field with one or two Color fields.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckFeature_Kontrollleuchten : TruckFeature
{
	[HideInInspector]
	public Script_TruckFeatures script_TruckFeatures;

	[HideInInspector]
	private bool startTest1;

	/// <summary>
	/// Raised by Process when the first phase times out, and consumed later in the same Process
	/// call, so the second colour appears in the frame the first phase ends.
	/// </summary>
	private bool startTest2;

	/// <summary>
	/// Set by cancelTest; the next Process clears every test flag and then this one.
	/// </summary>
	private bool stopTest;

	[HideInInspector]
	public bool isTesting1;

	[HideInInspector]
	public bool isTesting2;

	/// <summary>
	/// Extra images that are switched only as a group. fakeColor1 and fakeColor2 are read with the
	/// same index, so each must be at least as long as fakeList, or the loops throw
	/// IndexOutOfRangeException.
	/// </summary>
	public UnityEngine.UI.Image[] fakeList;

	public Color[] fakeColor1;

	public Color[] fakeColor2;

	/// <summary>
	/// Length in seconds of each of the two test phases, so a full test lasts about twice this
	/// value.
	/// </summary>
	public float WaitTime = 3f;

	/// <summary>
	/// Seconds elapsed in the current phase. Both phases share this one counter, and each resets it
	/// to zero when it begins.
	/// </summary>
	private float currentTime;

	public UnityEngine.UI.Image Abblendlichtlicht;

	public Color Abblendlicht_Color1;

	public Color Abblendlicht_Color2;

	public UnityEngine.UI.Image Abgasnachbehandlung;

	public Color Abgasnachbehandlung_Color1;

	public Color Abgasnachbehandlung_Color2;

	public UnityEngine.UI.Image ABS;

	public Color ABS_Color1;

	public Color ABS_Color2;

	public UnityEngine.UI.Image ABSAnhaenger;

	public Color ABSAnhaenger_Color1;

	public Color ABSAnhaenger_Color2;

	public UnityEngine.UI.Image AdBlueVorrat;

	public Color AdBlueVorrat_Color1;

	public Color AdBlueVorrat_Color2;

	public UnityEngine.UI.Image ASR;

	public Color ASR_Color1;

	public Color ASR_Color2;

	public UnityEngine.UI.Text Aussentemperatur;

	public UnityEngine.UI.Image BlinkerAnhaenger;

	public Color BlinkerAnhaenger_Color1;

	public Color BlinkerAnhaenger_Color2;

	/// <summary>
	/// Blinker_Links, Blinker_Rechts and Glatteisgefahr have only a first colour and are not lit by
	/// either test phase; setAllOff is the only method in this class that writes them.
	/// </summary>
	public UnityEngine.UI.Image Blinker_Links;

	public Color Blinker_Links_Color1;

	public UnityEngine.UI.Image Blinker_Rechts;

	public Color Blinker_Rechts_Color1;

	public UnityEngine.UI.Image Bremsanlage;

	public Color Bremsanlage_Color1;

	public Color Bremsanlage_Color2;

	public UnityEngine.UI.Image Dieselpartikelfilter;

	public Color Dieselpartikelfilter_Color1;

	public Color Dieselpartikelfilter_Color2;

	public UnityEngine.UI.Image Dieselvorrat;

	public Color Dieselvorrat_Color1;

	public Color Dieselvorrat_Color2;

	public UnityEngine.UI.Image EBA;

	public Color EBA_Color1;

	public Color EBA_Color2;

	public UnityEngine.UI.Image ESP;

	public Color ESP_Color1;

	public Color ESP_Color2;

	public UnityEngine.UI.Image ESPAnhaenger;

	public Color ESPAnhaenger_Color1;

	public Color ESPAnhaenger_Color2;

	public UnityEngine.UI.Image EUKontrollgeraet;

	public Color EUKontrollgeraet_Color1;

	public Color EUKontrollgeraet_Color2;

	public UnityEngine.UI.Image Fahrerhausverriegelung;

	public Color Fahrerhausverriegelung_Color1;

	public Color Fahrerhausverriegelung_Color2;

	public UnityEngine.UI.Image Fahrniveau;

	public Color Fahrniveau_Color1;

	public Color Fahrniveau_Color2;

	public UnityEngine.UI.Image Fernlicht;

	public Color Fernlicht_Color1;

	public Color Fernlicht_Color2;

	public UnityEngine.UI.Image Feststellbremse;

	public Color Feststellbremse_Color1;

	public Color Feststellbremse_Color2;

	public UnityEngine.UI.Image Flammstart;

	public Color Flammstart_Color1;

	public Color Flammstart_Color2;

	public UnityEngine.UI.Text Gesamtlaufleistung;

	public UnityEngine.UI.Image Getriebe;

	public Color Getriebe_Color1;

	public Color Getriebe_Color2;

	public UnityEngine.UI.Image Glatteisgefahr;

	public Color Glatteisgefahr_Color1;

	public UnityEngine.UI.Image Gurtkontrolle;

	public Color Gurtkontrolle_Color1;

	public Color Gurtkontrolle_Color2;

	public UnityEngine.UI.Image hoheAbgastemperatur;

	public Color hoheAbgastemperatur_Color1;

	public Color hoheAbgastemperatur_Color2;

	public UnityEngine.UI.Image Kraftstofffilterheizung;

	public Color Kraftstofffilterheizung_Color1;

	public Color Kraftstofffilterheizung_Color2;

	public UnityEngine.UI.Image Ladekontrolle_Batterie;

	public Color Ladekontrolle_Batterie_Color1;

	public Color Ladekontrolle_Batterie_Color2;

	public UnityEngine.UI.Image Laengssperre;

	public Color Laengssperre_Color1;

	public Color Laengssperre_Color2;

	public UnityEngine.UI.Image Lenkbremse;

	public Color Lenkbremse_Color1;

	public Color Lenkbremse_Color2;

	public UnityEngine.UI.Image Luftfilter;

	public Color Luftfilter_Color1;

	public Color Luftfilter_Color2;

	public UnityEngine.UI.Image Motor;

	public Color Motor_Color1;

	public Color Motor_Color2;

	public UnityEngine.UI.Image Motoroeldruck;

	public Color Motoroeldruck_Color1;

	public Color Motoroeldruck_Color2;

	public UnityEngine.UI.Image Nebelscheinwerfer;

	public Color Nebelscheinwerfer_Color1;

	public Color Nebelscheinwerfer_Color2;

	public UnityEngine.UI.Image Nebelschlussleuchte;

	public Color Nebelschlussleuchte_Color1;

	public Color Nebelschlussleuchte_Color2;

	public UnityEngine.UI.Image Quersperre;

	public Color Quersperre_Color1;

	public Color Quersperre_Color2;

	public UnityEngine.UI.Image Reifendruck;

	public Color Reifendruck_Color1;

	public Color Reifendruck_Color2;

	public UnityEngine.UI.Image Scheibenwaschanlage;

	public Color Scheibenwaschanlage_Color1;

	public Color Scheibenwaschanlage_Color2;

	public UnityEngine.UI.Image Spurhalteassistent;

	public Color Spurhalteassistent_Color1;

	public Color Spurhalteassistent_Color2;

	public UnityEngine.UI.Image zentraleWarnleuchte;

	public Color zentraleWarnleuchte_Color1;

	public Color zentraleWarnleuchte_Color2;

	public void Update()
	{
		Process();
	}

	/// <summary>
	/// Only requests a test; nothing is lit until the next Process call picks up startTest1.
	/// </summary>
	public void startTest()
	{
		startTest1 = true;
	}

	/// <summary>
	/// Hides all lamps at once, but the test flags stay set until the next Process clears them, so
	/// until then other features still see a test in progress.
	/// </summary>
	public void cancelTest()
	{
		stopTest = true;
		setAllOff();
	}

	/// <summary>
	/// Runs the test as a small state machine: startTest1 enters phase 1, isTesting1 counts time,
	/// startTest2 enters phase 2, isTesting2 counts time, and then all lamps go off. Example with
	/// WaitTime 3 and a steady 0.5 s per frame: phase 1 lights in frame 1 (counter 0.5) and ends in
	/// frame 6 (counter 3.0). Phase 2 lights in that same frame with counter 0.5 and ends in frame
	/// 11.
	/// </summary>
	public void Process()
	{
		// A cancel wins over everything else in the same call. The stage checks below are skipped,
		// and any startTest made since the last Process is dropped too.
		if (stopTest)
		{
			startTest1 = false;
			startTest2 = false;
			isTesting1 = false;
			isTesting2 = false;
			stopTest = false;
		}
		else
		{
			// Entering a phase resets the counter, and the timing block right after still adds
			// this frame's delta, so the phase starts counting in the frame it begins.
			if (startTest1)
			{
				setAllOn_FirstColor();
				isTesting1 = true;
				startTest1 = false;
				currentTime = 0f;
			}
			if (isTesting1)
			{
				currentTime += Time.deltaTime;
				if (currentTime >= WaitTime)
				{
					isTesting1 = false;
					startTest2 = true;
				}
			}
			// Checked after the phase-1 timer so that phase 2 starts in the very frame phase 1
			// expires; between Process calls one of the two isTesting flags is always set until
			// the end.
			if (startTest2)
			{
				setAllOn_SecondColor();
				isTesting2 = true;
				startTest2 = false;
				currentTime = 0f;
			}
			if (isTesting2)
			{
				currentTime += Time.deltaTime;
				// Phase 2 ends by hiding every lamp. Once the flags are clear, features such as
				// the fog light and Ladekontrolle_Batterie rewrite their own lamps on their next
				// Process.
				if (currentTime >= WaitTime)
				{
					isTesting2 = false;
					setAllOff();
				}
			}
		}
	}

	/// <summary>
	/// Lights a lamp by setting its colour. There is no null check, so an unassigned image field
	/// throws here.
	/// </summary>
	public void setOn(UnityEngine.UI.Image image, Color color)
	{
		image.color = color;
	}

	/// <summary>
	/// Hides a lamp by giving it fully transparent black (alpha 0) rather than a dark colour.
	/// </summary>
	public void setOff(UnityEngine.UI.Image image)
	{
		image.color = new Color(0f, 0f, 0f, 0f);
	}

	/// <summary>
	/// Paints the fakeList entries first, then every named lamp that has a second-colour field,
	/// each with its first colour.
	/// </summary>
	public void setAllOn_FirstColor()
	{
		for (int i = 0; i < fakeList.Length; i++)
		{
			setOn(fakeList[i], fakeColor1[i]);
		}
		setOn(zentraleWarnleuchte, zentraleWarnleuchte_Color1);
		setOn(Spurhalteassistent, Spurhalteassistent_Color1);
		setOn(Kraftstofffilterheizung, Kraftstofffilterheizung_Color1);
		setOn(Gurtkontrolle, Gurtkontrolle_Color1);
		setOn(AdBlueVorrat, AdBlueVorrat_Color1);
		setOn(Dieselpartikelfilter, Dieselpartikelfilter_Color1);
		setOn(hoheAbgastemperatur, hoheAbgastemperatur_Color1);
		setOn(Scheibenwaschanlage, Scheibenwaschanlage_Color1);
		setOn(Getriebe, Getriebe_Color1);
		setOn(Motor, Motor_Color1);
		setOn(Bremsanlage, Bremsanlage_Color1);
		setOn(Feststellbremse, Feststellbremse_Color1);
		setOn(Flammstart, Flammstart_Color1);
		setOn(ABS, ABS_Color1);
		setOn(ASR, ASR_Color1);
		setOn(ESP, ESP_Color1);
		setOn(Lenkbremse, Lenkbremse_Color1);
		setOn(Motoroeldruck, Motoroeldruck_Color1);
		setOn(Fahrerhausverriegelung, Fahrerhausverriegelung_Color1);
		setOn(Fernlicht, Fernlicht_Color1);
		setOn(Luftfilter, Luftfilter_Color1);
		setOn(ABSAnhaenger, ABSAnhaenger_Color1);
		setOn(ESPAnhaenger, ESPAnhaenger_Color1);
		setOn(BlinkerAnhaenger, BlinkerAnhaenger_Color1);
		setOn(EUKontrollgeraet, EUKontrollgeraet_Color1);
		setOn(EBA, EBA_Color1);
		setOn(Fahrniveau, Fahrniveau_Color1);
		setOn(Quersperre, Quersperre_Color1);
		setOn(Laengssperre, Laengssperre_Color1);
		setOn(Reifendruck, Reifendruck_Color1);
		setOn(Abblendlichtlicht, Abblendlicht_Color1);
		setOn(Dieselvorrat, Dieselvorrat_Color1);
		setOn(Ladekontrolle_Batterie, Ladekontrolle_Batterie_Color1);
		setOn(Abgasnachbehandlung, Abgasnachbehandlung_Color1);
		setOn(Nebelscheinwerfer, Nebelscheinwerfer_Color1);
		setOn(Nebelschlussleuchte, Nebelschlussleuchte_Color1);
	}

	/// <summary>
	/// Uses the same lamp set and order as setAllOn_FirstColor, with the second colour of each
	/// pair.
	/// </summary>
	public void setAllOn_SecondColor()
	{
		for (int i = 0; i < fakeList.Length; i++)
		{
			setOn(fakeList[i], fakeColor2[i]);
		}
		setOn(zentraleWarnleuchte, zentraleWarnleuchte_Color2);
		setOn(Spurhalteassistent, Spurhalteassistent_Color2);
		setOn(Kraftstofffilterheizung, Kraftstofffilterheizung_Color2);
		setOn(Gurtkontrolle, Gurtkontrolle_Color2);
		setOn(AdBlueVorrat, AdBlueVorrat_Color2);
		setOn(Dieselpartikelfilter, Dieselpartikelfilter_Color2);
		setOn(hoheAbgastemperatur, hoheAbgastemperatur_Color2);
		setOn(Scheibenwaschanlage, Scheibenwaschanlage_Color2);
		setOn(Getriebe, Getriebe_Color2);
		setOn(Motor, Motor_Color2);
		setOn(Bremsanlage, Bremsanlage_Color2);
		setOn(Feststellbremse, Feststellbremse_Color2);
		setOn(Flammstart, Flammstart_Color2);
		setOn(ABS, ABS_Color2);
		setOn(ASR, ASR_Color2);
		setOn(ESP, ESP_Color2);
		setOn(Lenkbremse, Lenkbremse_Color2);
		setOn(Motoroeldruck, Motoroeldruck_Color2);
		setOn(Fahrerhausverriegelung, Fahrerhausverriegelung_Color2);
		setOn(Fernlicht, Fernlicht_Color2);
		setOn(Luftfilter, Luftfilter_Color2);
		setOn(ABSAnhaenger, ABSAnhaenger_Color2);
		setOn(ESPAnhaenger, ESPAnhaenger_Color2);
		setOn(BlinkerAnhaenger, BlinkerAnhaenger_Color2);
		setOn(EUKontrollgeraet, EUKontrollgeraet_Color2);
		setOn(EBA, EBA_Color2);
		setOn(Fahrniveau, Fahrniveau_Color2);
		setOn(Quersperre, Quersperre_Color2);
		setOn(Laengssperre, Laengssperre_Color2);
		setOn(Reifendruck, Reifendruck_Color2);
		setOn(Abblendlichtlicht, Abblendlicht_Color2);
		setOn(Dieselvorrat, Dieselvorrat_Color2);
		setOn(Ladekontrolle_Batterie, Ladekontrolle_Batterie_Color2);
		setOn(Abgasnachbehandlung, Abgasnachbehandlung_Color2);
		setOn(Nebelscheinwerfer, Nebelscheinwerfer_Color2);
		setOn(Nebelschlussleuchte, Nebelschlussleuchte_Color2);
	}

	/// <summary>
	/// Clears the fakeList images and every named lamp, including Glatteisgefahr, Blinker_Links and
	/// Blinker_Rechts, which the test phases never light.
	/// </summary>
	public void setAllOff()
	{
		for (int i = 0; i < fakeList.Length; i++)
		{
			setOff(fakeList[i]);
		}
		setOff(Glatteisgefahr);
		setOff(Blinker_Links);
		setOff(Blinker_Rechts);
		setOff(zentraleWarnleuchte);
		setOff(Spurhalteassistent);
		setOff(Kraftstofffilterheizung);
		setOff(Gurtkontrolle);
		setOff(AdBlueVorrat);
		setOff(Dieselpartikelfilter);
		setOff(hoheAbgastemperatur);
		setOff(Scheibenwaschanlage);
		setOff(Getriebe);
		setOff(Motor);
		setOff(Bremsanlage);
		setOff(Feststellbremse);
		setOff(Flammstart);
		setOff(ABS);
		setOff(ASR);
		setOff(ESP);
		setOff(Lenkbremse);
		setOff(Motoroeldruck);
		setOff(Fahrerhausverriegelung);
		setOff(Fernlicht);
		setOff(Luftfilter);
		setOff(ABSAnhaenger);
		setOff(ESPAnhaenger);
		setOff(BlinkerAnhaenger);
		setOff(EUKontrollgeraet);
		setOff(EBA);
		setOff(Fahrniveau);
		setOff(Quersperre);
		setOff(Laengssperre);
		setOff(Reifendruck);
		setOff(Nebelscheinwerfer);
		setOff(Nebelschlussleuchte);
		setOff(Abblendlichtlicht);
		setOff(Dieselvorrat);
		setOff(Ladekontrolle_Batterie);
		setOff(Abgasnachbehandlung);
	}
}
