// Tests of the truck, trailer, driver, cameras, sounds, wheel devices and navigation, each in a new
// profile's level, driven by the actions, keys and clicks the player uses.
using System.Linq;
using GameHelper;
using Rewired;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class VehicleTests
    {
        /// <summary>
        /// Starts a new profile through the menu and reads the streaming handler's controlObject,
        /// which at that point is the truck. Every test therefore begins seated in the cab of a
        /// fresh profile's truck.
        /// </summary>
        private static Script_TruckFeatures Level(GameRun game)
        {
            MenuSteps.StartNewProfile(game);
            return Base.script_StreamingHandler.controlObject.GetComponent<Script_TruckFeatures>();
        }

        /// <summary>
        /// Each press sends the action through game.Run and requires an empty reply, so a rejected
        /// action fails at the press and not at a later assertion. Two frames then pass so one
        /// press is handled before the next. Repeated presses step a multi-position switch one
        /// position each.
        /// </summary>
        private static void Press(GameRun game, string action, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                Assert.Equal("", game.Run("action " + action));
                game.Run("frames 2");
            }
        }

        /// <summary>
        /// Unlike Press, the button stays down through real game time, which throttle, walking and
        /// seat moves need. Releasing it and running two frames lets the release take effect before
        /// the caller asserts.
        /// </summary>
        private static void Hold(GameRun game, string action, float seconds)
        {
            ReInput.SetButton(action, true);
            game.Wait(seconds);
            ReInput.SetButton(action, false);
            game.Run("frames 2");
        }

        // Ignition to start, handbrake released, drive range forward.
        private static Drivetrain ReadyToDrive(GameRun game, Script_TruckFeatures truck)
        {
            Press(game, "Truck_ZuendungVor", 3);
            Press(game, "Truck_Handbremse");
            Press(game, "Truck_FahrbereichDown");
            return truck.GetComponent<Drivetrain>();
        }

        // A bought trailer parked straight behind the truck, its drawbar's hitch at the truck's coupling.
        private static GamePlay.BoughtTrailer TrailerBehind(GameObject truck)
        {
            // The first trailer in the economy's list is bought into the profile. After the Add
            // its index is Count - 1, which is the index passed to instantiateTrailer below.
            GamePlay.BoughtTrailer trailer = new GamePlay.BoughtTrailer(GameHelper.Economy.EcoSystem.listTrailer[0]);
            Base.Profiles.listBoughtTrailer.Add(trailer);
            // The trailer goes eight metres back along the truck's forward axis: a truck at (0, 0,
            // 100) facing +z puts it at (0, 0, 92).
            Vector3 p = truck.transform.position - truck.transform.forward * 8f;
            // The trailer and both drawbar parts get the same position and yaw, so they spawn in a
            // straight line behind the truck.
            trailer.posX = trailer.posX_DrawbarDrawbar = trailer.posX_DrawbarFrontaxle = p.x;
            trailer.posY = trailer.posY_DrawbarDrawbar = trailer.posY_DrawbarFrontaxle = p.y;
            trailer.posZ = trailer.posZ_DrawbarDrawbar = trailer.posZ_DrawbarFrontaxle = p.z;
            trailer.rotY = trailer.rotY_DrawbarDrawbar = trailer.rotY_DrawbarFrontaxle = truck.transform.eulerAngles.y;
            // The quad is taken from the streaming handler's current quad, so the trailer belongs
            // to the part of the world loaded around the truck.
            trailer.quadX = Base.script_StreamingHandler.currentQuadX;
            trailer.quadZ = Base.script_StreamingHandler.currentQuadZ;
            Base.script_frm_LevelLoadingHandler.instantiateTrailer(Base.Profiles.listBoughtTrailer.Count - 1, true);
            return trailer;
        }

        // Out of the cab (right mouse button), along the truck to its coupling, a click there couples the trailer.
        private static GameObject CoupleAsDriver(GameRun game)
        {
            // After this key press controlObject is the walking driver, and it is read before any
            // other control change.
            game.Run("key Mouse1");
            GameObject driver = Base.script_StreamingHandler.controlObject;
            // 1.8 seconds of stepping right reaches the coupling. The tests add 0.5 seconds more
            // to reach the supports, so 2.3 seconds to the left brings the driver back to where
            // they got out.
            Hold(game, "TruckDriver_StepRight", 1.8f);
            game.Run("key Mouse0");
            // The driver object is returned so the caller can check what becomes of it after
            // getting back in.
            return driver;
        }

        // A world object on the road ahead of the truck: a trigger zone, or an obstacle.
        private static GameObject Ahead(Script_TruckFeatures truck, string name, float metres, bool trigger = true)
        {
            GameObject go = new GameObject(name);
            // The box is centred one metre above the truck's own position and measures 10 m
            // across, 4 m high and 2 m deep, so a truck driving straight on must meet it.
            go.transform.position = truck.transform.position + truck.transform.forward * metres + Vector3.up;
            BoxCollider box = go.AddComponent<BoxCollider>();
            box.size = new Vector3(10f, 4f, 2f);
            // With trigger true the truck passes through and trigger scripts such as a speed
            // camera react. With false the box is solid and the truck hits it.
            box.isTrigger = trigger;
            return go;
        }

        [Fact]
        public void IgnitionDriveRangeAndDashboard()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                Drivetrain drivetrain = truck.GetComponent<Drivetrain>();
                // Before ignition the clock text is empty; it fills only once the ignition is on.
                Assert.Equal("", truck.Uhrzeit.Uhrzeit.text);
                // Three presses turn the key to start, so the engine runs while the drive range is
                // still N.
                Press(game, "Truck_ZuendungVor", 3);
                Assert.True(drivetrain.rpm > 0);
                Assert.Equal("N", truck.Bordcomputer.Gear.text);
                // The RPM text must appear as a whole line of game.Show()'s output, that is, on
                // screen and not merely set.
                Assert.Contains(truck.Bordcomputer.RPM.text, game.Show().Split('\n'));
                float hour = Base.SkyDome.GetComponent<TOD_Sky>().Cycle.Hour;
                // The clock shows the sky's hour and its rounded minutes, with minutes capped at
                // 59. An hour of 14.5 gives "14:30", and 14.999 gives "14:59" instead of "14:60".
                Assert.Equal(string.Format("{0:00}:{1:00}", (int)hour, Mathf.Min(59, Mathf.Round(60 * (hour - (int)hour)))), truck.Uhrzeit.Uhrzeit.text);
                Assert.Equal("25.8", truck.Kontrollleuchten.Aussentemperatur.text);

                Press(game, "Truck_Handbremse");
                Press(game, "Truck_FahrbereichDown");
                Hold(game, "Truck_Throttle", 4f);
                // velo is multiplied by 3.6 for the km/h speed text, so 5 m/s shows "18".
                Assert.True(drivetrain.velo > 1f);
                Assert.Equal(Mathf.Round(drivetrain.velo * 3.6f).ToString(), truck.Bordcomputer.Speed.text);
                // The axis command must also reply empty. The axis stays at 1 for the whole second
                // until it is set back to 0.
                Assert.Equal("", game.Run("axis Truck_TurnLeft 1"));
                game.Wait(1f);
                game.Run("axis Truck_TurnLeft 0");
                // From a heading near 0, a left turn lowers the yaw and wraps below 360, so 300 to
                // 355 means the truck turned left by 5 to 60 degrees.
                Assert.InRange(truck.transform.eulerAngles.y, 300f, 355f);
                ReInput.SetAxis("Truck_Brake", 1f);
                game.Wait(3f);
                ReInput.SetAxis("Truck_Brake", 0f);
                // Three seconds of full brake must stop the truck exactly, not just slow it.
                Assert.Equal(0f, drivetrain.velo);

                // Two steps up from the forward range pass N and reach R.
                Press(game, "Truck_FahrbereichUp", 2);
                Assert.Equal("R", truck.Bordcomputer.Gear.text);
                Hold(game, "Truck_Throttle", 2f);
                // In R the throttle gives a negative velo, so the truck drives backwards.
                Assert.True(drivetrain.velo < 0f);
                // The handbrake alone stops the backward roll within two seconds.
                Press(game, "Truck_Handbremse");
                game.Wait(2f);
                Assert.Equal(0f, drivetrain.velo);

                // Two steps back turn the engine off, and the speed text is cleared along with it.
                Press(game, "Truck_ZuendungZurueck", 2);
                Assert.Equal(0f, drivetrain.rpm);
                Assert.Equal("", truck.Bordcomputer.Speed.text);
            }
        }

        [Fact]
        public void LightsAndSignalsByActionAndCabSwitch()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                Press(game, "Truck_ZuendungVor", 3);

                // Two presses put the headlight switch at State 2, which lights
                // Abblendlicht_links.
                Press(game, "Truck_ScheinwerferVor", 2);
                Assert.True(truck.Scheinwerfer.Abblendlicht_links.activeSelf);
                // While Truck_ScheinwerferLichthupe is held, the Fernlicht objects are lit. On
                // release State is back at 2, so flashing does not move the switch.
                ReInput.SetButton("Truck_ScheinwerferLichthupe", true);
                game.Run("frames 2");
                Assert.True(truck.Scheinwerfer.Fernlicht_links.activeSelf);
                ReInput.SetButton("Truck_ScheinwerferLichthupe", false);
                game.Run("frames 2");
                Assert.Equal(2, truck.Scheinwerfer.State);
                // A flash from high beam goes back to high beam.
                Press(game, "Truck_ScheinwerferVor");
                ReInput.SetButton("Truck_ScheinwerferLichthupe", true);
                game.Run("frames 2");
                ReInput.SetButton("Truck_ScheinwerferLichthupe", false);
                game.Run("frames 2");
                Assert.Equal(3, truck.Scheinwerfer.State);
                // The action and a plain click on TruckGUI_Scheinwerfer each step the same switch
                // back once. From 3 this leaves Standlicht on and Abblendlicht off.
                Press(game, "Truck_ScheinwerferZurueck");
                Assert.Equal("", game.Run("click TruckGUI_Scheinwerfer"));
                Assert.True(truck.Scheinwerfer.Standlicht_links.activeSelf && !truck.Scheinwerfer.Abblendlicht_links.activeSelf);

                Press(game, "Truck_NebelscheinwerferVor");
                Assert.True(truck.Nebelscheinwerfer.Nebelscheinwerfer.activeSelf);
                // The right variant of the click sets the Nebelschlussleuchte position of the same
                // fog switch.
                game.Run("click TruckGUI_Nebelscheinwerfer right");
                Assert.True(truck.Nebelscheinwerfer.Nebelschlussleuchte.activeSelf);

                Press(game, "Truck_BlinkerLeft");
                Assert.True(truck.Blinker.Blinker_Links.activeSelf);
                // With the left indicator on, steering left and releasing leaves State 1, the
                // state the indicator test below cancels to.
                ReInput.SetAxis("Truck_TurnLeft", 1f);
                game.Wait(0.5f);
                ReInput.SetAxis("Truck_TurnLeft", 0f);
                game.Wait(0.5f);
                Assert.Equal(1, truck.Blinker.State);
                // A right click on the stalk switches to Blinker_Rechts and the hazard action
                // lights both sides. A click on TruckGUI_Warnblinker then ends the hazard with
                // State 2, the right indicator that was on before.
                game.Run("click TruckGUI_Blinker right");
                Assert.True(truck.Blinker.Blinker_Rechts.activeSelf);
                Press(game, "Truck_Warnblink");
                Assert.True(truck.Blinker.Blinker_Links.activeSelf && truck.Blinker.Blinker_Rechts.activeSelf);
                game.Run("click TruckGUI_Warnblinker");
                Assert.Equal(2, truck.Blinker.State);

                ReInput.SetAxis("Truck_Brake", 1f);
                game.Run("frames 2");
                Assert.True(truck.BremsRueckfahrlicht.Bremslicht_Links.activeSelf);
                ReInput.SetAxis("Truck_Brake", 0f);
                // With the brake released, the right click on TruckGUI_Fahrbereich selects
                // reverse: the Rueckfahrlicht comes on and the Bremslicht goes off. The plain
                // click that follows moves the range back.
                game.Run("click TruckGUI_Fahrbereich right");
                game.Run("frames 2");
                Assert.True(truck.BremsRueckfahrlicht.Rueckfahrlicht_Links.activeSelf && !truck.BremsRueckfahrlicht.Bremslicht_Links.activeSelf);
                game.Run("click TruckGUI_Fahrbereich");

                // The Lichttest action and its cab button toggle the same state: the action turns
                // lights[0] on and the click turns it off.
                Press(game, "Truck_Lichttest");
                Assert.True(truck.Lichttest.lights[0].activeSelf);
                game.Run("click TruckGUI_Lichttest");
                Assert.False(truck.Lichttest.lights[0].activeSelf);

                // The action and a right click each step the wiper switch once, giving State 2.
                // Half a second later wipe has risen above 0, so the wiper is running.
                Press(game, "Truck_ScheibenwischerVor");
                game.Run("click TruckGUI_Scheibenwischer right");
                Assert.Equal(2, truck.Scheibenwischer.State);
                game.Wait(0.5f);
                Assert.True(truck.Scheibenwischer.wipeMatControl2.wipe > 0f);

                // Holding the horn button plays the emitter. After the HupeUmschalter click, the
                // cab horn button plays it with the event's State parameter at 1.
                ReInput.SetButton("Truck_Hupe", true);
                game.Run("frames 2");
                Assert.True(truck.Hupe.studioEventEmitter.IsPlaying());
                ReInput.SetButton("Truck_Hupe", false);
                game.Run("click TruckGUI_HupeUmschalter");
                game.Run("click TruckGUI_Hupe");
                Assert.True(truck.Hupe.studioEventEmitter.IsPlaying());
                Assert.Equal(1f, truck.Hupe.studioEventEmitter.GetParameter("State"));

                // Holding Truck_SitzhoeheHoch for one second must raise the cockpit camera's world
                // height.
                float eye = truck.Sitzhoehe.CockpitCam.transform.position.y;
                Hold(game, "Truck_SitzhoeheHoch", 1f);
                Assert.True(truck.Sitzhoehe.CockpitCam.transform.position.y > eye);

                // After three seconds of throttle, the Tempomat action holds the speed within 2 of
                // its value for five seconds with the throttle released. Half a second of braking
                // then switches it off.
                Drivetrain drivetrain = ReadyToDrive(game, truck);
                Hold(game, "Truck_Throttle", 3f);
                float speed = drivetrain.currentSpeed;
                Press(game, "Truck_Tempomat");
                game.Wait(5f);
                Assert.InRange(drivetrain.currentSpeed, speed - 2f, speed + 2f);
                ReInput.SetAxis("Truck_Brake", 1f);
                game.Wait(0.5f);
                ReInput.SetAxis("Truck_Brake", 0f);
                Assert.False(truck.Tempomat.axisCarController.Tempomat.active);
            }
        }
    
        [Fact]
        public void FuelAndAdBlueUsedWhileDriving()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                FuelTank tank = truck.DieselVorrat.fuelTank;
                float fuel = tank.currentFuel, adBlue = truck.AdBlueVorrat.currentAdBlue;
                ReadyToDrive(game, truck);
                Hold(game, "Truck_Throttle", 10f);
                Assert.True(tank.currentFuel < fuel);
                // AdBlue use is 5 percent of the fuel used, compared to three decimals: burning 20
                // of fuel lowers AdBlue by 1.0.
                Assert.Equal(adBlue - (fuel - tank.currentFuel) * 0.05f, truck.AdBlueVorrat.currentAdBlue, 3);
                // The warning hints read the tank: below 50 litres the fuel warning shows.
                Assert.Contains(GameHelper.Economy.EcoSystem.listWarningParts.First(w => w.id == 2).name, game.Show().Split('\n'));
            }
        }

        [Fact]
        public void GetOutWalkCoupleRaiseSupportsAndGetBackIn()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                GamePlay.BoughtTrailer trailer = TrailerBehind(truck.gameObject);
                GameObject driver = CoupleAsDriver(game);
                // While out of the cab, controlObject is the driver, which carries
                // Script_TruckDriver.
                Assert.NotNull(driver.GetComponent<Script_TruckDriver>());
                // currentBoughtTrailerIndex points into listBoughtTrailer. 0 means the trailer
                // just added, the profile's first, is coupled, and truck.Trailer is then its
                // drawBar.
                Assert.Equal(0, Base.Profiles.listBoughtTrucks[0].currentBoughtTrailerIndex);
                Assert.Same(trailer.drawBar, truck.Trailer);

                // Half a second further right from the coupling reaches the supports. One click
                // raises them, and 1.5 seconds is enough for them to reach StayingCurrentlyUp.
                Hold(game, "TruckDriver_StepRight", 0.5f);
                game.Run("key Mouse0");
                game.Wait(1.5f);
                Assert.Equal(TrailerSupportsState.StayingCurrentlyUp, trailer.drawBar.GetComponent<Script_TrailerSupports>().trailerSupportState);

                // 2.3 seconds to the left undoes the 1.8 plus 0.5 seconds walked right, returning
                // to where the driver got out; a click there gets back in.
                Hold(game, "TruckDriver_StepLeft", 2.3f);
                game.Run("key Mouse0");
                game.Run("frames 2");
                Assert.Same(truck.gameObject, Base.script_StreamingHandler.controlObject);
                // The driver object is destroyed once back in the cab. == null is Unity's check
                // for a destroyed object, which a plain reference test would not catch.
                Assert.True(driver == null);

                // Driven off in a turn, the trailer follows the truck's coupling.
                ReadyToDrive(game, truck);
                Vector3 parked = trailer.drawBar.transform.position;
                // The steering axis is set once and stays at 1 through the six seconds of
                // throttle, so the truck drives a left curve.
                game.Run("axis Truck_TurnLeft 1");
                Hold(game, "Truck_Throttle", 6f);
                Assert.True(Vector3.Distance(parked, trailer.drawBar.transform.position) > 5f);
                // The drawbar has turned left with the truck, its yaw wrapping below 360 from a
                // heading near 0.
                Assert.InRange(trailer.drawBar.transform.eulerAngles.y, 180f, 355f);
                Vector3 hitch = trailer.drawBarDrawbar.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position;
                // The drawbar's attach point must stay on the truck's. Precision 1 compares both
                // values rounded to one decimal, so any distance under 0.05 m passes.
                Assert.Equal(0f, Vector3.Distance(hitch, truck.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.position), 1);

                // The coupled trailer's lights follow the truck's.
                Press(game, "Truck_Warnblink");
                Press(game, "Truck_ScheinwerferVor");
                // The brake is applied with hazard and headlights already on, so one check two
                // frames later covers the trailer's indicators, Standlicht and Bremslicht.
                ReInput.SetAxis("Truck_Brake", 1f);
                game.Run("frames 2");
                Script_TrailerFeatures lights = trailer.drawBar.GetComponent<Script_TrailerFeatures>();
                Assert.True(lights.Blinker.Blinker_Links.activeSelf && lights.Blinker.Blinker_Rechts.activeSelf);
                Assert.True(lights.Scheinwerfer.Standlicht_links.activeSelf && lights.BremsRueckfahrlicht.Bremslicht_Links.activeSelf);
            }
        }
    
        [Fact]
        public void CamerasViewLookOrbitAndFieldOfView()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                // Cam[0] is the cockpit camera and Cam[1] the orbit camera, and only one of them
                // is active at a time.
                Script_CamChanger changer = truck.GetComponentInChildren<Script_CamChanger>();
                GameObject cockpit = changer.Cam[0], orbit = changer.Cam[1];
                Assert.True(cockpit.activeSelf && !orbit.activeSelf);
                // Each camera's field of view is taken from GameHelper.Graphics.
                Assert.Equal(GameHelper.Graphics.FOVCamCockpit, cockpit.GetComponent<Camera>().fieldOfView);

                // Truck_DisableWheel hides the AbschaltbaresLenkrad object.
                Press(game, "Truck_DisableWheel");
                Assert.False(changer.AbschaltbaresLenkrad.activeSelf);
                // With LeftAlt pressed, the InnerCam rotate action turns the cockpit camera. Its
                // local yaw must move more than 1 degree away from straight ahead.
                game.Run("key LeftAlt");
                game.Run("frames 2");
                Hold(game, "Truck_InnerCam_RotateLeft", 0.5f);
                Assert.InRange(cockpit.transform.localEulerAngles.y, 1f, 359f);

                Press(game, "Truck_ChangeView");
                Assert.True(orbit.activeSelf && !cockpit.activeSelf);
                Assert.Equal(GameHelper.Graphics.FOVCamOrbit, orbit.GetComponent<Camera>().fieldOfView);
                Vector3 before = orbit.transform.position;
                float distance = Vector3.Distance(before, truck.transform.position);
                // Mouse X moves the orbit camera over ten frames while its distance to the truck
                // stays equal to two decimals, so the camera circles the truck.
                Assert.Equal("", game.Run("axis Mouse X 1"));
                game.Run("frames 10");
                game.Run("axis Mouse X 0");
                Assert.NotEqual(before, orbit.transform.position);
                Assert.Equal(distance, Vector3.Distance(orbit.transform.position, truck.transform.position), 2);

                // A new orbit field of view set in GameHelper.Graphics reaches the active camera
                // within two frames, without any view change.
                GameHelper.Graphics.FOVCamOrbit = 50f;
                game.Run("frames 2");
                Assert.Equal(50f, orbit.GetComponent<Camera>().fieldOfView);
                // Changing back to the cockpit shows the steering wheel again, so hiding it lasts
                // only until the view changes.
                Press(game, "Truck_ChangeView");
                Assert.True(cockpit.activeSelf && changer.AbschaltbaresLenkrad.activeSelf);

                // The mirror camera renders with one shadow cascade and puts the settings back after.
                QualitySettings.shadowCascades = 4;
                // One rendered frame is enough: m_shadowCascades holds the 4 set just before it,
                // and QualitySettings reads 4 again afterwards.
                game.Run("frames 1");
                MirrorCam mirror = truck.GetComponentInChildren<MirrorCam>();
                Assert.Equal(4, mirror.m_shadowCascades);
                Assert.Equal(4, QualitySettings.shadowCascades);
            }
        }

        [Fact]
        public void SoundEmittersFollowTheTruck()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                // Each sound script holds its emitter in a public field named studioEventEmitter,
                // read here by reflection. GetField returns null for a type without that field,
                // and calling GetValue on it then throws.
                FMODUnity.StudioEventEmitter Emitter<T>() where T : MonoBehaviour
                {
                    T sound = truck.GetComponentInChildren<T>();
                    return (FMODUnity.StudioEventEmitter)typeof(T).GetField("studioEventEmitter").GetValue(sound);
                }
                Drivetrain drivetrain = ReadyToDrive(game, truck);
                // Selecting the drive range in ReadyToDrive starts the gearshift sound, which ends
                // within a second.
                FMODUnity.StudioEventEmitter gearshift = Emitter<Script_FMOD_Truck_GearshiftSound>();
                Assert.True(gearshift.IsPlaying());
                game.Wait(1f);
                Assert.False(gearshift.IsPlaying());
                // The button is set directly rather than through Hold, so the throttle is still
                // down while the parameters are read.
                ReInput.SetButton("Truck_Throttle", true);
                game.Wait(3f);
                FMODUnity.StudioEventEmitter engine = Emitter<Script_FMOD_Truck_EngineSound>();
                // The RPM parameter scales rpm against maxRPM onto 0 to 2500: 1200 of 2400 gives
                // 1250. Speed parameters are velo in km/h, Load is 1 at full throttle, and Cockpit
                // is 1 in the cockpit view.
                Assert.Equal(drivetrain.rpm / drivetrain.maxRPM * 2500f, engine.GetParameter("RPM"), 1);
                Assert.Equal(1f, engine.GetParameter("Load"));
                Assert.Equal(drivetrain.velo * 3.6f, Emitter<Script_FMOD_Truck_RollingSound>().GetParameter("Speed"), 1);
                Assert.Equal(1f, engine.GetParameter("Cockpit"));
                ReInput.SetButton("Truck_Throttle", false);
                ReInput.SetAxis("Truck_Brake", 0.5f);
                game.Run("frames 2");
                // Brakeforce follows the brake axis one to one, so an input of 0.5 gives 0.5.
                Assert.Equal(0.5f, Emitter<Script_FMOD_Truck_BrakeSound>().GetParameter("Brakeforce"));
                ReInput.SetAxis("Truck_Brake", 0f);

                // The wheel's compression and the collision flag are set by hand, so the
                // suspension and crash sounds run without a real bump or crash.
                truck.GetComponent<Axles>().rearAxle.leftWheel.compression = 0.8f;
                drivetrain.collisionDetected = true;
                game.Run("frames 2");
                Assert.Equal(1f, Emitter<Script_FMOD_Truck_SuspensionSound>().GetParameter("SuspensionTravel"));
                Assert.True(Emitter<Script_FMOD_Truck_CrashSound>().IsPlaying());
                Assert.Equal(drivetrain.velo * 3.6f, Emitter<Script_FMOD_Truck_CrashSound>().GetParameter("Speed"), 1);
            }
        }
    
        [Fact]
        public void WheelDevicesRunWithoutADevice()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                // No wheel device is attached. The manager is still enabled, mirrors the
                // drivetrain's rpm and maxRPM, and logs a crash naming the solid box 10 m ahead.
                Obtenia.ForceFeedback.ForceFeedbackManager ffb = truck.GetComponent<Obtenia.ForceFeedback.ForceFeedbackManager>();
                Drivetrain drivetrain = ReadyToDrive(game, truck);
                Ahead(truck, "Obstacle", 10f, false);
                Hold(game, "Truck_Throttle", 6f);
                Assert.True(ffb.isActiveAndEnabled);
                Assert.Equal(drivetrain.rpm, ffb.forceFeedbackProperties.currentRpm);
                Assert.Equal(drivetrain.maxRPM, ffb.forceFeedbackProperties.rpmRedLine);
                Assert.Contains("ForceFeedbackCrashTrigger Forward Crash with Obstacle", Engine.LogLines);
                // The log must show neither a failed device creation nor a missing native library.
                Assert.DoesNotContain(Engine.LogLines, l => l.Contains("ForceFeedbackDevice not created") || l.Contains("DllNotFound"));
            }
        }

        [Fact]
        public void NavigationSpeedLimitZoneAndSpeedCamera()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                Drivetrain drivetrain = ReadyToDrive(game, truck);
                // The navigation shows a limit of 50 at the start position.
                Assert.Equal("50", truck.Navisystem.UI_SpeedMaxAllowed.text);
                float capital = Base.Profiles.Capital;
                // An old write time on the profile file lets the assertion below show the file was
                // written again when the fine was booked.
                System.IO.File.SetLastWriteTimeUtc(Base.profileFilename, new System.DateTime(2000, 1, 1));

                // Along the road ahead, through the 30 km/h zone and past its speed camera.
                ReInput.SetButton("Truck_Throttle", true);
                // The loop runs up to 3000 frames of full throttle and stops at the first frame
                // the capital changes, which is the moment the speed camera fines.
                for (int i = 0; i < 3000 && Base.Profiles.Capital == capital; i++) game.Run("frames 1");
                ReInput.SetButton("Truck_Throttle", false);
                Assert.Equal("30", truck.Navisystem.UI_SpeedMaxAllowed.text);
                // The navigation speed is truncated while the dashboard's is rounded: 9.9 m/s is
                // 35.64 km/h, shown as "35 km/h" here and "36" on the dashboard.
                Assert.Equal((int)(drivetrain.velo * 3.6f) + " km/h", truck.Navisystem.UI_Speed.text);
                // Above the 30 limit the bad-speed background shows.
                Assert.True(truck.Navisystem.UI_Background_badSpeed.activeSelf);
                // The fine of 35 is taken from the capital.
                Assert.Equal(capital - 35f, Base.Profiles.Capital);
                Assert.True(System.IO.File.GetLastWriteTimeUtc(Base.profileFilename).Year > 2000);
                game.Run("frames 2");
                // Two frames later the fine is on screen as a whole line.
                Assert.Contains("35 €", game.Show().Split('\n'));
                // F1 hides the navigation with the photo; shown again, the navigation no longer shows the fine.
                game.Run("key F1");
                game.Run("key F1");
                Assert.DoesNotContain("35 €", game.Show().Split('\n'));
            }
        }
    
        [Fact]
        public void EngineStartsOnlyInNeutralAndTheDriverGetsOutOnlyAtStandstill()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                Drivetrain drivetrain = truck.GetComponent<Drivetrain>();
                // With the drive range moved down out of N first, three ignition presses do not
                // start the engine. The dashboard instead shows the current language's
                // carComputer_text_switchToNeutral text.
                Press(game, "Truck_FahrbereichDown");
                Press(game, "Truck_ZuendungVor", 3);
                Assert.Equal(0f, drivetrain.rpm);
                Assert.Equal(Language.listLanguageData[Language.getCurrentLanguageIndex()].carComputer_text_switchToNeutral, truck.Bordcomputer.InfoText.text);
                // Back in N, one more ignition press is enough to start the engine.
                Press(game, "Truck_FahrbereichUp");
                Press(game, "Truck_ZuendungVor");
                Assert.True(drivetrain.rpm > 0f);

                Press(game, "Truck_Handbremse");
                Press(game, "Truck_FahrbereichDown");
                // After two seconds of throttle the truck is moving, so getting out is refused and
                // controlObject stays the truck.
                Hold(game, "Truck_Throttle", 2f);
                game.Run("key Mouse1");
                Assert.Same(truck.gameObject, Base.script_StreamingHandler.controlObject);
            }
        }

        [Fact]
        public void CouplingNeedsTheSupportsDownAndASecondClickUncouples()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                GamePlay.BoughtTrailer trailer = TrailerBehind(truck.gameObject);
                Script_TrailerSupports supports = trailer.drawBar.GetComponent<Script_TrailerSupports>();
                // The lowered height is the front support's local y right after spawning.
                float down = supports.trailerSupport_Front.transform.localPosition.y;
                game.Run("key Mouse1");
                // 2.3 seconds walks past the coupling straight to the supports, so this first
                // click raises them while no trailer is coupled.
                Hold(game, "TruckDriver_StepRight", 2.3f);
                game.Run("key Mouse0");
                // Halfway the supports are on their way up.
                game.Wait(0.5f);
                // Half a second in, the front support has risen 0.1 to 0.4 above its lowered
                // height, so it moves over time rather than jumping.
                Assert.InRange(supports.trailerSupport_Front.transform.localPosition.y, down + 0.1f, down + 0.4f);
                game.Wait(1f);
                Assert.Equal(TrailerSupportsState.StayingCurrentlyUp, supports.trailerSupportState);
                // Half a second back to the left reaches the coupling. With the supports up, the
                // click does not couple and the index stays -1.
                Hold(game, "TruckDriver_StepLeft", 0.5f);
                game.Run("key Mouse0");
                Assert.Equal(-1, Base.Profiles.listBoughtTrucks[0].currentBoughtTrailerIndex);

                // A second click at the supports lowers them again. After 1.5 seconds, the click
                // at the coupling couples: index 0, and a CharacterJoint is added to the truck.
                Hold(game, "TruckDriver_StepRight", 0.5f);
                game.Run("key Mouse0");
                game.Wait(1.5f);
                Hold(game, "TruckDriver_StepLeft", 0.5f);
                game.Run("key Mouse0");
                Assert.Equal(0, Base.Profiles.listBoughtTrucks[0].currentBoughtTrailerIndex);
                Assert.NotNull(truck.GetComponent<CharacterJoint>());
                game.Run("frames 2");
                // A further click at the coupling uncouples, setting the index back to -1 and
                // removing the joint.
                game.Run("key Mouse0");
                game.Run("frames 2");
                Assert.Equal(-1, Base.Profiles.listBoughtTrucks[0].currentBoughtTrailerIndex);
                Assert.Null(truck.GetComponent<CharacterJoint>());
            }
        }

        [Fact]
        public void IndicatorCancelsOnlyAfterTurningToItsSideAndHazardStays()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                Press(game, "Truck_ZuendungVor", 3);
                // Steers to one side for 0.2 seconds, then waits another 0.2 seconds with the axis
                // back at 0.
                void Steer(string side)
                {
                    ReInput.SetAxis(side, 1f);
                    game.Wait(0.2f);
                    ReInput.SetAxis(side, 0f);
                    game.Wait(0.2f);
                }
                // The right indicator is State 2. Steering left keeps it, and steering right then
                // releasing cancels it to 1.
                Press(game, "Truck_BlinkerRight");
                Steer("Truck_TurnLeft");
                Assert.Equal(2, truck.Blinker.State);
                Steer("Truck_TurnRight");
                Assert.Equal(1, truck.Blinker.State);
                // Hazard is State 3, and steering does not cancel it.
                Press(game, "Truck_Warnblink");
                Steer("Truck_TurnRight");
                Assert.Equal(3, truck.Blinker.State);
            }
        }

        [Fact]
        public void SpeedCameraFinesTheHighestFineExceededAndNothingWithinTolerance()
        {
            using (GameRun game = new GameRun())
            {
                Script_TruckFeatures truck = Level(game);
                ReadyToDrive(game, truck);
                // Each trap is a trigger box ahead of the truck with a Script_RadarTrap, its own
                // camera object, a limit and a tolerance of 1 km/h.
                Script_RadarTrap Trap(float metres, float limit)
                {
                    Script_RadarTrap radar = Ahead(truck, "SpeedCamera", metres).AddComponent<Script_RadarTrap>();
                    radar.go_radarTrapCam = new GameObject("RadarTrapCam");
                    radar.go_radarTrapCam.AddComponent<Camera>();
                    radar.limitInKMH = limit;
                    radar.toleranceInKMH = 1f;
                    // Fine tiers at 0, 5 and 100 km/h above the limit cost 10 plus 6 times that
                    // amount: 10, 40 and 610.
                    radar.motoringFine = new[] { 0f, 5f, 100f }.Select(s => new MotoringFine { speedInKMHAboveLimit = s, money = 10f + s * 6f }).ToArray();
                    return radar;
                }
                // The near trap's limit of 60 is not reached within 10 metres from standstill. The
                // far trap's limit of 5 is passed by between 5 and 100 km/h, so only the highest
                // tier exceeded applies. For example, 15 km/h is 10 over, which exceeds tiers 0
                // and 5 and costs 40.
                Trap(10f, 60f);
                Trap(40f, 5f);
                float capital = Base.Profiles.Capital;
                ReInput.SetButton("Truck_Throttle", true);
                // The loop ends at the first change of capital, so a fine from the near trap would
                // stop it early and the total would not be 40.
                for (int i = 0; i < 600 && Base.Profiles.Capital == capital; i++) game.Run("frames 1");
                Assert.Equal(capital - 40f, Base.Profiles.Capital);
            }
        }
    }
}
