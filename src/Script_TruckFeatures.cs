/*
 * Binds a truck's dashboard and driving features to the truck and runs them each frame while it is
 * the controlled object. It also keeps the truck's physics and stored map quad in step with world
 * streaming. Awake subscribes to the streaming handler's events, and Start gives each feature a
 * back-reference, sets Available and seeds starting values. Update shows the interior mirrors and
 * calls each available feature's Update in a fixed order, but only for the controlled truck.
 * checkStreaming, OnQuadCompletelyLoaded and the height helper find this truck's entry in the
 * profile's bought-truck list, switch its Rigidbody between kinematic and simulated, and lift or
 * drop it by 1000 units.
 */
using UnityEngine;
using Rewired;
using GamePlay;

public class Script_TruckFeatures : MonoBehaviour {
	
	public Transform steerWheel;

	/// <summary>
	/// Update activates this only while this truck is the streaming handler's control object and
	/// deactivates it otherwise.
	/// </summary>
	public GameObject mirrorsInt;

	/// <summary>
	/// Cached in Awake from GameHelper.Base, so that object must already exist when this component
	/// wakes; OnDestroy uses the same reference to unsubscribe.
	/// </summary>
	private Script_StreamingHandler script_StreamingHandler;

	public Transform subLaneIntersectPoint_A;	
	public Transform subLaneIntersectPoint_B;	
	public Transform subLaneIntersectPoint_C;	
	public Transform subLaneIntersectPoint_D;	

	
	[HideInInspector]
	public GameObject Trailer;
	
	/// <summary>
	/// Start sets Available and a back-reference on each feature below. A feature's Update runs
	/// from this component's Update only while this truck is controlled and that feature's
	/// Available flag is true.
	/// </summary>
	public TruckFeature_Blinker	Blinker;
	public TruckFeature_BremsRueckfahrlicht	BremsRueckfahrlicht;
	public TruckFeature_Scheinwerfer Scheinwerfer;
	public TruckFeature_Sitzhoehe Sitzhoehe;
	public TruckFeature_HupeUmschalter HupeUmschalter;
	public TruckFeature_Hupe Hupe;
	public TruckFeature_Scheibenwischer	Scheibenwischer;
	public TruckFeature_Zuendung Zuendung;
	public TruckFeature_Kontrollleuchten Kontrollleuchten;
	public TruckFeature_Nebelscheinwerfer Nebelscheinwerfer;
	public TruckFeature_Bordcomputer Bordcomputer;
	public TruckFeature_Glatteisgefahr Glatteisgefahr;
	public TruckFeature_Aussentemperatur Aussentemperatur;
	public TruckFeature_Gesamtlaufleistung Gesamtlaufleistung;
	public TruckFeature_zentraleWarnleuchte zentraleWarnleuchte;
	public TruckFeature_Spurhalteassistent Spurhalteassistent;
	public TruckFeature_Kraftstofffilterheizung Kraftstofffilterheizung;
	public TruckFeature_Gurtkontrolle Gurtkontrolle;
	
	public TruckFeature_AdBlueVorrat AdBlueVorrat;
	public TruckFeature_Dieselpartikelfilter Dieselpartikelfilter;
	public TruckFeature_hoheAbgastemperatur hoheAbgastemperatur;
	public TruckFeature_Scheibenwaschanlage Scheibenwaschanlage;
	
	public TruckFeature_Getriebe Getriebe;
	public TruckFeature_Motor Motor;
	public TruckFeature_Bremsanlage Bremsanlage;
	public TruckFeature_Feststellbremse Feststellbremse;
	public TruckFeature_Flammstart Flammstart;
	public TruckFeature_ABS ABS;
	public TruckFeature_ASR ASR;
	public TruckFeature_ESP ESP;
	public TruckFeature_Lenkbremse Lenkbremse;
	public TruckFeature_Motoroeldruck Motoroeldruck;
	public TruckFeature_Fahrerhausverriegelung Fahrerhausverriegelung;
	public TruckFeature_Luftfilter Luftfilter;
	
