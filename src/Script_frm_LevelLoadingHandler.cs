/*
 * Restores the player's saved trucks and trailers into the world once streaming has finished
 * loading, and couples and uncouples trailers during play. A single persistent instance registers
 * itself on Base. Each frame, Update polls the streaming handler; when loading is complete and no
 * control object exists yet, it spawns every bought trailer first and then every bought truck,
 * because instantiateTruck re-couples a saved trailer through attachTrailer and needs that
 * trailer's objects to exist. Each truck's CharacterJoint settings are copied into its BoughtTruck
 * record and the joint is removed, so attachTrailer can rebuild the joint and detachTrailer can
 * destroy it again. A trailer exists either as three bodies linked by hinges or as a single body,
 * chosen by generalTrailerTypeID, and every coupling change updates the indices on the BoughtTruck
 * and saves the profile.
 */
using UnityEngine;

using GamePlay;

using GameHelper;
using UnityEngine.SceneManagement;


/// <summary>
/// Awake publishes the instance in Base.script_frm_LevelLoadingHandler and marks its GameObject to
/// survive scene changes, so one instance carries the scene-load handler and the spawn and coupling
/// methods below across level loads.
/// </summary>
public class Script_frm_LevelLoadingHandler : MonoBehaviour {
	
	/// <summary>
	/// Cached transform, read only in Awake to mark the GameObject with DontDestroyOnLoad.
	/// </summary>
	Transform theTrans;
	

	
	// Use this for initialization
	void Awake () {
		// Registers this instance on Base so other scripts can call instantiateTruck,
		// attachTrailer and the other public methods through it.
		Base.script_frm_LevelLoadingHandler = this;
		theTrans = transform;					
		// Keeps this object alive when a new scene loads, which is why the sceneLoaded
		// subscription made in OnEnable keeps firing across level changes.
		DontDestroyOnLoad(theTrans.gameObject);
	}
	

	/// <summary>
	/// Subscribes to SceneManager.sceneLoaded. The matching unsubscribe in OnDisable keeps the
	/// handler from being added twice if the component is re-enabled, and it stops callbacks once
	/// the component is disabled.
	/// </summary>
	void OnEnable ()
	{
		SceneManager.sceneLoaded += this.OnLevelFinishedLoading;
	}
	
	void OnDisable ()
	{
		SceneManager.sceneLoaded -= this.OnLevelFinishedLoading;
	}
	
	/// <summary>
	/// Called by Unity after each scene load. Only the scene with build index 2 shows the main
	/// menu; every other scene is ignored here.
	/// </summary>
	void OnLevelFinishedLoading (Scene scene, LoadSceneMode mode)
	{
		if (scene.buildIndex == 2)
		{
			Base.script_Menu_Main.show();
		}
	}
	
	/// <summary>
	/// References cached in Start from Base. Update and the spawn and coupling methods dereference
	/// script_StreamingHandler without a null check, so Base.script_StreamingHandler must be
	/// assigned before Start runs.
	/// </summary>
	Script_Main script_Main;
	Script_StreamingHandler script_StreamingHandler;
	
	// Use this for initialization
	void Start () {
		script_StreamingHandler = Base.script_StreamingHandler;
		script_Main = Base.script_Main;
	}
	
	/// <summary>
	/// Moves every truck other than the first driver's current one by its quad distance from that
	/// current truck, so all positions are expressed relative to the current truck's quad. The
	/// offset is the quad difference times 1200 on X and Z, and Y is kept. Example: with the
	/// current truck at quad (4, 7) and another truck at (2, 7), the other truck's x grows by (4 -
	/// 2) * 1200 = 2400 and its z stays the same. listDrivers must be non-empty and every other
	/// truck must have a goTruck.
	/// </summary>
	void recalculateTruckPositions ()
	{
		int newBoughtTruckIndex = 0;
		// Index 0 of listDrivers is treated as the player's driver throughout this class.
		newBoughtTruckIndex = Base.Profiles.listDrivers[0].currentBoughtTruckIndex;
		GamePlay.BoughtTruck boughtTruck_new = Base.Profiles.listBoughtTrucks[newBoughtTruckIndex];
		int quadX_new = boughtTruck_new.quadX;
		int quadZ_new = boughtTruck_new.quadZ;
		int count = Base.Profiles.listBoughtTrucks.Count;
		for (int i = 0; i < count; i++) {
			GamePlay.BoughtTruck boughtTruck_old = Base.Profiles.listBoughtTrucks[i];
			// The current truck is the reference point and is never moved.
			if (i != newBoughtTruckIndex)
			{
				float newPos_X = boughtTruck_old.goTruck.transform.position.x + (boughtTruck_new.quadX - boughtTruck_old.quadX) * 1200f;
				float newPos_Y = boughtTruck_old.goTruck.transform.position.y;
				float newPos_Z = boughtTruck_old.goTruck.transform.position.z + (boughtTruck_new.quadZ - boughtTruck_old.quadZ) * 1200f;
				boughtTruck_old.goTruck.transform.position = new Vector3(newPos_X, newPos_Y, newPos_Z);				
			}
		}		
	}


	/// <summary>
	/// Performs the same arithmetic as recalculateTruckPositions. It iterates listBoughtTrucks and
	/// shifts the goTruck of each non-current truck by the quad difference times 1200 on X and Z.
	/// </summary>
	void recalculateTrailerPositions ()
	{
		int newBoughtTruckIndex = 0;
		newBoughtTruckIndex = Base.Profiles.listDrivers[0].currentBoughtTruckIndex;
		GamePlay.BoughtTruck boughtTruck_new = Base.Profiles.listBoughtTrucks[newBoughtTruckIndex];
		int quadX_new = boughtTruck_new.quadX;
		int quadZ_new = boughtTruck_new.quadZ;
		int count = Base.Profiles.listBoughtTrucks.Count;
		for (int i = 0; i < count; i++) {
			GamePlay.BoughtTruck boughtTruck_old = Base.Profiles.listBoughtTrucks[i];
			if (i != newBoughtTruckIndex)
			{
				float newPos_X = boughtTruck_old.goTruck.transform.position.x + (boughtTruck_new.quadX - boughtTruck_old.quadX) * 1200f;
				float newPos_Y = boughtTruck_old.goTruck.transform.position.y;
				float newPos_Z = boughtTruck_old.goTruck.transform.position.z + (boughtTruck_new.quadZ - boughtTruck_old.quadZ) * 1200f;
				boughtTruck_old.goTruck.transform.position = new Vector3(newPos_X, newPos_Y, newPos_Z);				
			}
		}		
	}
	
	
	// Update is called once per frame
	void Update () {
		// Spawning only happens while no control object exists. Once instantiateTruck assigns
		// controlObject, this outer test fails on later frames, so the block below runs once per
		// completed load.
		if (script_StreamingHandler.controlObject == null)
		{
			if (script_StreamingHandler.loadingComplete == true)
			{
				// Cleared first so a single completed load is handled only once.
				script_StreamingHandler.loadingComplete = false;
				
				//all ressources where loaded, set to original prio
				script_StreamingHandler.WWWThreadPriority = script_StreamingHandler.WWWThreadPriority_Temp;
				
				//init trailer
				int countTrailers = Base.Profiles.listBoughtTrailer.Count;
				// Trailers are created before trucks because instantiateTruck calls attachTrailer
				// for a truck's saved trailer, and attachTrailer reads the trailer's drawBar
				// rigidbody and attach points. Passing true places every trailer part at its saved
				// transform.
				for (int i = 0; i < countTrailers; i++) {
					instantiateTrailer(i, true);
				}
				//init truck
				
				int countTrucks = Base.Profiles.listBoughtTrucks.Count;
				for (int i = 0; i < countTrucks; i++) {
					// Each call creates one truck. The call for the driver's current truck index
					// also sets controlObject, which the following lines rely on.
					instantiateTruck(i);
				}
				// Runs after all trucks exist, since it moves their goTruck objects.
				recalculateTruckPositions ();	
				
				//init audio Listener
				Base.GlobalAudioListener.transform.position = script_StreamingHandler.controlObject.transform.position;

				//init streaming
				script_StreamingHandler.StreamingEnabled = true;
				
				//init TrafficAiHandler
				Base.script_TrafficAIHandler.init(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ);
				
				//hide content
				Base.script_loadingScreen.hide();
				
				//now we can activate the DuringGaming action map, because it is definitly not overwritten
				//on this spot (in DevicesAssignment.js) at awake because we would have this at the same frame 
				//the last screenshot of the previous level is still visible
				Keybinding.activateActionMap(ActionMap.DuringGaming);
			}
		}

	}
	