	public TruckFeature_ABSAnhaenger ABSAnhaenger;
	public TruckFeature_ESPAnhaenger ESPAnhaenger;
	public TruckFeature_EUKontrollgeraet EUKontrollgeraet;
	public TruckFeature_EBA EBA;
	public TruckFeature_Fahrniveau Fahrniveau;
	public TruckFeature_Quersperre Quersperre;
	public TruckFeature_Laengssperre Laengssperre;
	public TruckFeature_Reifendruck Reifendruck;
	public TruckFeature_Geschwindigkeit_Tageskilometer Geschwindigkeit_Tageskilometer;
	public TruckFeature_Uhrzeit Uhrzeit;
	public TruckFeature_Handbremse Handbremse;
	public TruckFeature_DieselVorrat DieselVorrat;
	public TruckFeature_Ladekontrolle_Batterie Ladekontrolle_Batterie;
	public TruckFeature_Abgasnachbehandlung Abgasnachbehandlung;
	public TruckFeature_Kontrollleuchtenhelligkeit Kontrollleuchtenhelligkeit;
	public TruckFeature_Lichttest Lichttest;
	public TruckFeature_Fahrbereich Fahrbereich;
	public TruckFeature_Druckluftsystem Druckluftsystem;
	public TruckFeature_Kabinenfederung Kabinenfederung;
	public TruckFeature_Navisystem Navisystem;
	public TruckFeature_Repair Repair;
	public TruckFeature_Daylight Daylight;
	public TruckFeature_Tempomat Tempomat;

	
	
	// rewired
	[HideInInspector]
	public Player player;
	/// <summary>
	/// Passed to Rewired's ReInput.players.GetPlayer in Start; the resulting Player is stored in
	/// player.
	/// </summary>
	private int playerId = 0;
	// rewired
	
	void Awake () {
		// Subscribing in Awake, before Start, puts the handlers in place before the first
		// checkStreaming call runs from Start.
		script_StreamingHandler = GameHelper.Base.script_StreamingHandler;

		script_StreamingHandler.OnMoveDynamicObjects += OnMoveDynamicObjects;
		script_StreamingHandler.OnMoveDynamicObjectsPrepare += OnMoveDynamicObjectsPrepare;
		script_StreamingHandler.OnQuadCompletelyLoaded += OnQuadCompletelyLoaded;
	}

	/// <summary>
	/// Unsubscribes all three handlers that Awake added, and the language handler that Start added.
	/// </summary>
	void OnDestroy() {
		script_StreamingHandler.OnMoveDynamicObjects -= OnMoveDynamicObjects;
		script_StreamingHandler.OnMoveDynamicObjectsPrepare -= OnMoveDynamicObjectsPrepare;
		script_StreamingHandler.OnQuadCompletelyLoaded -= OnQuadCompletelyLoaded;
		GameHelper.Language.OnLanguageChanged -= Bordcomputer.OnLanguageChanged;
	}

	void Start () {
		// A truck below y -800 is in the lowered state that setHeightOfEmployeeTruck(false)
		// produces. Raising it here restores its normal height, and checkStreaming below lowers it
		// again if an employee uses it. E.g. a truck at -995 goes to 5, then back to -995 for an
		// employee truck.
		if(gameObject.transform.position.y < -800) {
			setHeightOfEmployeeTruck(true);
		}

		// No move has happened yet, so the current quad is passed as both the old and the new
		// quad. This applies the first kinematic and height decision and records the quad for the
		// controlled truck.
		checkStreaming(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ, script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ);

		
		player = ReInput.players.GetPlayer(playerId);
		
		
		
		// Each feature gets Available, which gates its Update call, and a back-reference to this
		// component; some also get components from this GameObject or starting values.
		Blinker.Available = true;
		Blinker.script_TruckFeatures = this;
		BremsRueckfahrlicht.Available = true;
		BremsRueckfahrlicht.script_TruckFeatures = this;
		// BremsRueckfahrlicht and Handbremse both take the AxisCarController from this GameObject,
		// so the truck object needs one attached.
		BremsRueckfahrlicht.cc = gameObject.GetComponent<AxisCarController>();
		
		
		Scheinwerfer.Available = true;
		Scheinwerfer.script_TruckFeatures = this;
		
		Sitzhoehe.Available = true;
		Sitzhoehe.script_TruckFeatures = this;
		// The cockpit camera's transform is cached once here.
		Sitzhoehe.CockitCamTrans = Sitzhoehe.CockpitCam.transform;
		
		HupeUmschalter.Available = true;
		HupeUmschalter.script_TruckFeatures = this;
		Hupe.Available = true;
		Hupe.script_TruckFeatures = this;
		
		Scheibenwischer.Available = true;
		Scheibenwischer.script_TruckFeatures = this;
		
		Zuendung.Available = true;
		Zuendung.script_TruckFeatures = this;
		
		Zuendung.ZuendungAn = false;
		
		
		
		
		Kontrollleuchten.Available = true;
		Kontrollleuchten.script_TruckFeatures = this;
		
		Kontrollleuchten.setAllOff();
		
		Nebelscheinwerfer.Available = true;
		Nebelscheinwerfer.script_TruckFeatures = this;
		
		Bordcomputer.Available = true;
		Bordcomputer.script_TruckFeatures = this;
		Bordcomputer.driveTrain = gameObject.GetComponent<Drivetrain>();
		
		// Removed again in OnDestroy.
		GameHelper.Language.OnLanguageChanged += Bordcomputer.OnLanguageChanged;
		
		
		
		Glatteisgefahr.Available = true;
		Glatteisgefahr.script_TruckFeatures = this;
		
		Aussentemperatur.Available = true;
		// Starting outside temperature; AdBlue, warning-light brightness, Fahrbereich state and
		// system pressure are seeded the same way further down.
		Aussentemperatur.Aussentemperatur = 25.8f;
		Aussentemperatur.script_TruckFeatures = this;
		
		Gesamtlaufleistung.Available = true;
		// previousPosition starts at the spawn position. OnMoveDynamicObjects resets it the same
		// way after every world shift.
		Gesamtlaufleistung.previousPosition = gameObject.GetComponent<Transform>().position;
		Gesamtlaufleistung.TruckTransform = gameObject.GetComponent<Transform>();
		Gesamtlaufleistung.script_TruckFeatures = this;
		
		
		zentraleWarnleuchte.Available = true;
		zentraleWarnleuchte.script_TruckFeatures = this;
		
		
		Spurhalteassistent.Available = true;
		Spurhalteassistent.script_TruckFeatures = this;
		
		Kraftstofffilterheizung.Available = true;
		Kraftstofffilterheizung.script_TruckFeatures = this;
		
		Gurtkontrolle.Available = true;
		Gurtkontrolle.script_TruckFeatures = this;
		
		
		AdBlueVorrat.Available = true;
		AdBlueVorrat.script_TruckFeatures = this;
		AdBlueVorrat.currentAdBlue = 10;
		
		Dieselpartikelfilter.Available = true;
		Dieselpartikelfilter.script_TruckFeatures = this;
		
		hoheAbgastemperatur.Available = true;
		hoheAbgastemperatur.script_TruckFeatures = this;
		
		Scheibenwaschanlage.Available = true;
		// This feature's back-reference field is named scriptTruckFeatures, unlike the
		// script_TruckFeatures field used by the others.
		Scheibenwaschanlage.scriptTruckFeatures = this;
		
		
		Getriebe.Available = true;
		Getriebe.script_TruckFeatures = this;
		
		Motor.Available = true;
		Motor.script_TruckFeatures = this;
		
		Bremsanlage.Available = true;
		Bremsanlage.script_TruckFeatures = this;
		
		Feststellbremse.Available = true;
		Feststellbremse.script_TruckFeatures = this;
		
		Flammstart.Available = true;
		Flammstart.script_TruckFeatures = this;
		
		ABS.Available = true;
		ABS.script_TruckFeatures = this;
		
		ASR.Available = true;
		ASR.script_TruckFeatures = this;
		
		ESP.Available = true;
		ESP.script_TruckFeatures = this;
		
		Lenkbremse.Available = true;
		Lenkbremse.script_TruckFeatures = this;
		
		Motoroeldruck.Available = true;
		Motoroeldruck.script_TruckFeatures = this;
		
		Fahrerhausverriegelung.Available = true;
		Fahrerhausverriegelung.script_TruckFeatures = this;
		
		Luftfilter.Available = true;
		Luftfilter.script_TruckFeatures = this;
		
		
		ABSAnhaenger.Available = true;
		ABSAnhaenger.script_TruckFeatures = this;
		
		ESPAnhaenger.Available = true;
		ESPAnhaenger.script_TruckFeatures = this;
		
		EUKontrollgeraet.Available = true;
		EUKontrollgeraet.script_TruckFeatures = this;
		
		EBA.Available = true;
		EBA.script_TruckFeatures = this;
		
		Fahrniveau.Available = true;
		Fahrniveau.script_TruckFeatures = this;
		
		Quersperre.Available = true;
		Quersperre.script_TruckFeatures = this;
		
		Laengssperre.Available = true;
		Laengssperre.script_TruckFeatures = this;
		
		Reifendruck.Available = true;
		Reifendruck.script_TruckFeatures = this;
		
		Geschwindigkeit_Tageskilometer.Available = true;
		Geschwindigkeit_Tageskilometer.driveTrain = gameObject.GetComponent<Drivetrain>();
		// Gets the same position seeding as Gesamtlaufleistung, and OnMoveDynamicObjects resets
		// both previousPosition fields together.
		Geschwindigkeit_Tageskilometer.previousPosition = gameObject.GetComponent<Transform>().position;
		Geschwindigkeit_Tageskilometer.TruckTransform = gameObject.GetComponent<Transform>();
		Geschwindigkeit_Tageskilometer.script_TruckFeatures = this;
		
		
		Uhrzeit.Available = true;
		// Reads TOD_Sky from GameHelper.Base.SkyDome, so the sky dome must carry that component.
		Uhrzeit.TODSky = GameHelper.Base.SkyDome.GetComponent<TOD_Sky>();
		Uhrzeit.script_TruckFeatures = this;
		
		
		Handbremse.Available = true;
		Handbremse.script_TruckFeatures = this;
		Handbremse.cc = gameObject.GetComponent<AxisCarController>();
		
		DieselVorrat.Available = true;
		DieselVorrat.script_TruckFeatures = this;
		
		Ladekontrolle_Batterie.Available = true;
		Ladekontrolle_Batterie.script_TruckFeatures = this;
		
		Abgasnachbehandlung.Available = true;
		Abgasnachbehandlung.script_TruckFeatures = this;

		Kontrollleuchtenhelligkeit.Available = true;
		Kontrollleuchtenhelligkeit.Helligkeit = 1f;
		Kontrollleuchtenhelligkeit.script_TruckFeatures = this;
		
		Lichttest.Available = true;
		Lichttest.script_TruckFeatures = this;
		
		Fahrbereich.Available = true;
		Fahrbereich.script_TruckFeatures = this;
		Fahrbereich.driveTrain = gameObject.GetComponent<Drivetrain>();
		Fahrbereich.carController = gameObject.GetComponent<CarController>();
		// Copies the Drivetrain's shiftUpRPM and shiftDownRPM into Fahrbereich before any feature
		// Update has run, then starts Fahrbereich in State 2.
		Fahrbereich.shiftUpRPM_original = gameObject.GetComponent<Drivetrain>().shiftUpRPM;
		Fahrbereich.shiftDownRPM_original = gameObject.GetComponent<Drivetrain>().shiftDownRPM;
		Fahrbereich.State = 2;
		
		
		Druckluftsystem.Available = true;
		Druckluftsystem.script_TruckFeatures = this;
		Druckluftsystem.systemPressure = 8.0f;
		
		Kabinenfederung.Available = true;
		Kabinenfederung.script_TruckFeatures = this;
		// Kabinenfederung is the only feature here that gets an init() call, and it comes after
		// its back-reference is set.
		Kabinenfederung.init();
		
		
		Navisystem.Available = true;
		Navisystem.script_TruckFeatures = this;
		
		Repair.Available = true;
		Repair.script_TruckFeatures = this;
		
		Daylight.Available = true;
		Daylight.script_TruckFeatures = this;
		
		Tempomat.Available = true;
		Tempomat.script_TruckFeatures = this;
	}