	/// <summary>
	/// Spawns the truck at boughtTruckIndex from its saved transform and restores its saved
	/// gameplay values. It then re-couples a saved trailer and, for the driver's current truck,
	/// makes the truck the control object. The trailer named by currentBoughtTrailerIndex must
	/// already be instantiated.
	/// </summary>
	public void instantiateTruck (int boughtTruckIndex)
	{
		// The player driver at index 0, compared at the end to decide whether this truck becomes
		// the controlled one.
		GamePlay.Driver driver = Base.Profiles.listDrivers[0];
		GameHelper.Economy.Truck truck = null;
		
		GamePlay.BoughtTruck boughtTruck = null;
		

		truck = Base.Profiles.listBoughtTrucks[boughtTruckIndex].truck;
		boughtTruck = Base.Profiles.listBoughtTrucks[boughtTruckIndex];
			
		if (boughtTruck != null) {
			int quadX_new = boughtTruck.quadX;
			int quadZ_new = boughtTruck.quadZ;
			float x_new= boughtTruck.posX;
			float y_new= boughtTruck.posY;
			float z_new= boughtTruck.posZ;
			float rotX_new= boughtTruck.rotX;
			float rotY_new= boughtTruck.rotY;
			float rotZ_new= boughtTruck.rotZ;
			
			Quaternion quat = new Quaternion();
			// The saved rotation is stored as Euler angles in degrees and converted to a
			// quaternion here.
			quat.eulerAngles = new Vector3(rotX_new, rotY_new, rotZ_new);
			
			GameObject newGoTruck = null;
			// The prefab is loaded from the path stored on the truck definition; Instantiate
			// creates the scene object at the saved position.
			GameObject file = Resources.Load<GameObject>(boughtTruck.truck.pathPrefab_Truck);
			
			newGoTruck = Instantiate(file, new Vector3(x_new, y_new, z_new) , quat); 
			boughtTruck.goTruck = newGoTruck;
			// Both coordinate pairs passed here are the streaming handler's current quad.
			boughtTruck.goTruck.GetComponent<Script_TruckFeatures>().checkStreaming(script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ, script_StreamingHandler.currentQuadX, script_StreamingHandler.currentQuadZ);


			// Saved fuel, mileage, speed limit and damage are copied from the profile record onto
			// the new instance's components.
			newGoTruck.GetComponent<FuelTank>().currentFuel = Base.Profiles.listBoughtTrucks[boughtTruckIndex].fuel;
			newGoTruck.GetComponent<Script_TruckFeatures>().Gesamtlaufleistung.Gesamtlaufleistung = Base.Profiles.listBoughtTrucks[boughtTruckIndex].mileage;
			newGoTruck.GetComponent<Script_TruckFeatures>().Navisystem.maxAllowedSpeed = Base.Profiles.listBoughtTrucks[boughtTruckIndex].maxAllowedSpeed;
			newGoTruck.GetComponent<Script_TruckFeatures>().Repair.damageInPercent = Base.Profiles.listBoughtTrucks[boughtTruckIndex].damageInPercent;
			
			// Registers the truck with the streaming handler. The trailer spawn code and
			// attachTrailer register their parts the same way, and attachTrailer unregisters parts
			// before destroying them.
			script_StreamingHandler.addDynamicObj(newGoTruck);
			
			//Phyics
			CharacterJoint cj = newGoTruck.GetComponent<CharacterJoint>();
			// When the prefab carries a CharacterJoint, every setting is copied into the
			// BoughtTruck fields and the joint is destroyed, so a freshly spawned truck has no
			// joint. attachTrailer adds a new CharacterJoint and writes these fields back onto it,
			// and detachTrailer destroys that joint again. The field set matches the one handled
			// by storeDataOfCharacterJoint and getDataOfCharacterJoint.
			if (cj != null) {
				boughtTruck.cj_anchor = cj.anchor;
				boughtTruck.cj_axis = cj.axis;
				boughtTruck.cj_autoConfigureConnectedAnchor = cj.autoConfigureConnectedAnchor;
				boughtTruck.cj_connectedAnchor = cj.connectedAnchor;
				boughtTruck.cj_swingAxis = cj.swingAxis;
				boughtTruck.twistLimitSpring_spring = cj.twistLimitSpring.spring;
				boughtTruck.twistLimitSpring_damper = cj.twistLimitSpring.damper;
				boughtTruck.lowTwistLimit_limit = cj.lowTwistLimit.limit;
				boughtTruck.lowTwistLimit_bounciness = cj.lowTwistLimit.bounciness;
				boughtTruck.lowTwistLimit_contactDistance = cj.lowTwistLimit.contactDistance;
				boughtTruck.highTwistLimit_limit = cj.highTwistLimit.limit;
				boughtTruck.highTwistLimit_bounciness = cj.highTwistLimit.bounciness;
				boughtTruck.highTwistLimit_contactDistance = cj.highTwistLimit.contactDistance;
				boughtTruck.swingLimitSpring_spring = cj.swingLimitSpring.spring;
				boughtTruck.swingLimitSpring_damper = cj.swingLimitSpring.damper;
				boughtTruck.swing1Limit_limit = cj.swing1Limit.limit;
				boughtTruck.swing1Limit_bounciness = cj.swing1Limit.bounciness;
				boughtTruck.swing1Limit_contactDistance = cj.swing1Limit.contactDistance;
				boughtTruck.swing2Limit_limit = cj.swing2Limit.limit;
				boughtTruck.swing2Limit_bounciness = cj.swing2Limit.bounciness;
				boughtTruck.swing2Limit_contactDistance = cj.swing2Limit.contactDistance;
				boughtTruck.enableProjection = cj.enableProjection;
				boughtTruck.projectionDistance = cj.projectionDistance;
				boughtTruck.projectionAngle = cj.projectionAngle;
				boughtTruck.breakForce = cj.breakForce;
				boughtTruck.breakTorque = cj.breakTorque;
				boughtTruck.enableCollision = cj.enableCollision;
				boughtTruck.enablePreprocessing = cj.enablePreprocessing;
				boughtTruck.massScale = cj.massScale;
				boughtTruck.connectedMassScale = cj.connectedMassScale;
				Destroy(cj);
			}
			
			//Trailer
			if (boughtTruck.currentBoughtTrailerIndex >= 0) {
				// A non-negative index means the truck was saved with a trailer coupled. Because
				// checkSupportState is false, attachTrailer only rejects the coupling on a speed
				// above 0.1 or on a disallowed truck and trailer combination. A rejection leaves
				// the trailer standing uncoupled.
				attachTrailer(boughtTruckIndex, boughtTruck.currentBoughtTrailerIndex, true, false);
			}
			
			// Only the player's current truck becomes the control object and Base.Truck.
			if (driver.currentBoughtTruckIndex == boughtTruckIndex)
			{
				//script_StreamingHandler.controlObject muss ganz am Schluss gesetzt werden, da an vielen Orten auf das Objekt 
				//abgefragt wird, ob es vorhanden ist. Dies löst z.B. Load Ressources aus etc.
				script_StreamingHandler.controlObject = newGoTruck;
				script_StreamingHandler.controlObjectTrans = newGoTruck.transform;
				script_StreamingHandler.controlObjectPosition = newGoTruck.transform.position;
				Base.Truck = newGoTruck;
				Base.Truck.transform.position = newGoTruck.transform.position;
				Base.Truck.transform.rotation = newGoTruck.transform.rotation;
					
				// The on-screen navigation script is taken from the TruckInfoGui component on the
				// control object.
				Base.script_OnScreenNavi = Base.script_StreamingHandler.controlObject.GetComponent<TruckInfoGui>().script_OnScreenNavi;
			}			
		}	
	}

	/// <summary>
	/// Creates the scene objects for trailer boughtTrailerIndex according to
	/// trailer.generalTrailerTypeID. IDs 0 and 2 build three bodies (drawBar, drawBarDrawbar and
	/// drawBarFrontaxle) chained by hinge joints. IDs 1 and 3 build a single drawBar that carries
	/// trailer supports, and any other ID creates nothing. When useSavedTrailerPosition is true,
	/// the offset placement is replaced by the per-part transforms stored in the BoughtTrailer.
	/// </summary>
	public void instantiateTrailer (int boughtTrailerIndex, bool useSavedTrailerPosition)
	{
		GamePlay.BoughtTrailer boughtTrailer = Base.Profiles.listBoughtTrailer[boughtTrailerIndex];
		GameHelper.Economy.Trailer trailer = boughtTrailer.trailer;
		
		if (boughtTrailer != null) {
			//normal trailer
			if (trailer.generalTrailerTypeID == 0) {
		
				// The base transform is shared by all three parts; each part is then shifted by
				// its own prefab offsets from the trailer definition.
				float x_new = boughtTrailer.posX;
				float y_new = boughtTrailer.posY;
				float z_new = boughtTrailer.posZ;
				float rotX_new= boughtTrailer.rotX;
				float rotY_new= boughtTrailer.rotY;
				float rotZ_new= boughtTrailer.rotZ;
				
				GameObject goDrawbar1 = Resources.Load<GameObject>(trailer.pathPrefab_Drawbar);
				GameObject goDrawbar2 = Resources.Load<GameObject>(trailer.pathPrefab_DrawbarDrawbar);
				GameObject goDrawbar3 = Resources.Load<GameObject>(trailer.pathPrefab_DrawbarFrontaxle);
	
				// The drawbar piece and the front axle piece each get their own yOffset, while the
				// main body sits at the saved Y.
				Vector3 posDrawbarDrawbar = new Vector3(x_new, y_new + trailer.yOffset_DrawbarDrawbar, z_new);
				Vector3 posDrawbar = new Vector3(x_new, y_new, z_new);
				Vector3 posDrawbarFrontaxle = new Vector3(x_new, y_new + trailer.yOffset_DrawbarFrontaxle, z_new);
				
				// Parts are instantiated with identity rotation. The saved rotation is applied
				// afterwards so that the following Translate calls move along the rotated local Z
				// axis.
				GameObject goNewTrailer1 = (GameObject) Instantiate(goDrawbar1, posDrawbar, Quaternion.identity);
			
				GameObject goNewTrailer3 = (GameObject) Instantiate(goDrawbar3, posDrawbarFrontaxle, Quaternion.identity);
				GameObject goNewTrailer2 = (GameObject) Instantiate(goDrawbar2, posDrawbarDrawbar, Quaternion.identity);

				// The references are kept on the BoughtTrailer; attachTrailer, detachTrailer and
				// getNearestTrailerIndex reach the parts through these fields.
				boughtTrailer.drawBar = goNewTrailer1;
				boughtTrailer.drawBarDrawbar = goNewTrailer2;
				boughtTrailer.drawBarFrontaxle = goNewTrailer3;
				
				Quaternion quat = new Quaternion();
				quat.eulerAngles = new Vector3(rotX_new, rotY_new, rotZ_new);
				
				boughtTrailer.drawBar.GetComponent<Transform>().rotation = quat;
				boughtTrailer.drawBarDrawbar.GetComponent<Transform>().rotation = quat; 
				boughtTrailer.drawBarFrontaxle.GetComponent<Transform>().rotation = quat;
				
				// Translate uses the object's own space by default, so each zDelta moves a part
				// forward or back along the trailer's heading. Example: with rotY = 90, a zDelta
				// of -2 moves the part 2 units along world -X.
				goNewTrailer1.GetComponent<Transform>().Translate(new Vector3(0, 0, trailer.zDelta_Drawbar));
				goNewTrailer3.GetComponent<Transform>().Translate(new Vector3(0, 0, trailer.zDelta_DrawbarFrontaxle));
				goNewTrailer2.GetComponent<Transform>().Translate(new Vector3(0, 0, trailer.zDelta_DrawbarDrawbar));
				
				//Rider sollte nicht rutschen 
				goNewTrailer1.GetComponent<Axles>().frontAxle.leftWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.leftWheel;
				goNewTrailer1.GetComponent<Axles>().frontAxle.rightWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.rightWheel;
				
				// All three parts are registered separately with the streaming handler.
				script_StreamingHandler.addDynamicObj(goNewTrailer1);
				script_StreamingHandler.addDynamicObj(goNewTrailer3);
				script_StreamingHandler.addDynamicObj(goNewTrailer2);
				
				//Physik
				goNewTrailer3.GetComponent<HingeJoint>().useSpring = false;
	
				// This builds the hinge chain: the drawbar piece hangs on the front axle, and the
				// front axle hangs on the main body. The truck's joint, added in attachTrailer,
				// connects to the drawbar piece.
				goNewTrailer2.GetComponent<HingeJoint>().connectedBody = goNewTrailer3.GetComponent<Rigidbody>();
				goNewTrailer3.GetComponent<HingeJoint>().connectedBody = goNewTrailer1.GetComponent<Rigidbody>();
				
				// Restores each part's own saved position and rotation, which replaces the offset
				// placement computed above, so a bent drawbar comes back as it was saved.
				if (useSavedTrailerPosition == true) {
	//VORZEICHEN SPIELEN EINE WICHTIGE ROLLE: das ist abhaengig of des Anchor Points in truck.pfb
                    
                    posDrawbarDrawbar = new Vector3(boughtTrailer.posX_DrawbarDrawbar, boughtTrailer.posY_DrawbarDrawbar, boughtTrailer.posZ_DrawbarDrawbar);
                    posDrawbar = new Vector3(boughtTrailer.posX, boughtTrailer.posY, boughtTrailer.posZ);
                    posDrawbarFrontaxle = new Vector3(boughtTrailer.posX_DrawbarFrontaxle, boughtTrailer.posY_DrawbarFrontaxle,boughtTrailer.posZ_DrawbarFrontaxle);
	
					Quaternion rotDrawbarDrawbar = new Quaternion();
					rotDrawbarDrawbar.eulerAngles = new Vector3(boughtTrailer.rotX_DrawbarDrawbar, boughtTrailer.rotY_DrawbarDrawbar, boughtTrailer.rotZ_DrawbarDrawbar);
					Quaternion rotDrawbar = new Quaternion();
					rotDrawbar.eulerAngles = new Vector3(boughtTrailer.rotX, boughtTrailer.rotY, boughtTrailer.rotZ);
					Quaternion rotDrawbarFrontaxle = new Quaternion();
					rotDrawbarFrontaxle.eulerAngles = new Vector3(boughtTrailer.rotX_DrawbarFrontaxle, boughtTrailer.rotY_DrawbarFrontaxle,boughtTrailer.rotZ_DrawbarFrontaxle);
					
					//Rider sollte nicht rutschen 
					goNewTrailer1.GetComponent<Axles>().frontAxle.leftWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.leftWheel;
					goNewTrailer1.GetComponent<Axles>().frontAxle.rightWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.rightWheel;
	
					goNewTrailer3.GetComponent<HingeJoint>().useSpring = false;
					Vector3 anchor_tmp = goNewTrailer3.GetComponent<HingeJoint>().anchor;
					// The front axle's hinge anchor is reset to the local origin before the parts
					// are moved onto their saved positions.
					goNewTrailer3.GetComponent<HingeJoint>().anchor = new Vector3(0, 0, 0);
						
					//drawbar 1 setzen
					goNewTrailer2.GetComponent<Transform>().position = posDrawbarDrawbar;
					//drawbar 2 setzen
					goNewTrailer3.GetComponent<Transform>().position = posDrawbarFrontaxle;
						 
					// The main body is placed after both hinged pieces.
					goNewTrailer1.GetComponent<Transform>().position = posDrawbar;
					
					//drawbar 1 rot setzen
					goNewTrailer2.GetComponent<Transform>().rotation = rotDrawbarDrawbar;
					//drawbar 2 rot setzen
					goNewTrailer3.GetComponent<Transform>().rotation = rotDrawbarFrontaxle;
							
					goNewTrailer1.GetComponent<Transform>().rotation = rotDrawbar;
	
	
				}
			}
				
			//kippmulde
			if (trailer.generalTrailerTypeID == 1) {

				// For a single-body trailer only drawBar is created; drawBarDrawbar and
				// drawBarFrontaxle are not assigned here.
				float x_new= boughtTrailer.posX;
				float y_new= boughtTrailer.posY;
				float z_new= boughtTrailer.posZ;
				float rotX_new= boughtTrailer.rotX;
				float rotY_new= boughtTrailer.rotY;
				float rotZ_new= boughtTrailer.rotZ;	

				Vector3 posDrawbar_tmp = new Vector3(x_new, y_new,  z_new);
				//account for AttachPoint delta
				Vector3 posDrawbarFrontaxle_tmp = new Vector3(x_new, y_new + trailer.yOffset_DrawbarFrontaxle, z_new);
				
				GameObject goDrawbar1 = Resources.Load<GameObject>(trailer.pathPrefab_Drawbar);
				
				// The part spawns with identity rotation, then gets the saved rotation and the
				// zDelta translation, as for the three-part trailer.
				GameObject goNewTrailer1 = (GameObject) Instantiate(goDrawbar1, posDrawbar_tmp, Quaternion.identity);

				boughtTrailer.drawBar = goNewTrailer1;
				
				Quaternion quat = new Quaternion();
				quat.eulerAngles = new Vector3(rotX_new, rotY_new, rotZ_new);
				
				boughtTrailer.drawBar.GetComponent<Transform>().rotation = quat;

				goNewTrailer1.GetComponent<Transform>().Translate(new Vector3(0, 0, trailer.zDelta_Drawbar));
				
				script_StreamingHandler.addDynamicObj(goNewTrailer1);
			
				// Restores how far the supports had moved and their state. attachTrailer checks
				// this state before coupling when asked to.
				goNewTrailer1.GetComponent<Script_TrailerSupports>().currentMoveDistance = boughtTrailer.support_currentMoveDistance;
				goNewTrailer1.GetComponent<Script_TrailerSupports>().trailerSupportState = boughtTrailer.trailerSupportsState;

				// Overwrites the offset placement with the saved position. The rotation is the
				// same saved rotation applied above, and SetActive(true) leaves the object active
				// after the move.
				if (useSavedTrailerPosition == true) {
					//ACHTUNG: Vorzeichen spielt eine Rolle: abhaengig von truck.pfb
					posDrawbar_tmp = new Vector3(boughtTrailer.posX, boughtTrailer.posY, boughtTrailer.posZ);
					Quaternion quat3 = new Quaternion();
					quat3.eulerAngles = new Vector3(rotX_new, rotY_new, rotZ_new);
					
					goNewTrailer1.GetComponent<Transform>().position = posDrawbar_tmp;
					goNewTrailer1.GetComponent<Transform>().rotation = quat3;
					
					goNewTrailer1.SetActive(true);
				}
			}

			//semi trailer
			if (trailer.generalTrailerTypeID == 2) {
		
				// Same construction as type 0 with this definition's prefabs and offsets; only the
				// order of the addDynamicObj calls differs.
				float x_new = boughtTrailer.posX;
				float y_new = boughtTrailer.posY;
				float z_new = boughtTrailer.posZ;
				float rotX_new= boughtTrailer.rotX;
				float rotY_new= boughtTrailer.rotY;
				float rotZ_new= boughtTrailer.rotZ;
				
				GameObject goDrawbar1 = Resources.Load<GameObject>(trailer.pathPrefab_Drawbar);
				GameObject goDrawbar2 = Resources.Load<GameObject>(trailer.pathPrefab_DrawbarDrawbar);
				GameObject goDrawbar3 = Resources.Load<GameObject>(trailer.pathPrefab_DrawbarFrontaxle);
	
				Vector3 posDrawbarDrawbar = new Vector3(x_new, y_new + trailer.yOffset_DrawbarDrawbar, z_new);
				Vector3 posDrawbar = new Vector3(x_new, y_new, z_new);
				Vector3 posDrawbarFrontaxle = new Vector3(x_new, y_new + trailer.yOffset_DrawbarFrontaxle, z_new);
				
				GameObject goNewTrailer1 = (GameObject) Instantiate(goDrawbar1, posDrawbar, Quaternion.identity);
			
				GameObject goNewTrailer3 = (GameObject) Instantiate(goDrawbar3, posDrawbarFrontaxle, Quaternion.identity);
				GameObject goNewTrailer2 = (GameObject) Instantiate(goDrawbar2, posDrawbarDrawbar, Quaternion.identity);

				boughtTrailer.drawBar = goNewTrailer1;
				boughtTrailer.drawBarDrawbar = goNewTrailer2;
				boughtTrailer.drawBarFrontaxle = goNewTrailer3;
				
				Quaternion quat = new Quaternion();
				quat.eulerAngles = new Vector3(rotX_new, rotY_new, rotZ_new);
				
				boughtTrailer.drawBar.GetComponent<Transform>().rotation = quat;
				boughtTrailer.drawBarDrawbar.GetComponent<Transform>().rotation = quat; 
				boughtTrailer.drawBarFrontaxle.GetComponent<Transform>().rotation = quat;
				
				goNewTrailer1.GetComponent<Transform>().Translate(new Vector3(0, 0, trailer.zDelta_Drawbar));
				goNewTrailer3.GetComponent<Transform>().Translate(new Vector3(0, 0, trailer.zDelta_DrawbarFrontaxle));
				goNewTrailer2.GetComponent<Transform>().Translate(new Vector3(0, 0, trailer.zDelta_DrawbarDrawbar));
				
				script_StreamingHandler.addDynamicObj(goNewTrailer2);
				script_StreamingHandler.addDynamicObj(goNewTrailer1);
				script_StreamingHandler.addDynamicObj(goNewTrailer3);
				
				//Physik
				goNewTrailer3.GetComponent<HingeJoint>().useSpring = false;
	
				goNewTrailer2.GetComponent<HingeJoint>().connectedBody = goNewTrailer3.GetComponent<Rigidbody>();
				goNewTrailer3.GetComponent<HingeJoint>().connectedBody = goNewTrailer1.GetComponent<Rigidbody>();
				

				// As in type 0, the saved per-part transforms replace the offset placement.
				if (useSavedTrailerPosition == true) {
                    
                    posDrawbarDrawbar = new Vector3(boughtTrailer.posX_DrawbarDrawbar, boughtTrailer.posY_DrawbarDrawbar, boughtTrailer.posZ_DrawbarDrawbar);
                    posDrawbar = new Vector3(boughtTrailer.posX, boughtTrailer.posY, boughtTrailer.posZ);
                    posDrawbarFrontaxle = new Vector3(boughtTrailer.posX_DrawbarFrontaxle, boughtTrailer.posY_DrawbarFrontaxle,boughtTrailer.posZ_DrawbarFrontaxle);
	
					Quaternion rotDrawbarDrawbar = new Quaternion();
					rotDrawbarDrawbar.eulerAngles = new Vector3(boughtTrailer.rotX_DrawbarDrawbar, boughtTrailer.rotY_DrawbarDrawbar, boughtTrailer.rotZ_DrawbarDrawbar);
					Quaternion rotDrawbar = new Quaternion();
					rotDrawbar.eulerAngles = new Vector3(boughtTrailer.rotX, boughtTrailer.rotY, boughtTrailer.rotZ);
					Quaternion rotDrawbarFrontaxle = new Quaternion();
					rotDrawbarFrontaxle.eulerAngles = new Vector3(boughtTrailer.rotX_DrawbarFrontaxle, boughtTrailer.rotY_DrawbarFrontaxle,boughtTrailer.rotZ_DrawbarFrontaxle);
					
					//Rider sollte nicht rutschen 
					goNewTrailer1.GetComponent<Axles>().frontAxle.leftWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.leftWheel;
					goNewTrailer1.GetComponent<Axles>().frontAxle.rightWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.rightWheel;
	
					goNewTrailer3.GetComponent<HingeJoint>().useSpring = false;
					Vector3 anchor_tmp = goNewTrailer3.GetComponent<HingeJoint>().anchor;
					goNewTrailer3.GetComponent<HingeJoint>().anchor = new Vector3(0, 0, 0);
						
					//drawbar 1 setzen
					goNewTrailer2.GetComponent<Transform>().position = posDrawbarDrawbar;
					//drawbar 2 setzen
					goNewTrailer3.GetComponent<Transform>().position = posDrawbarFrontaxle;
						 
					goNewTrailer1.GetComponent<Transform>().position = posDrawbar;
					
					//drawbar 1 rot setzen
					goNewTrailer2.GetComponent<Transform>().rotation = rotDrawbarDrawbar;
					//drawbar 2 rot setzen
					goNewTrailer3.GetComponent<Transform>().rotation = rotDrawbarFrontaxle;
							
					goNewTrailer1.GetComponent<Transform>().rotation = rotDrawbar;
	
	
				}
			}
			

			//kipp semi
			if (trailer.generalTrailerTypeID == 3) {
				// Built like type 1: one drawBar whose supports are restored from the
				// BoughtTrailer.
				float x_new= boughtTrailer.posX;
				float y_new= boughtTrailer.posY;
				float z_new= boughtTrailer.posZ;
				float rotX_new= boughtTrailer.rotX;
				float rotY_new= boughtTrailer.rotY;
				float rotZ_new= boughtTrailer.rotZ;	

				Vector3 posDrawbar_tmp = new Vector3(x_new, y_new,  z_new);
				//account for AttachPoint delta
				Vector3 posDrawbarFrontaxle_tmp = new Vector3(x_new, y_new + trailer.yOffset_DrawbarFrontaxle, z_new);
				
				GameObject goDrawbar1 = Resources.Load<GameObject>(trailer.pathPrefab_Drawbar);
				
				GameObject goNewTrailer1 = (GameObject) Instantiate(goDrawbar1, posDrawbar_tmp, Quaternion.identity);

				boughtTrailer.drawBar = goNewTrailer1;
				
				Quaternion quat = new Quaternion();
				quat.eulerAngles = new Vector3(rotX_new, rotY_new, rotZ_new);
				
				boughtTrailer.drawBar.GetComponent<Transform>().rotation = quat;

				goNewTrailer1.GetComponent<Transform>().Translate(new Vector3(0, 0, trailer.zDelta_Drawbar));
				
				script_StreamingHandler.addDynamicObj(goNewTrailer1);
			
				goNewTrailer1.GetComponent<Script_TrailerSupports>().currentMoveDistance = boughtTrailer.support_currentMoveDistance;
				goNewTrailer1.GetComponent<Script_TrailerSupports>().trailerSupportState = boughtTrailer.trailerSupportsState;

				if (useSavedTrailerPosition == true) {
					//ACHTUNG: Vorzeichen spielt eine Rolle: abhaengig von truck.pfb
					posDrawbar_tmp = new Vector3(boughtTrailer.posX, boughtTrailer.posY, boughtTrailer.posZ);
					Quaternion quat3 = new Quaternion();
					quat3.eulerAngles = new Vector3(rotX_new, rotY_new, rotZ_new);
					
					goNewTrailer1.GetComponent<Transform>().position = posDrawbar_tmp;
					goNewTrailer1.GetComponent<Transform>().rotation = quat3;
					
					goNewTrailer1.SetActive(true);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Runs a linear search comparing each bought truck's goTruck by reference. It returns the
	/// first matching index, or -1 when the object belongs to no bought truck.
	/// </summary>
	int getBoughtTruckIndex (GameObject truck)
	{
		int index = -1;
		
		for (int i = 0; i < Base.Profiles.listBoughtTrucks.Count; i++) {
			if (Base.Profiles.listBoughtTrucks[i].goTruck == truck)
			{
				index = i;
				break;
			}
		}
		
		return index;	
	}
	
	/// <summary>
	/// Picks the trailer whose coupling point lies closest to the truck's trailer attach point on
	/// the XZ plane, and returns -1 when none is close enough. Every trailer in listBoughtTrailer
	/// is considered. boughtTruckIndex must be a valid index whose goTruck carries
	/// Script_AttachPoints.
	/// </summary>
	int getNearestTrailerIndex (int boughtTruckIndex)
	{
		int index = -1;
		float distance = 0.0f;
		// minDistance is compared against a squared distance, so the effective radius is about
		// 1.73 units, the square root of 3.
		float minDistance = 3f;
		

		int count = Base.Profiles.listBoughtTrailer.Count;
		for (int i = 0; i < count; i++) {
				GamePlay.BoughtTruck boughtTruck = Base.Profiles.listBoughtTrucks[boughtTruckIndex];
				GamePlay.BoughtTrailer boughtTrailer = Base.Profiles.listBoughtTrailer[i];
				
				// The truck's coupling point is the same in every iteration.
				Vector3 vecFromThis = boughtTruck.goTruck.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position; 			
				Vector3 vecToTail = Vector3.zero; 
				
				// Three-part trailers (types 0 and 2) couple at the drawbar piece, and single-body
				// trailers (types 1 and 3) couple at drawBar. For any other type, vecToTail stays
				// at the origin.
				if (boughtTrailer.trailer.generalTrailerTypeID == 0)
					vecToTail = boughtTrailer.drawBarDrawbar.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position;

				if (boughtTrailer.trailer.generalTrailerTypeID == 1)
					vecToTail = boughtTrailer.drawBar.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position;

				if (boughtTrailer.trailer.generalTrailerTypeID == 2)
					vecToTail = boughtTrailer.drawBarDrawbar.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position;

				if (boughtTrailer.trailer.generalTrailerTypeID == 3)
					vecToTail = boughtTrailer.drawBar.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position;

				// Height is ignored, because only X and Z enter the squared distance.
				float distanceNew = Vector2.SqrMagnitude(new Vector2(vecFromThis.x, vecFromThis.z) - new Vector2(vecToTail.x, vecToTail.z));
				
				// The first trailer seeds the minimum, and a later trailer replaces it only when
				// strictly closer, so on a tie the lower index wins.
				if ( i == 0) {
					distance = distanceNew;
					index = i;
				} else if (distanceNew < distance) {
					distance = distanceNew;
					index = i;
				} 
		}	
		
		// Example: dx = 1 and dz = 1 give 2, which is within 3, so the index is returned; dx = 2
		// and dz = 0 give 4, which exceeds 3, so the result is -1. An empty list also returns -1.
		if (count == 0 || (count > 0 && distance > minDistance))
			return -1;
		else
			return index;	
	}


	/// <summary>
	/// Toggles coupling for the given truck: if it has a trailer, that trailer is detached;
	/// otherwise the nearest trailer in range is coupled. checkSupportState is passed through to
	/// attachTrailer.
	/// </summary>
	public void attach_or_detach_TrailerFromTruck (GameObject truck, bool checkSupportState)
	{
		int boughtTruckIndex = -1;
		boughtTruckIndex = getBoughtTruckIndex(truck);		
		
		int nearestTrailerIndex = -1;
		// Computed before the branch, so the nearest-trailer search runs even when the call ends
		// in a detach.
		nearestTrailerIndex = getNearestTrailerIndex(boughtTruckIndex);			
		
		// Nothing happens unless the current control object carries Script_TruckDriver. The check
		// looks at the control object, not at the truck passed in.
		if (GameHelper.Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckDriver>() != null)
		{
			GamePlay.BoughtTruck newBoughtTruck = null;
			newBoughtTruck = Base.Profiles.listBoughtTrucks[boughtTruckIndex];
			
			if (newBoughtTruck != null) {
				
				// An index of 0 or more means coupled; -1 is the uncoupled value written by
				// detachTrailer.
				if (newBoughtTruck.currentBoughtTrailerIndex >= 0) {
					//detatch trailer if possible
					detachTrailer(boughtTruckIndex, newBoughtTruck.currentBoughtTrailerIndex);
				} else {
					//attach new trailer if possible
					if (nearestTrailerIndex >= 0)
						attachTrailer(boughtTruckIndex, nearestTrailerIndex, false, checkSupportState);
				}			 
			}
		}	
	}
	
	
	/// <summary>
	/// Looks up the truck type and the trailer type by ID. It returns true only when the trailer
	/// type's id appears in the truck type's listAllowedTrailerType, so an empty allowed list
	/// always yields false.
	/// </summary>
	bool isTruckTrailerCombiAllowed (GamePlay.BoughtTruck boughtTruck, GamePlay.BoughtTrailer boughtTrailer)
	{
		bool isAllowed = false;
		
		GameHelper.Economy.TruckType truckType = GameHelper.Economy.EcoSystem.getTruckTypeByID(boughtTruck.truck.TruckTypeID);
		GameHelper.Economy.TrailerType trailerType = GameHelper.Economy.EcoSystem.getTrailerTypeByID(boughtTrailer.trailer.TrailerTypeID);
		
		int countAllowed = truckType.listAllowedTrailerType.Count;
		for (int i = 0; i < countAllowed; i++) {
			GameHelper.Economy.AllowedTrailerType allowedTrailerType = truckType.listAllowedTrailerType[i];
			
			if (allowedTrailerType.trailerTypeID == trailerType.id)
			{
				isAllowed = true;
				break;
			}
		}
		
		return isAllowed;
	}
	
	
	
	/// <summary>
	/// Drops every StandaloneTrailer assignment that refers to this trailer from every driver, but
	/// only while the trailer is not coupled to any truck. attachTrailer calls this before
	/// coupling, so no driver keeps a standalone assignment for a trailer that is about to be
	/// coupled.
	/// </summary>
	public void removeAllAttachedTrailerFromEmployeesRouteList(GamePlay.BoughtTrailer boughtTrailer)
	{

		
		int boughtTruckIndex       = boughtTrailer.getAttachedTruckIndex();
		int boughtTrailerIndex     = boughtTrailer.getBoughtTrailerIndex();

		
		// A negative attached-truck index means the trailer is uncoupled; for a coupled trailer
		// the method returns without changes.
		if (boughtTruckIndex < 0)
		{
			//trailer is complete unattached, standing on someones field
			//remove it from employees which has this trailer as standalone trailer
			
			int driverCount = GameHelper.Base.Profiles.listDrivers.Count;
						
				for (int i = 0; i < driverCount; i++) {
					
						GamePlay.Driver tmpDriver = GameHelper.Base.Profiles.listDrivers[i];
						
						int attachedActionCountWithTrailers = tmpDriver.listAssignments.Count;

						for (int j = 0; j < attachedActionCountWithTrailers; j++) {
							GamePlay.Assignment attachedAssignment = tmpDriver.listAssignments[j];
							if (attachedAssignment.assignmentType == AssignmentType.StandaloneTrailer)	
							{
								if (attachedAssignment.boughtTrailerIndex == boughtTrailerIndex)
								{
								// The assignment's navigation and world-map marker objects are
								// destroyed along with it.
								if (attachedAssignment.go_navi != null) {
										Destroy(attachedAssignment.go_navi);
								}
								if (attachedAssignment.go_worldmap != null) {
										Destroy(attachedAssignment.go_worldmap);
								}
								
								// After a removal, decrementing both the loop bound and j
								// re-examines the element that slid into slot j, so consecutive
								// matches are not skipped.
								tmpDriver.listAssignments.Remove(attachedAssignment);
								attachedActionCountWithTrailers--;
								j--;
								
								// When a driver has no assignments left, the loaded weight of that
								// driver's current truck is reset to 0. A driver with no current
								// truck (index -1) is skipped.
								if (tmpDriver.listAssignments.Count == 0) {
										if (tmpDriver.currentBoughtTruckIndex >= 0)
											GameHelper.Base.Profiles.listBoughtTrucks[tmpDriver.currentBoughtTruckIndex].loadedWeight = 0;
								}
								
								// Weights, the company trigger and the profile save are refreshed
								// after each single removal, so a driver with several matching
								// assignments saves several times.
								tmpDriver.calculateAssignmentWeightsSummarized();									
								GameHelper.Base.Profiles.updateCompanyTrigger();
								GameHelper.Base.Profiles.save();
								
								int checkCount = tmpDriver.listAssignments.Count;
								// The remaining assignments are flagged so their A* routes are
								// recomputed.
								for (int k = 0; k < checkCount; k++) {
										tmpDriver.listAssignments[k].AStar_shouldBeRecalculated = true;
								}
								
								}									
							}
						}
				}	
		}
	}
	
	
	
	
	
	
	/// <summary>
	/// Couples trailer boughtTrailerIndex to truck boughtTruckIndex, returning false without
	/// changing anything in three cases: either body moves faster than 0.1, the combination is not
	/// allowed, or checkSupportState is true and the supports are not StayingCurrentlyDown. On
	/// success the trailer's parts are recreated and shifted so the trailer's coupling point lands
	/// on the truck's, then joined to a new CharacterJoint on the truck. The indices are then
	/// updated and the profile saved. Both objects must already exist in the scene.
	/// </summary>
	public bool attachTrailer (int boughtTruckIndex, int boughtTrailerIndex, bool attachAlways, bool checkSupportState)
	{
		GamePlay.BoughtTruck boughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[boughtTruckIndex];
		GamePlay.BoughtTrailer boughtTrailer = GameHelper.Base.Profiles.listBoughtTrailer[boughtTrailerIndex];
		GameHelper.Economy.Trailer trailer = boughtTrailer.trailer;
		
		// Velocity magnitudes in Unity units per second; 0.1 is the threshold used below for both
		// bodies.
		float truckSpeed = boughtTruck.goTruck.GetComponent<Rigidbody>().velocity.magnitude;
		float trailerSpeed = boughtTrailer.drawBar.GetComponent<Rigidbody>().velocity.magnitude;
		
		//falsche Trucks abfangen
		bool checkSupports = true;
		
		// A trailer without Script_TrailerSupports always passes the support check.
		Script_TrailerSupports script_TrailerSupports = boughtTrailer.drawBar.GetComponent<Script_TrailerSupports>();
		if (script_TrailerSupports != null)
		{											
			//keiner duerfen die Stuetzen bewegen, wenn ein anderer an der Kupplung rumspielt.
			if  (script_TrailerSupports.trailerSupportState != TrailerSupportsState.StayingCurrentlyDown)
				checkSupports = false;
			
		}
		
		bool isAllowed = isTruckTrailerCombiAllowed(boughtTruck, boughtTrailer);
		
		// The two branches differ only in whether the support state counts.
		if (checkSupportState) {
			if (truckSpeed > 0.1f || trailerSpeed > 0.1f || checkSupports == false || isAllowed == false)
				return false;
		}
		
		if (!checkSupportState) {
			if (truckSpeed > 0.1f || trailerSpeed > 0.1f || isAllowed == false)
				return false;
		}		
		
		//falls der Trailer auf einem Acker steht und besetzt ist, das ganze loeschen
		removeAllAttachedTrailerFromEmployeesRouteList(boughtTrailer);
		
		// For a three-part trailer, all parts are rebuilt and the truck's joint is coupled to the
		// drawbar piece.
		if (trailer.generalTrailerTypeID == 0)
		{
			// A fresh joint, configured from the settings saved on the BoughtTruck when the truck
			// was spawned.
			CharacterJoint cj = boughtTruck.goTruck.AddComponent<CharacterJoint>();
			cj.anchor = boughtTruck.cj_anchor;
			cj.axis = boughtTruck.cj_axis;
			cj.autoConfigureConnectedAnchor = boughtTruck.cj_autoConfigureConnectedAnchor;	
			cj.connectedAnchor = boughtTruck.cj_connectedAnchor; 
			cj.swingAxis = boughtTruck.cj_swingAxis;
			// The soft-limit types are structs and the joint's properties return copies, so each
			// limit is filled as a separate value and then assigned whole.
			SoftJointLimitSpring tmp_twistLimitSpring = new SoftJointLimitSpring();
			tmp_twistLimitSpring.spring = boughtTruck.twistLimitSpring_spring;
			tmp_twistLimitSpring.damper = boughtTruck.twistLimitSpring_damper;
			cj.twistLimitSpring = tmp_twistLimitSpring;
			SoftJointLimit tmp_lowTwistLimit = new SoftJointLimit();
			tmp_lowTwistLimit.limit = boughtTruck.lowTwistLimit_limit;
			tmp_lowTwistLimit.bounciness = boughtTruck.lowTwistLimit_bounciness;
			tmp_lowTwistLimit.contactDistance = boughtTruck.lowTwistLimit_contactDistance;
			cj.lowTwistLimit = tmp_lowTwistLimit;
			SoftJointLimit tmp_highTwistLimit = new SoftJointLimit();
			tmp_highTwistLimit.limit = boughtTruck.highTwistLimit_limit;
			tmp_highTwistLimit.bounciness = boughtTruck.highTwistLimit_bounciness;
			tmp_highTwistLimit.contactDistance = boughtTruck.highTwistLimit_contactDistance;
			cj.highTwistLimit = tmp_highTwistLimit;
			SoftJointLimitSpring tmp_swingLimitSpring = new SoftJointLimitSpring();
			tmp_swingLimitSpring.spring = boughtTruck.swingLimitSpring_spring;
			tmp_swingLimitSpring.damper = boughtTruck.swingLimitSpring_damper;
			cj.swingLimitSpring = tmp_swingLimitSpring;
			SoftJointLimit tmp_swing1Limit = new SoftJointLimit();
			tmp_swing1Limit.limit = boughtTruck.swing1Limit_limit;
			tmp_swing1Limit.bounciness = boughtTruck.swing1Limit_bounciness;
			tmp_swing1Limit.contactDistance = boughtTruck.swing1Limit_contactDistance;
			cj.swing1Limit = tmp_swing1Limit;
			SoftJointLimit tmp_swing2Limit = new SoftJointLimit();
			tmp_swing2Limit.limit = boughtTruck.swing2Limit_limit;
			tmp_swing2Limit.bounciness = boughtTruck.swing2Limit_bounciness;
			tmp_swing2Limit.contactDistance = boughtTruck.swing2Limit_contactDistance;
			cj.swing2Limit = tmp_swing2Limit;
			cj.enableProjection = boughtTruck.enableProjection;
			cj.projectionDistance = boughtTruck.projectionDistance;
			cj.projectionAngle = boughtTruck.projectionAngle;
			cj.breakForce = boughtTruck.breakForce;
			cj.breakTorque = boughtTruck.breakTorque;
			cj.enableCollision = boughtTruck.enableCollision;
			cj.enablePreprocessing = boughtTruck.enablePreprocessing;
			cj.massScale = boughtTruck.massScale;
			cj.connectedMassScale = boughtTruck.connectedMassScale;
			
			//alten delta holen
			Vector3 vecFromThis = boughtTruck.goTruck.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position; 			
			Vector3 vecToTail = boughtTrailer.drawBarDrawbar.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position; 
			// This is the gap between the truck's and the trailer's coupling points. Adding it to
			// every current part position moves the whole trailer rigidly so that the couplings
			// coincide. Example: a truck point of (10, 1, 5) and a trailer point of (10.5, 1, 7)
			// give a delta of (-0.5, 0, -2).
			Vector3 delta = vecFromThis - vecToTail;
			Vector3 posDeltaUnified = new Vector3(delta.x, delta.y, delta.z);
			
			//your freaking joint messing around with the height of the trailer.
	        boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = true;
			// The target transforms are captured from the old parts before those parts are
			// destroyed, and the rotations are kept unchanged.
			Vector3 posDrawbarDrawbar_tmp = boughtTrailer.drawBarDrawbar.GetComponent<Transform>().position + posDeltaUnified; 
			Vector3 posDrawbar_tmp = boughtTrailer.drawBar.GetComponent<Transform>().position + posDeltaUnified; 
			Vector3 posDrawbarFrontaxle_tmp = boughtTrailer.drawBarFrontaxle.GetComponent<Transform>().position + posDeltaUnified; 
	
			Quaternion rotDrawbarDrawbar_tmp = boughtTrailer.drawBarDrawbar.GetComponent<Transform>().rotation;
			Quaternion rotDrawbar_tmp = boughtTrailer.drawBar.GetComponent<Transform>().rotation; 
			Quaternion rotDrawbarFrontaxle_tmp = boughtTrailer.drawBarFrontaxle.GetComponent<Transform>().rotation; 
			
			// Each part is unregistered from the streaming handler before Destroy, mirroring the
			// addDynamicObj calls made for the new parts below.
			script_StreamingHandler.removeDynamicObj(boughtTrailer.drawBarDrawbar);
			script_StreamingHandler.removeDynamicObj(boughtTrailer.drawBarFrontaxle);
			
			
			script_StreamingHandler.removeDynamicObj(boughtTrailer.drawBar);
			
			Destroy(boughtTrailer.drawBarDrawbar);
			Destroy(boughtTrailer.drawBarFrontaxle);
			
			
			Destroy(boughtTrailer.drawBar);

			// The prefabs are reloaded from the trailer definition's paths to build the
			// replacement parts.
			GameObject goDrawbar1 = Resources.Load<GameObject>(trailer.pathPrefab_Drawbar);
			GameObject goDrawbar2 = Resources.Load<GameObject>(trailer.pathPrefab_DrawbarDrawbar);
			GameObject goDrawbar3 = Resources.Load<GameObject>(trailer.pathPrefab_DrawbarFrontaxle);
			
			
			
			// The spawn points are derived from the truck's forward direction, a fixed distance
			// per part and the truck's position. They only hold until the positions captured above
			// are assigned further down.
			Vector3 posDrawbar			= GameHelper.AIMath.setVecLength3D(boughtTruck.goTruck.transform.forward.normalized, -8.73072f) + boughtTruck.goTruck.GetComponent<Transform>().position;
			Vector3 posDrawbarDrawbar 	= GameHelper.AIMath.setVecLength3D(boughtTruck.goTruck.transform.forward.normalized, -10.34f) + boughtTruck.goTruck.GetComponent<Transform>().position;
			Vector3 posDrawbarFrontaxle = GameHelper.AIMath.setVecLength3D(boughtTruck.goTruck.transform.forward.normalized, -9.42784f) + boughtTruck.goTruck.GetComponent<Transform>().position;

			//account for differences in prefabs
			posDrawbar = new Vector3(posDrawbar.x, posDrawbar.y + trailer.yOffset_DrawbarDrawbar, posDrawbar.z);
			posDrawbarFrontaxle = new Vector3(posDrawbarFrontaxle.x, posDrawbarFrontaxle.y + trailer.yOffset_DrawbarFrontaxle, posDrawbarFrontaxle.z);



			
			// The new parts start with identity rotation and are turned to the truck's rotation
			// before they are joined.
			GameObject goNewTrailer1 = (GameObject) Instantiate(goDrawbar1, posDrawbarDrawbar, Quaternion.identity);
			GameObject goNewTrailer3 = (GameObject) Instantiate(goDrawbar3, posDrawbarFrontaxle, Quaternion.identity);

			GameObject goNewTrailer2 = (GameObject) Instantiate(goDrawbar2, posDrawbar, Quaternion.identity);							
							
			boughtTrailer.drawBar = goNewTrailer1;
			boughtTrailer.drawBarDrawbar = goNewTrailer2;
			boughtTrailer.drawBarFrontaxle = goNewTrailer3;

			boughtTrailer.drawBar.GetComponent<Transform>().rotation = boughtTruck.goTruck.GetComponent<Transform>().rotation;
			boughtTrailer.drawBarDrawbar.GetComponent<Transform>().rotation = boughtTruck.goTruck.GetComponent<Transform>().rotation;
			boughtTrailer.drawBarFrontaxle.GetComponent<Transform>().rotation = boughtTruck.goTruck.GetComponent<Transform>().rotation; 
			
			script_StreamingHandler.addDynamicObj(goNewTrailer2);
			script_StreamingHandler.addDynamicObj(goNewTrailer1);
			script_StreamingHandler.addDynamicObj(goNewTrailer3);

			// The main body's front-axle wheel entries are pointed at the front axle piece's
			// wheels, as in instantiateTrailer.
			goNewTrailer1.GetComponent<Axles>().frontAxle.leftWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.leftWheel;
			goNewTrailer1.GetComponent<Axles>().frontAxle.rightWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.rightWheel;

			// Releases the front-axle handbrake while coupled; detachTrailer sets it back to 1.
			goNewTrailer3.GetComponent<Axles>().frontAxle.leftWheel.handbrake = 0.0f;
			goNewTrailer3.GetComponent<Axles>().frontAxle.rightWheel.handbrake = 0.0f;
			
			// Builds the same hinge chain as instantiateTrailer, then connects the truck's new
			// joint to the drawbar piece, giving the chain truck, drawbar piece, front axle, main
			// body.
			boughtTrailer.drawBarFrontaxle.GetComponent<HingeJoint>().useSpring = false;
			boughtTrailer.drawBarFrontaxle.GetComponent<HingeJoint>().connectedBody = boughtTrailer.drawBar.GetComponent<Rigidbody>();
			boughtTrailer.drawBarDrawbar.GetComponent<HingeJoint>().connectedBody = boughtTrailer.drawBarFrontaxle.GetComponent<Rigidbody>();
			cj.connectedBody = boughtTrailer.drawBarDrawbar.GetComponent<Rigidbody>();



			
			goNewTrailer3.GetComponent<HingeJoint>().useSpring = false;
			Vector3 anchor_tmp = goNewTrailer3.GetComponent<HingeJoint>().anchor;
			goNewTrailer3.GetComponent<HingeJoint>().anchor = new Vector3(0, 0, 0);
			
			// Moves the new parts onto the captured, delta-shifted positions and restores their
			// old rotations, replacing the spawn points above.
			goNewTrailer2.GetComponent<Transform>().position = posDrawbarDrawbar_tmp;
			goNewTrailer3.GetComponent<Transform>().position = posDrawbarFrontaxle_tmp;
			
			boughtTrailer.drawBar.GetComponent<Transform>().position = posDrawbar_tmp;
			
			goNewTrailer2.GetComponent<Transform>().rotation = rotDrawbarDrawbar_tmp;
			goNewTrailer3.GetComponent<Transform>().rotation = rotDrawbarFrontaxle_tmp;			
			
			boughtTrailer.drawBar.GetComponent<Transform>().rotation = rotDrawbar_tmp;				
			
			// The truck becomes dynamic again only after the trailer is in place.
			boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = false;
			// Clears freezeRotation on the new front axle rigidbody; detachTrailer freezes the
			// front axle's Y rotation when uncoupling.
			goNewTrailer3.GetComponent<Rigidbody>().freezeRotation = false;
		}

		// For a single-body trailer, the same capture, destroy and respawn sequence runs with one
		// part. The joint is filled through getDataOfCharacterJoint and connected directly to
		// drawBar.
		if (trailer.generalTrailerTypeID == 1)
		{
			CharacterJoint characterJoint = boughtTruck.goTruck.AddComponent<CharacterJoint>();
			getDataOfCharacterJoint(characterJoint, boughtTruck);
			
			//alten delta holen
			Vector3 vecFromThis = boughtTruck.goTruck.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position; 			
			// The delta is measured to the attach point on drawBar itself.
			Vector3 vecToTail = boughtTrailer.drawBar.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position; 
			Vector3 delta = vecFromThis - vecToTail;
			Vector3 posDeltaUnified = new Vector3(delta.x, delta.y, delta.z);
			
			//your freaking joint messing around with the height of the trailer
	        boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = true;
			Vector3 posDrawbar_tmp = boughtTrailer.drawBar.GetComponent<Transform>().position + posDeltaUnified; 
			Quaternion rotDrawbar_tmp = boughtTrailer.drawBar.GetComponent<Transform>().rotation;

			script_StreamingHandler.removeDynamicObj(boughtTrailer.drawBar);

			Destroy(boughtTrailer.drawBar);

			GameObject goDrawbar1 = Resources.Load<GameObject>(trailer.pathPrefab_Drawbar);
			
			
			// A temporary spawn point built from the truck's forward direction and its rigidbody
			// position; posDrawbar_tmp replaces it below.
			Vector3 posDrawbar = GameHelper.AIMath.setVecLength3D(boughtTruck.goTruck.transform.forward.normalized, -9.6f) + boughtTruck.goTruck.GetComponent<Rigidbody>().position;
			
			GameObject goNewTrailer1 = (GameObject) Instantiate(goDrawbar1, posDrawbar, Quaternion.identity);
							
			boughtTrailer.drawBar = goNewTrailer1;
			
			// The support state comes from the BoughtTrailer fields, because the new instance
			// starts with the prefab's values.
			boughtTrailer.drawBar.GetComponent<Script_TrailerSupports>().currentMoveDistance = boughtTrailer.support_currentMoveDistance;
			boughtTrailer.drawBar.GetComponent<Script_TrailerSupports>().trailerSupportState = boughtTrailer.trailerSupportsState;

			boughtTrailer.drawBar.GetComponent<Transform>().rotation = boughtTruck.goTruck.GetComponent<Transform>().rotation;
			
			script_StreamingHandler.addDynamicObj(goNewTrailer1);
			
			// The joint is connected before the trailer is moved onto the coupling position.
			characterJoint.connectedBody = boughtTrailer.drawBar.GetComponent<Rigidbody>();
			
			boughtTrailer.drawBar.GetComponent<Transform>().position = posDrawbar_tmp;			
			boughtTrailer.drawBar.GetComponent<Transform>().rotation = rotDrawbar_tmp;
			boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = false;
		}
		
		// The semi trailer follows the same steps as type 0, using its own spawn distances and the
		// truck's rigidbody position as the base.
		if (trailer.generalTrailerTypeID == 2)
		{
			CharacterJoint cj = boughtTruck.goTruck.AddComponent<CharacterJoint>();
			cj.anchor = boughtTruck.cj_anchor;
			cj.axis = boughtTruck.cj_axis;
			cj.autoConfigureConnectedAnchor = boughtTruck.cj_autoConfigureConnectedAnchor;	
			cj.connectedAnchor = boughtTruck.cj_connectedAnchor; 
			cj.swingAxis = boughtTruck.cj_swingAxis;
			SoftJointLimitSpring tmp_twistLimitSpring = new SoftJointLimitSpring();
			tmp_twistLimitSpring.spring = boughtTruck.twistLimitSpring_spring;
			tmp_twistLimitSpring.damper = boughtTruck.twistLimitSpring_damper;
			cj.twistLimitSpring = tmp_twistLimitSpring;
			SoftJointLimit tmp_lowTwistLimit = new SoftJointLimit();
			tmp_lowTwistLimit.limit = boughtTruck.lowTwistLimit_limit;
			tmp_lowTwistLimit.bounciness = boughtTruck.lowTwistLimit_bounciness;
			tmp_lowTwistLimit.contactDistance = boughtTruck.lowTwistLimit_contactDistance;
			cj.lowTwistLimit = tmp_lowTwistLimit;
			SoftJointLimit tmp_highTwistLimit = new SoftJointLimit();
			tmp_highTwistLimit.limit = boughtTruck.highTwistLimit_limit;
			tmp_highTwistLimit.bounciness = boughtTruck.highTwistLimit_bounciness;
			tmp_highTwistLimit.contactDistance = boughtTruck.highTwistLimit_contactDistance;
			cj.highTwistLimit = tmp_highTwistLimit;
			SoftJointLimitSpring tmp_swingLimitSpring = new SoftJointLimitSpring();
			tmp_swingLimitSpring.spring = boughtTruck.swingLimitSpring_spring;
			tmp_swingLimitSpring.damper = boughtTruck.swingLimitSpring_damper;
			cj.swingLimitSpring = tmp_swingLimitSpring;
			SoftJointLimit tmp_swing1Limit = new SoftJointLimit();
			tmp_swing1Limit.limit = boughtTruck.swing1Limit_limit;
			tmp_swing1Limit.bounciness = boughtTruck.swing1Limit_bounciness;
			tmp_swing1Limit.contactDistance = boughtTruck.swing1Limit_contactDistance;
			cj.swing1Limit = tmp_swing1Limit;
			SoftJointLimit tmp_swing2Limit = new SoftJointLimit();
			tmp_swing2Limit.limit = boughtTruck.swing2Limit_limit;
			tmp_swing2Limit.bounciness = boughtTruck.swing2Limit_bounciness;
			tmp_swing2Limit.contactDistance = boughtTruck.swing2Limit_contactDistance;
			cj.swing2Limit = tmp_swing2Limit;
			cj.enableProjection = boughtTruck.enableProjection;
			cj.projectionDistance = boughtTruck.projectionDistance;
			cj.projectionAngle = boughtTruck.projectionAngle;
			cj.breakForce = boughtTruck.breakForce;
			cj.breakTorque = boughtTruck.breakTorque;
			cj.enableCollision = boughtTruck.enableCollision;
			cj.enablePreprocessing = boughtTruck.enablePreprocessing;
			cj.massScale = boughtTruck.massScale;
			cj.connectedMassScale = boughtTruck.connectedMassScale;
			
			
			//alten delta holen
			Vector3 vecFromThis = boughtTruck.goTruck.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position; 
			Vector3 vecToTail = boughtTrailer.drawBarDrawbar.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position; 
			Vector3 delta = vecFromThis - vecToTail;
			Vector3 posDeltaUnified = new Vector3(delta.x, delta.y, delta.z);
			
			//your freaking joint messing around with the height of the trailer.
	        boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = true;
			Vector3 posDrawbarDrawbar_tmp = boughtTrailer.drawBarDrawbar.GetComponent<Transform>().position + posDeltaUnified; 
			Vector3 posDrawbar_tmp = boughtTrailer.drawBar.GetComponent<Transform>().position + posDeltaUnified; 
			Vector3 posDrawbarFrontaxle_tmp = boughtTrailer.drawBarFrontaxle.GetComponent<Transform>().position + posDeltaUnified; 
	
			Quaternion rotDrawbarDrawbar_tmp = boughtTrailer.drawBarDrawbar.GetComponent<Transform>().rotation;
			Quaternion rotDrawbar_tmp = boughtTrailer.drawBar.GetComponent<Transform>().rotation; 
			Quaternion rotDrawbarFrontaxle_tmp = boughtTrailer.drawBarFrontaxle.GetComponent<Transform>().rotation; 
			
			script_StreamingHandler.removeDynamicObj(boughtTrailer.drawBarDrawbar);
			script_StreamingHandler.removeDynamicObj(boughtTrailer.drawBarFrontaxle);
			
			
			script_StreamingHandler.removeDynamicObj(boughtTrailer.drawBar);
			
			Destroy(boughtTrailer.drawBarDrawbar);
			Destroy(boughtTrailer.drawBarFrontaxle);
			
			
			Destroy(boughtTrailer.drawBar);

			GameObject goDrawbar1 = Resources.Load<GameObject>(trailer.pathPrefab_Drawbar);
			GameObject goDrawbar2 = Resources.Load<GameObject>(trailer.pathPrefab_DrawbarDrawbar);
			GameObject goDrawbar3 = Resources.Load<GameObject>(trailer.pathPrefab_DrawbarFrontaxle);
			
			
			
			Vector3 posDrawbar			= GameHelper.AIMath.setVecLength3D(boughtTruck.goTruck.transform.forward.normalized, -8.73f) + boughtTruck.goTruck.GetComponent<Rigidbody>().position;
			Vector3 posDrawbarDrawbar 	= GameHelper.AIMath.setVecLength3D(boughtTruck.goTruck.transform.forward.normalized, -18f) + boughtTruck.goTruck.GetComponent<Rigidbody>().position;
			Vector3 posDrawbarFrontaxle = GameHelper.AIMath.setVecLength3D(boughtTruck.goTruck.transform.forward.normalized, -9.467801f) + boughtTruck.goTruck.GetComponent<Rigidbody>().position;

			//account for differences in prefabs
			posDrawbar = new Vector3(posDrawbar.x, posDrawbar.y + trailer.yOffset_DrawbarDrawbar, posDrawbar.z);
			posDrawbarFrontaxle = new Vector3(posDrawbarFrontaxle.x, posDrawbarFrontaxle.y + trailer.yOffset_DrawbarFrontaxle, posDrawbarFrontaxle.z);

			GameObject goNewTrailer1 = (GameObject) Instantiate(goDrawbar1, posDrawbarDrawbar, Quaternion.identity);
			GameObject goNewTrailer3 = (GameObject) Instantiate(goDrawbar3, posDrawbarFrontaxle, Quaternion.identity);

			GameObject goNewTrailer2 = (GameObject) Instantiate(goDrawbar2, posDrawbar, Quaternion.identity);							
							
			boughtTrailer.drawBar = goNewTrailer1;
			boughtTrailer.drawBarDrawbar = goNewTrailer2;
			boughtTrailer.drawBarFrontaxle = goNewTrailer3;

			// The front-axle handbrake is released here as well, as in type 0.
			goNewTrailer3.GetComponent<Axles>().frontAxle.leftWheel.handbrake = 0.0f;
			goNewTrailer3.GetComponent<Axles>().frontAxle.rightWheel.handbrake = 0.0f;						

			boughtTrailer.drawBar.GetComponent<Transform>().rotation = boughtTruck.goTruck.GetComponent<Transform>().rotation;
			boughtTrailer.drawBarDrawbar.GetComponent<Transform>().rotation = boughtTruck.goTruck.GetComponent<Transform>().rotation; 
			boughtTrailer.drawBarFrontaxle.GetComponent<Transform>().rotation = boughtTruck.goTruck.GetComponent<Transform>().rotation;

			
			script_StreamingHandler.addDynamicObj(goNewTrailer2);
			script_StreamingHandler.addDynamicObj(goNewTrailer1);
			script_StreamingHandler.addDynamicObj(goNewTrailer3);
			
			//ist wichtig, dass der Truck und Tanklaster das richtige fuer die INput haben, nicht entweder oder!
			goNewTrailer1.GetComponent<Axles>().frontAxle.leftWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.leftWheel;
			goNewTrailer1.GetComponent<Axles>().frontAxle.rightWheel = goNewTrailer3.GetComponent<Axles>().frontAxle.rightWheel;
			
			boughtTrailer.drawBarFrontaxle.GetComponent<HingeJoint>().useSpring = false;
			boughtTrailer.drawBarFrontaxle.GetComponent<HingeJoint>().connectedBody = boughtTrailer.drawBar.GetComponent<Rigidbody>();
			boughtTrailer.drawBarDrawbar.GetComponent<HingeJoint>().connectedBody = boughtTrailer.drawBarFrontaxle.GetComponent<Rigidbody>();
			cj.connectedBody = boughtTrailer.drawBarDrawbar.GetComponent<Rigidbody>();

			goNewTrailer3.GetComponent<HingeJoint>().useSpring = false;
			Vector3 anchor_tmp = goNewTrailer3.GetComponent<HingeJoint>().anchor;
			goNewTrailer3.GetComponent<HingeJoint>().anchor = new Vector3(0, 0, 0);
			
			goNewTrailer2.GetComponent<Transform>().position = posDrawbarDrawbar_tmp;
			goNewTrailer3.GetComponent<Transform>().position = posDrawbarFrontaxle_tmp;
			
			boughtTrailer.drawBar.GetComponent<Transform>().position = posDrawbar_tmp;
			
			goNewTrailer2.GetComponent<Transform>().rotation = rotDrawbarDrawbar_tmp;
			goNewTrailer3.GetComponent<Transform>().rotation = rotDrawbarFrontaxle_tmp;			
			
			boughtTrailer.drawBar.GetComponent<Transform>().rotation = rotDrawbar_tmp;				
			
			boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = false;
			
			goNewTrailer3.GetComponent<Rigidbody>().freezeRotation = false;
		}

		
		// Same steps as type 1, with a different spawn distance.
		if (trailer.generalTrailerTypeID == 3)
		{
			CharacterJoint characterJoint = boughtTruck.goTruck.AddComponent<CharacterJoint>();
			getDataOfCharacterJoint(characterJoint, boughtTruck);
			
			//alten delta holen
			Vector3 vecFromThis = boughtTruck.goTruck.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position; 			
			Vector3 vecToTail = boughtTrailer.drawBar.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position; 
			Vector3 delta = vecFromThis - vecToTail;
			Vector3 posDeltaUnified = new Vector3(delta.x, delta.y, delta.z);
			
			//your freaking joint messing around with the height of the trailer
	        boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = true;
			Vector3 posDrawbar_tmp = boughtTrailer.drawBar.GetComponent<Transform>().position + posDeltaUnified; 
			Quaternion rotDrawbar_tmp = boughtTrailer.drawBar.GetComponent<Transform>().rotation;

			script_StreamingHandler.removeDynamicObj(boughtTrailer.drawBar);

			Destroy(boughtTrailer.drawBar);

			GameObject goDrawbar1 = Resources.Load<GameObject>(trailer.pathPrefab_Drawbar);
			
			
			Vector3 posDrawbar = GameHelper.AIMath.setVecLength3D(boughtTruck.goTruck.transform.forward.normalized, -10.08f) + boughtTruck.goTruck.GetComponent<Rigidbody>().position;

			
			GameObject goNewTrailer1 = (GameObject) Instantiate(goDrawbar1, posDrawbar, Quaternion.identity);


							
							
			boughtTrailer.drawBar = goNewTrailer1;


			boughtTrailer.drawBar.GetComponent<Script_TrailerSupports>().currentMoveDistance = boughtTrailer.support_currentMoveDistance;
			boughtTrailer.drawBar.GetComponent<Script_TrailerSupports>().trailerSupportState = boughtTrailer.trailerSupportsState;

			boughtTrailer.drawBar.GetComponent<Transform>().rotation = boughtTruck.goTruck.GetComponent<Transform>().rotation;

			
			script_StreamingHandler.addDynamicObj(goNewTrailer1);

			characterJoint.connectedBody = boughtTrailer.drawBar.GetComponent<Rigidbody>();

			
			boughtTrailer.drawBar.GetComponent<Transform>().position = posDrawbar_tmp;			
			boughtTrailer.drawBar.GetComponent<Transform>().rotation = rotDrawbar_tmp;
			boughtTruck.goTruck.GetComponent<Rigidbody>().isKinematic = false;


		}
		
		// Runs for every type ID once the checks above have passed, including IDs that none of the
		// branches handle.
		boughtTruck.goTruck.GetComponent<Script_TruckFeatures>().Trailer = boughtTrailer.drawBar;		
		
		// The previous index is kept in lastCurrentBoughtTrailerIndex before the new one is
		// recorded. The trailer takes the truck's quad indices so both carry the same quad.
		boughtTruck.lastCurrentBoughtTrailerIndex = boughtTruck.currentBoughtTrailerIndex;
		boughtTruck.currentBoughtTrailerIndex = boughtTrailerIndex;
		boughtTrailer.quadX = boughtTruck.quadX;
		boughtTrailer.quadZ = boughtTruck.quadZ;
		
		// Persists the coupling immediately.
		GameHelper.Base.Profiles.save();
		
		return true;
	}
	
	/// <summary>
	/// Uncouples the trailer at boughtTrailerIndex from truck boughtTruckIndex, returning false and
	/// changing nothing when the truck has no trailer coupled. The trailer objects stay in the
	/// scene and stay registered with the streaming handler; only the truck's joint is removed.
	/// </summary>
	public bool detachTrailer (int boughtTruckIndex, int boughtTrailerIndex)
	{
		GamePlay.BoughtTruck boughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[boughtTruckIndex];
		GamePlay.BoughtTrailer boughtTrailer = GameHelper.Base.Profiles.listBoughtTrailer[boughtTrailerIndex];
		
		if (boughtTruck.currentBoughtTrailerIndex < 0)
			return false;
		
		// Removes the CharacterJoint that attachTrailer added. Its settings stay stored on the
		// BoughtTruck for the next coupling.
		Destroy(boughtTruck.goTruck.GetComponent<CharacterJoint>());			

		// -1 marks the truck as uncoupled, which attach_or_detach_TrailerFromTruck and
		// instantiateTruck test with >= 0.
		boughtTruck.lastCurrentBoughtTrailerIndex = boughtTruck.currentBoughtTrailerIndex;
		boughtTruck.currentBoughtTrailerIndex = -1;
		// The truck's features no longer drive the uncoupled trailer's lights.
		boughtTruck.goTruck.GetComponent<Script_TruckFeatures>().Trailer = null;
		
		GameHelper.Economy.Trailer trailer = boughtTrailer.trailer;
		
		// Three-part trailers (types 0 and 2) set the front-axle handbrakes to 1 and freeze the
		// front axle's Y rotation. Single-body trailers get no extra changes here.
		if (trailer.generalTrailerTypeID == 0)
		{			
			boughtTrailer.drawBarFrontaxle.GetComponent<Axles>().frontAxle.leftWheel.handbrake = 1.0f;
			boughtTrailer.drawBarFrontaxle.GetComponent<Axles>().frontAxle.rightWheel.handbrake = 1.0f;
			boughtTrailer.drawBarFrontaxle.GetComponent<Rigidbody>().constraints =  RigidbodyConstraints.FreezeRotationY;
		}
		
		if (trailer.generalTrailerTypeID == 2)
		{
			boughtTrailer.drawBarFrontaxle.GetComponent<Axles>().frontAxle.leftWheel.handbrake = 1.0f;
			boughtTrailer.drawBarFrontaxle.GetComponent<Axles>().frontAxle.rightWheel.handbrake = 1.0f;
			boughtTrailer.drawBarFrontaxle.GetComponent<Rigidbody>().constraints =  RigidbodyConstraints.FreezeRotationY;
		}
		
		// Persists the uncoupled state through the profile save.
		GameHelper.Base.Profiles.save();
		
		return true;
	}
	
	/// <summary>
	/// Copies every setting of a CharacterJoint into the matching BoughtTruck fields. It is the
	/// reverse of getDataOfCharacterJoint and covers the same fields as the inline copy in
	/// instantiateTruck.
	/// </summary>
	private void storeDataOfCharacterJoint (CharacterJoint characterJoint, GamePlay.BoughtTruck boughtTruck)
	{
		boughtTruck.cj_anchor = characterJoint.anchor;
		boughtTruck.cj_axis = characterJoint.axis;
		boughtTruck.cj_autoConfigureConnectedAnchor = characterJoint.autoConfigureConnectedAnchor;	
		boughtTruck.cj_connectedAnchor = characterJoint.connectedAnchor; 
		boughtTruck.cj_swingAxis = characterJoint.swingAxis;
		boughtTruck.twistLimitSpring_spring = characterJoint.twistLimitSpring.spring;
		boughtTruck.twistLimitSpring_damper = characterJoint.twistLimitSpring.damper;
		boughtTruck.lowTwistLimit_limit = characterJoint.lowTwistLimit.limit;
		boughtTruck.lowTwistLimit_bounciness = characterJoint.lowTwistLimit.bounciness;
		boughtTruck.lowTwistLimit_contactDistance = characterJoint.lowTwistLimit.contactDistance;
		boughtTruck.highTwistLimit_limit = characterJoint.highTwistLimit.limit;
		boughtTruck.highTwistLimit_bounciness = characterJoint.highTwistLimit.bounciness;
		boughtTruck.highTwistLimit_contactDistance = characterJoint.highTwistLimit.contactDistance;
		boughtTruck.swingLimitSpring_spring = characterJoint.swingLimitSpring.spring;
		boughtTruck.swingLimitSpring_damper = characterJoint.swingLimitSpring.damper;
		boughtTruck.swing1Limit_limit = characterJoint.swing1Limit.limit;
		boughtTruck.swing1Limit_bounciness = characterJoint.swing1Limit.bounciness;
		boughtTruck.swing1Limit_contactDistance = characterJoint.swing1Limit.contactDistance;
		boughtTruck.swing2Limit_limit = characterJoint.swing2Limit.limit;
		boughtTruck.swing2Limit_bounciness = characterJoint.swing2Limit.bounciness;
		boughtTruck.swing2Limit_contactDistance = characterJoint.swing2Limit.contactDistance;
		boughtTruck.enableProjection = characterJoint.enableProjection;
		boughtTruck.projectionDistance = characterJoint.projectionDistance;
		boughtTruck.projectionAngle = characterJoint.projectionAngle;
		boughtTruck.breakForce = characterJoint.breakForce;
		boughtTruck.breakTorque = characterJoint.breakTorque;
		boughtTruck.enableCollision = characterJoint.enableCollision;
		boughtTruck.enablePreprocessing = characterJoint.enablePreprocessing;
		boughtTruck.massScale = characterJoint.massScale;
		boughtTruck.connectedMassScale = characterJoint.connectedMassScale;
	}
	
	/// <summary>
	/// Writes the BoughtTruck's stored joint settings onto cj. The single-body branches of
	/// attachTrailer use it, while the three-part branches make the same assignments inline.
	/// </summary>
	private void getDataOfCharacterJoint (CharacterJoint cj, GamePlay.BoughtTruck boughtTruck)
	{
		cj.anchor = boughtTruck.cj_anchor;
		cj.axis = boughtTruck.cj_axis;
		cj.autoConfigureConnectedAnchor = boughtTruck.cj_autoConfigureConnectedAnchor;	
		cj.connectedAnchor = boughtTruck.cj_connectedAnchor; 
		cj.swingAxis = boughtTruck.cj_swingAxis;
		// The soft limits are structs, so each is built as a new value and assigned whole;
		// changing a field on the copy returned by the property would not reach the joint.
		SoftJointLimitSpring tmp_twistLimitSpring = new SoftJointLimitSpring();
		tmp_twistLimitSpring.spring = boughtTruck.twistLimitSpring_spring;
		tmp_twistLimitSpring.damper = boughtTruck.twistLimitSpring_damper;
		cj.twistLimitSpring = tmp_twistLimitSpring;
		SoftJointLimit tmp_lowTwistLimit = new SoftJointLimit();
		tmp_lowTwistLimit.limit = boughtTruck.lowTwistLimit_limit;
		tmp_lowTwistLimit.bounciness = boughtTruck.lowTwistLimit_bounciness;
		tmp_lowTwistLimit.contactDistance = boughtTruck.lowTwistLimit_contactDistance;
		cj.lowTwistLimit = tmp_lowTwistLimit;
		SoftJointLimit tmp_highTwistLimit = new SoftJointLimit();
		tmp_highTwistLimit.limit = boughtTruck.highTwistLimit_limit;
		tmp_highTwistLimit.bounciness = boughtTruck.highTwistLimit_bounciness;
		tmp_highTwistLimit.contactDistance = boughtTruck.highTwistLimit_contactDistance;
		cj.highTwistLimit = tmp_highTwistLimit;
		SoftJointLimitSpring tmp_swingLimitSpring = new SoftJointLimitSpring();
		tmp_swingLimitSpring.spring = boughtTruck.swingLimitSpring_spring;
		tmp_swingLimitSpring.damper = boughtTruck.swingLimitSpring_damper;
		cj.swingLimitSpring = tmp_swingLimitSpring;
		SoftJointLimit tmp_swing1Limit = new SoftJointLimit();
		tmp_swing1Limit.limit = boughtTruck.swing1Limit_limit;
		tmp_swing1Limit.bounciness = boughtTruck.swing1Limit_bounciness;
		tmp_swing1Limit.contactDistance = boughtTruck.swing1Limit_contactDistance;
		cj.swing1Limit = tmp_swing1Limit;
		SoftJointLimit tmp_swing2Limit = new SoftJointLimit();
		tmp_swing2Limit.limit = boughtTruck.swing2Limit_limit;
		tmp_swing2Limit.bounciness = boughtTruck.swing2Limit_bounciness;
		tmp_swing2Limit.contactDistance = boughtTruck.swing2Limit_contactDistance;
		cj.swing2Limit = tmp_swing2Limit;
		cj.enableProjection = boughtTruck.enableProjection;
		cj.projectionDistance = boughtTruck.projectionDistance;
		cj.projectionAngle = boughtTruck.projectionAngle;
		cj.breakForce = boughtTruck.breakForce;
		cj.breakTorque = boughtTruck.breakTorque;
		cj.enableCollision = boughtTruck.enableCollision;
		cj.enablePreprocessing = boughtTruck.enablePreprocessing;
		cj.massScale = boughtTruck.massScale;
		cj.connectedMassScale = boughtTruck.connectedMassScale;
	}		
}