	void Update () {

		// if the truck is currently being controlled to display mirrors else hide them
		if(script_StreamingHandler.controlObject != null && gameObject == script_StreamingHandler.controlObject) {
			// The mirror state follows control every frame, so switching to another truck hides
			// the mirrors here and shows them in the new truck.
			mirrorsInt.SetActive(true);
		}
		else {
			mirrorsInt.SetActive(false);
		}

	
		// if the truck is currently being controlled
		if(script_StreamingHandler.controlObject != null && gameObject == script_StreamingHandler.controlObject) {

			// Features run in this fixed order once per frame, and only for the controlled truck.
			// Clearing one feature's Available skips just that feature. Uncontrolled trucks get no
			// feature updates at all.
			if(Blinker.Available) {
				Blinker.Update();
			}
			if(BremsRueckfahrlicht.Available) {
				BremsRueckfahrlicht.Update();
			}
			
			if(Scheinwerfer.Available) {
				Scheinwerfer.Update();
			}
			
			if(Sitzhoehe.Available) {
				Sitzhoehe.Update();
			}
			
			if(HupeUmschalter.Available) {
				HupeUmschalter.Update();
			}
			if(Hupe.Available) {
				Hupe.Update();
			}
			if(Scheibenwischer.Available) {
				Scheibenwischer.Update();
			}
			
			if(Zuendung.Available) {
				Zuendung.Update();
			}
			
			if(Kontrollleuchten.Available) {
				Kontrollleuchten.Update();
			}
			
			if(Nebelscheinwerfer.Available) {
				Nebelscheinwerfer.Update();
			}
			
			if(Bordcomputer.Available) {
				Bordcomputer.Update();
			}
			
			if(zentraleWarnleuchte.Available) {
				zentraleWarnleuchte.Update();
			}
			
			if(Spurhalteassistent.Available) {
				Spurhalteassistent.Update();
			}
			
			if(Kraftstofffilterheizung.Available) {
				Kraftstofffilterheizung.Update();
			}
			
			if(Gurtkontrolle.Available) {
				Gurtkontrolle.Update();
			}
			
			if(AdBlueVorrat.Available) {
				AdBlueVorrat.Update();
			}
			
			if(Dieselpartikelfilter.Available) {
				Dieselpartikelfilter.Update();
			}
			
			if(hoheAbgastemperatur.Available) {
				hoheAbgastemperatur.Update();
			}
			
			if(Scheibenwaschanlage.Available) {
				Scheibenwaschanlage.Update();
			}
			
			
			if(Getriebe.Available) {
				Getriebe.Update();
			}
			
			if(Motor.Available) {
				Motor.Update();
			}
			
			if(Bremsanlage.Available) {
				Bremsanlage.Update();
			}
			
			if(Feststellbremse.Available) {
				Feststellbremse.Update();
			}
			
			if(Flammstart.Available) {
				Flammstart.Update();
			}
			
			if(ABS.Available) {
				ABS.Update();
			}
			
			if(ASR.Available) {
				ASR.Update();
			}
			
			if(ESP.Available) {
				ESP.Update();
			}
			
			if(Lenkbremse.Available) {
				Lenkbremse.Update();
			}
			
			if(Motoroeldruck.Available) {
				Motoroeldruck.Update();
			}
			
			if(Fahrerhausverriegelung.Available) {
				Fahrerhausverriegelung.Update();
			}
			
			if(Luftfilter.Available) {
				Luftfilter.Update();
			}
			
			
			if(ABSAnhaenger.Available) {
				ABSAnhaenger.Update();
			}
			
			if(ESPAnhaenger.Available) {
				ESPAnhaenger.Update();
			}
			
			if(EUKontrollgeraet.Available) {
				EUKontrollgeraet.Update();
			}
			
			if(EBA.Available) {
				EBA.Update();
			}
			
			if(Fahrniveau.Available) {
				Fahrniveau.Update();
			}
			
			if(Quersperre.Available) {
				Quersperre.Update();
			}
			
			if(Laengssperre.Available) {
				Laengssperre.Update();
			}
			
			if(Reifendruck.Available) {
				Reifendruck.Update();
			}
			
			
			if(Geschwindigkeit_Tageskilometer.Available) {
				Geschwindigkeit_Tageskilometer.Update();
			}
			
			
			if(Uhrzeit.Available) {
				Uhrzeit.Update();
			}
			
			
			if(Handbremse.Available) {
				Handbremse.Update();
			}
			
			if(DieselVorrat.Available) {
				DieselVorrat.Update();
			}
			
			if(Ladekontrolle_Batterie.Available) {
				Ladekontrolle_Batterie.Update();
			}
			
			if(Abgasnachbehandlung.Available) {
				Abgasnachbehandlung.Update();
			}
			
			// Gesamtlaufleistung and Aussentemperatur run near the end of the list, not in the
			// order they were set up in Start.
			if(Gesamtlaufleistung.Available) {
				Gesamtlaufleistung.Update();
			}
			
			if(Aussentemperatur.Available) {
				Aussentemperatur.Update();
			}
			
			
			if(Lichttest.Available) {
				Lichttest.Update();
			}
			
			if(Fahrbereich.Available) {
				Fahrbereich.Update();
			}
			
			if(Druckluftsystem.Available) {
				Druckluftsystem.Update();
			}

			if(Kabinenfederung.Available) {
				Kabinenfederung.Update();
			}
			
			if(Navisystem.Available) {
				Navisystem.Update();
			}
			
			if (Repair.Available) {
				Repair.Update();
			}
			
			if(Daylight.Available) {
				Daylight.Update();
			}
			
			if(Tempomat.Available) {
				Tempomat.Update();
			}
		}	
	}

	// ================================================= ANIMATION EVENTS (CALLBACKS)

	// Scheibenwischer von links nach rechts fahren lassen	
	public void execAnimationTriggerAtEnd() {
		// An animation event on this GameObject reaches this method and hands it straight to
		// Scheibenwischer. Animation events bind to methods by name, so renaming this method
		// breaks the event.
		Scheibenwischer.execAnimationTriggerAtEnd();
	}

	// ================================================= ANIMATION EVENTS (CALLBACKS) END





	public void OnMoveDynamicObjectsPrepare() {

	}

	/// <summary>
	/// The streaming handler calls this with the quad before and after a move; the quads are handed
	/// to checkStreaming unchanged.
	/// </summary>
	public void OnMoveDynamicObjects(int oldQuadX, int oldQuadZ, int currentQuadX, int currentQuadZ) {
		checkStreaming(oldQuadX, oldQuadZ, currentQuadX, currentQuadZ);
		// The shift of the world is no distance driven.
		Gesamtlaufleistung.previousPosition = transform.position;
		Geschwindigkeit_Tageskilometer.previousPosition = transform.position;
	}

	/// <summary>
	/// Scans all bought trucks and acts only on the entry whose goTruck is this GameObject; without
	/// a matching entry nothing changes.
	/// </summary>
	public void checkStreaming(int oldQuadX, int oldQuadZ, int currentQuadX, int currentQuadZ) {

		int boughtTrucksCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
		for(int i = 0; i < boughtTrucksCount; i++) {
			GamePlay.BoughtTruck boughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[i];
			if(boughtTruck.goTruck != gameObject) continue;

			int oldQuadX_gp = boughtTruck.quadX;
			int oldQuadZ_gp = boughtTruck.quadZ;

			bool shouldBeKinematic = false;
			bool shouldBeSleeping = false;

			float distanceToControlObject = 0f;

			// Distance is measured in the ground plane, with y set to 0, so the 1000-unit height
			// shift does not count. With no control object the distance stays 0, so distance alone
			// never makes the truck kinematic.
			if(GameHelper.Base.script_StreamingHandler.controlObject != null) {
				distanceToControlObject = Vector3.Magnitude(new Vector3(GameHelper.Base.script_StreamingHandler.controlObject.transform.position.x, 0f, GameHelper.Base.script_StreamingHandler.controlObject.transform.position.z) - new Vector3(gameObject.transform.position.x, 0f, gameObject.transform.position.z));
			}

			// Both flags need more than 1000 units: 1200 units away sets both, exactly 1000 sets
			// neither.
			if(distanceToControlObject > 1000) {
				shouldBeKinematic = true;
			}
			if(distanceToControlObject > 1000) {
				shouldBeSleeping = true;
			}

			// When this is the controlled truck, its stored quadX and quadZ become the current
			// quad. Its trailer entry gets the same quad when currentBoughtTrailerIndex is 0 or
			// more. Other trucks keep their stored quad.
			if(boughtTruck.goTruck == script_StreamingHandler.controlObject) {
				boughtTruck.quadX = currentQuadX;
				boughtTruck.quadZ = currentQuadZ;

				if(boughtTruck.currentBoughtTrailerIndex >= 0) {
					GameHelper.Base.Profiles.listBoughtTrailer[boughtTruck.currentBoughtTrailerIndex].quadX = currentQuadX;
					GameHelper.Base.Profiles.listBoughtTrailer[boughtTruck.currentBoughtTrailerIndex].quadZ = currentQuadZ;
				}
			}

			// An employee truck stays kinematic at any distance. A truck within range that no
			// employee uses is simulated again.
			if(shouldBeKinematic || shouldBeSleeping || isTruckAssociatedWithEmployeeOtherThanPlayer()) {
				boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = true;
			}
			else {
				boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = false;
			}

			// An employee truck above -800 is lowered by 1000, and a non-employee truck below -800
			// is raised by 1000; a truck already at the matching height is left alone. E.g. y 5
			// with an employee goes to -995 and returns to 5 once no employee uses it.
			if(gameObject.transform.position.y > -800 && isTruckAssociatedWithEmployeeOtherThanPlayer()) {
				setHeightOfEmployeeTruck(false);
			}
			if(gameObject.transform.position.y < -800 && !isTruckAssociatedWithEmployeeOtherThanPlayer()) {
				setHeightOfEmployeeTruck(true);
			}

		}
	}

	/// <summary>
	/// Returns true when this truck has a bought-truck entry and a driver other than the one at
	/// list index 0 has currentBoughtTruckIndex equal to that entry's index. E.g. with the truck at
	/// index 2, listDrivers[1].currentBoughtTruckIndex 2 gives true, but only listDrivers[0]
	/// pointing at 2 gives false. A truck missing from the list keeps index -1, which always gives
	/// false.
	/// </summary>
	private bool isTruckAssociatedWithEmployeeOtherThanPlayer() {
		GameObject truck = gameObject;
		GamePlay.BoughtTruck boughtTruck = null;
		int boughtTruck_index = -1;
		int boughtTrucksCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
		for(int i = 0; i < boughtTrucksCount; i++) {
			if(GameHelper.Base.Profiles.listBoughtTrucks[i].goTruck == truck) {
				boughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[i];
				boughtTruck_index = i;
				break;
			}
		}
		int driversCount = GameHelper.Base.Profiles.listDrivers.Count;
		for(int i = 0; i < driversCount; i++) {
			GamePlay.Driver driver = GameHelper.Base.Profiles.listDrivers[i];
			if(driver.currentBoughtTruckIndex == boughtTruck_index && i > 0 && boughtTruck_index >= 0) {
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Runs when a quad finishes loading and again acts only on this truck's entry, skipping
	/// entries without a goTruck. Unlike checkStreaming, it only switches isKinematic off, never
	/// on. It also measures the full 3D distance, including height.
	/// </summary>
	public void OnQuadCompletelyLoaded(int quadX, int quadZ) {
		int boughtTrucksCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
		for(int i = 0; i < boughtTrucksCount; i++) {
			GamePlay.BoughtTruck boughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[i];
			if(boughtTruck.goTruck == null) continue;
			if(boughtTruck.goTruck != gameObject) continue;

			int oldQuadX = boughtTruck.quadX;
			int oldQuadZ = boughtTruck.quadZ;

			bool shouldBeKinematic = false;
			bool shouldBeSleeping = false;
			
			float distanceToControlObject = 0f;
			
			if(GameHelper.Base.script_StreamingHandler.controlObject != null) {
				distanceToControlObject = Vector3.Magnitude(GameHelper.Base.script_StreamingHandler.controlObject.transform.position - gameObject.transform.position);
			}

			if(distanceToControlObject > 1000) {
				shouldBeKinematic = true;
			}
			if(distanceToControlObject > 1000) {
				shouldBeSleeping = true;
			}
			
			// All three conditions must be clear before physics resumes; otherwise isKinematic
			// keeps its previous value.
			if(!shouldBeKinematic && !shouldBeSleeping && !isTruckAssociatedWithEmployeeOtherThanPlayer()) {
				gameObject.GetComponent<Rigidbody>().isKinematic = false;
			}

			if(gameObject.transform.position.y > -800 && isTruckAssociatedWithEmployeeOtherThanPlayer()) {
				setHeightOfEmployeeTruck(false);
			}
			if(gameObject.transform.position.y < -800 && !isTruckAssociatedWithEmployeeOtherThanPlayer()) {
				setHeightOfEmployeeTruck(true);
			}
		}
	}

	// gets called from Start, OnQuadCompletelyLoaded and checkStreaming
	private void setHeightOfEmployeeTruck(bool setHeightUp) {
		// Moves the truck exactly 1000 units up for true or down for false, so a down step
		// followed by an up step returns it to its start height. The method does not check the
		// current height itself; callers compare y with -800 first, and a second call in the same
		// direction would move it another 1000.
		GameObject truck = gameObject;
		GamePlay.BoughtTruck boughtTruck = null;
		GamePlay.BoughtTrailer boughtTrailer = null;
		int boughtTruck_index = -1;
		int boughtTrailer_index = -1;
		int boughtTrucksCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
		for(int i = 0; i < boughtTrucksCount; i++) {
			if(GameHelper.Base.Profiles.listBoughtTrucks[i].goTruck == truck) {
				boughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[i];
				boughtTruck_index = i;
				break;
			}
		}

		// The trailer is looked up only when the truck is in the bought list with a trailer index
		// of 0 or more. Otherwise only the truck moves. Of the trailer, only the drawBar parts
		// that are set are shifted.
		if(boughtTruck != null && boughtTruck.currentBoughtTrailerIndex >= 0) {
			boughtTrailer_index = boughtTruck.currentBoughtTrailerIndex;
			boughtTrailer = GameHelper.Base.Profiles.listBoughtTrailer[boughtTrailer_index];
		}

		if(setHeightUp) {
			Vector3 truckPos = truck.transform.position;
			truck.transform.position = new Vector3(truckPos.x, truckPos.y + 1000, truckPos.z);
			
			if(boughtTrailer != null) {
				if(boughtTrailer.drawBar != null) {
					boughtTrailer.drawBar.transform.position = new Vector3(boughtTrailer.drawBar.transform.position.x, boughtTrailer.drawBar.transform.position.y + 1000, boughtTrailer.drawBar.transform.position.z);
				}
				if(boughtTrailer.drawBarDrawbar != null) {
					boughtTrailer.drawBarDrawbar.transform.position = new Vector3(boughtTrailer.drawBarDrawbar.transform.position.x, boughtTrailer.drawBarDrawbar.transform.position.y + 1000, boughtTrailer.drawBarDrawbar.transform.position.z);
				}
				if(boughtTrailer.drawBarFrontaxle != null) {
					boughtTrailer.drawBarFrontaxle.transform.position = new Vector3(boughtTrailer.drawBarFrontaxle.transform.position.x, boughtTrailer.drawBarFrontaxle.transform.position.y + 1000, boughtTrailer.drawBarFrontaxle.transform.position.z);
				}
			}
		}
		else {
			Vector3 truckPos = truck.transform.position;
			truck.transform.position = new Vector3(truckPos.x, truckPos.y - 1000, truckPos.z);
			
			if(boughtTrailer != null) {
				if(boughtTrailer.drawBar != null) {
					boughtTrailer.drawBar.transform.position = new Vector3(boughtTrailer.drawBar.transform.position.x, boughtTrailer.drawBar.transform.position.y - 1000, boughtTrailer.drawBar.transform.position.z);
				}
				if(boughtTrailer.drawBarDrawbar != null) {
					boughtTrailer.drawBarDrawbar.transform.position = new Vector3(boughtTrailer.drawBarDrawbar.transform.position.x, boughtTrailer.drawBarDrawbar.transform.position.y - 1000, boughtTrailer.drawBarDrawbar.transform.position.z);
				}
				if(boughtTrailer.drawBarFrontaxle != null) {
					boughtTrailer.drawBarFrontaxle.transform.position = new Vector3(boughtTrailer.drawBarFrontaxle.transform.position.x, boughtTrailer.drawBarFrontaxle.transform.position.y - 1000, boughtTrailer.drawBarFrontaxle.transform.position.z);
				}
			}
		}
	}
}
