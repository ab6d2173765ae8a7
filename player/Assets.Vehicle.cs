// The vehicle part of the asset table: the truck and trailer prefabs that the economy data names by
// Resources path (Vehicles/Truck_*, Vehicles/Trailer_*) and the walking driver (Script_Main.TruckDriver),
// as the editor serialized them: the vehicle-physics components on the root, the named children the code
// looks up, the cameras, sound emitters and cab switches, the repaint's meshes, and each feature object with
// its lamps and switches filled generically from its inspector fields.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Obtenia.ForceFeedback;
using UnityEngine;

namespace Player
{
    public static partial class Assets
    {
        /// <summary>Layer of the vehicles' colliders (the buy triggers count objects on it).</summary>
        private const int VehicleLayer = 12;
        /// <summary>Layer of the walking driver.</summary>
        private const int DriverLayer = 18;
        /// <summary>Layer of the coupling and support triggers the walking driver looks at.</summary>
        private const int UseTriggerLayer = 9;

        /// <summary>
        /// Reads EconomyData.xml as plain text and registers a lazy builder for each distinct truck
        /// or trailer Resources path it mentions. Repeated paths overwrite the same key. If the
        /// file is absent, the pattern runs on an empty string and no vehicle path is registered.
        /// It also registers the walking driver's shape.
        /// </summary>
        static partial void RegisterVehicle()
        {
            string eco = Path.Combine(GamePlayer.DataPath, "Economy", "EconomyData.xml");
            // Group 1 is the kind, so "Vehicles/Trailer_DrawbarFrontaxle" matches with group 1
            // "Trailer" and is built by Trailer(false).
            foreach (Match m in Regex.Matches(File.Exists(eco) ? File.ReadAllText(eco) : "", @"Vehicles/(Truck|Trailer)_[\w\-]+"))
            {
                // Only trailer paths ending in DrawbarDrawbar or DrawbarFrontaxle count as hinged
                // parts without the body's supports. For truck paths the flag is computed but not
                // used.
                bool body = !m.Value.EndsWith("DrawbarDrawbar") && !m.Value.EndsWith("DrawbarFrontaxle");
                // Any path containing "Scania" gets the Scania repaint product, and every other
                // path gets the MAN one.
                Script_Repaint.TruckBrandProduct brand = m.Value.Contains("Scania") ? Script_Repaint.TruckBrandProduct.Scania_R_2013 : Script_Repaint.TruckBrandProduct.MAN_TGX_2016;
                // Each loop pass declares its own brand and body, so each lambda keeps its own
                // values. Nothing is built until Load asks for the path.
                ResourcePrefabs[m.Value] = m.Groups[1].Value == "Truck" ? (Func<GameObject>)(() => Truck(brand)) : () => Trailer(body);
            }
            // ScriptPrefab runs this after it has added Script_TruckDriver and FillBlanks has
            // filled its reference fields. That order is why m_Camera and the four sub-lane points
            // already exist as children here.
            Shapes["TruckDriver"] = go =>
            {
                go.tag = "Player";
                go.layer = DriverLayer;
                // Kinematic, so the physics step never moves the driver.
                go.AddComponent<Rigidbody>().isKinematic = true;
                Script_TruckDriver driver = go.GetComponent<Script_TruckDriver>();
                driver.m_MouseLook = new Script_TruckDriver.MouseLook();
                // 1 << 9 is 512, a mask that only hits objects on the use-trigger layer: the
                // truck's coupling trigger and the trailer body's support trigger.
                driver.layerMask_AttachTrailer = 1 << UseTriggerLayer;
                driver.avoidFalling = true;
                driver.m_Camera.transform.localPosition = new Vector3(0f, 0.7f, 0f);
                // The four points form a 0.6 m square around the driver, with A front-left, B
                // front-right, C rear-right and D rear-left (+z forward, +x right).
                driver.subLaneIntersectPoint_A.localPosition = new Vector3(-0.3f, 0f, 0.3f);
                driver.subLaneIntersectPoint_B.localPosition = new Vector3(0.3f, 0f, 0.3f);
                driver.subLaneIntersectPoint_C.localPosition = new Vector3(0.3f, 0f, -0.3f);
                driver.subLaneIntersectPoint_D.localPosition = new Vector3(-0.3f, 0f, -0.3f);
                Script_FOVCam fov = driver.m_Camera.gameObject.AddComponent<Script_FOVCam>();
                fov.cam = driver.m_Camera;
                fov.selectedCam = Script_FOVCam.Cam.CamDriver;
            };
        }

        /// <summary>
        /// Builds the body, adds every component and child the scripts need, then lets SerializeAll
        /// fill the remaining fields. All steps after SerializeAll tune objects that only exist
        /// once it has run (navi, features, sound scripts, repaint renderers), so they must stay
        /// after it.
        /// </summary>
        private static GameObject Truck(Script_Repaint.TruckBrandProduct brand)
        {
            // Cabin collider is 2.5 × 3 × 2.5 m, centred 1.5 m up and 2.5 m forward.
            GameObject go = Vehicle("Truck", new Vector3(2.5f, 3f, 2.5f), new Vector3(0f, 1.5f, 2.5f), "ColliderCabin");
            // These are on the root before SerializeAll, so any script field of one of these types
            // is given this same instance, not a new child.
            foreach (Type t in new[] { typeof(Drivetrain), typeof(AxisCarController), typeof(FuelTank), typeof(CharacterJoint), typeof(ForceFeedbackManager), typeof(muss_wieder_raus_CarReset) })
                go.AddComponent(t);
            Transform cams = Child(go.transform, "Cameras");
            // Cockpit view sits 0.6 m left of centre, 2.5 m up and 3 m forward. The orbit view
            // sits 15 m behind and 5 m up.
            GameObject cockpit = Cam(cams, "CockpitCam", new Vector3(-0.6f, 2.5f, 3f), typeof(Script_Truck_InnerCamRotate), Script_FOVCam.Cam.CamCockpit);
            GameObject orbit = Cam(cams, "OrbitCam", new Vector3(0f, 5f, -15f), typeof(Script_Truck_OrbitCamRotate), Script_FOVCam.Cam.CamOrbit);
            // The changer's array order is cockpit first, then orbit.
            cams.gameObject.AddComponent<Script_CamChanger>().Cam = new[] { cockpit, orbit };
            GameObject mirrors = Child(go.transform, "mirrorsInt").gameObject;
            // MirrorCam is added to the same object as the Camera just created.
            Child(mirrors.transform, "MirrorCam").gameObject.AddComponent<Camera>().gameObject.AddComponent<MirrorCam>();
            Child(go.transform, "Cabin").gameObject.AddComponent<TruckCabinPhysicsSimulator>();
            // Layer 0 keeps this trigger off the 512 mask, so the walking driver's trailer check
            // never hits it.
            Trigger(go, "Trigger_Driver", new Vector3(-2f, 1f, 2.5f), new Vector3(1.5f, 3f, 2f), 0).gameObject.AddComponent<Script_TruckDriver_Trigger>();
            Trigger(go, "Trigger_AttachTrailer", new Vector3(0f, 1.5f, -3.5f), new Vector3(3f, 4f, 1f), UseTriggerLayer);
            Trigger(go, "Trigger_FrontCrash", new Vector3(0f, 1.5f, 4f), new Vector3(2.6f, 2.5f, 0.3f), 0).gameObject.AddComponent<ForceFeedbackCrashTrigger>();
            Trigger(go, "GasStation_Trigger_On_Truck", new Vector3(-2f, 1f, -0.5f), new Vector3(1.5f, 3f, 1.5f), 0).gameObject.AddComponent<Script_GasStation_Trigger_On_Truck>();
            Trigger(go, "RepairShop_Trigger_On_House", new Vector3(3.5f, 1f, -3.5f), new Vector3(4f, 4f, 4f), 0).gameObject.AddComponent<Script_RepairShop_Trigger_On_House>();
            // Substring(7) strips "Script_", so each sound or GUI script gets its own child named
            // after the rest of its type name. Sorting by name fixes the child order.
            foreach (Type t in GameAssembly.GetTypes().Where(t => t.Name.StartsWith("Script_FMOD_Truck_") || t.Name.StartsWith("Script_TruckGUI_")).OrderBy(t => t.Name))
                Child(go.transform, t.Name.Substring(7)).gameObject.AddComponent(t);
            Script_TruckFeatures features = go.AddComponent<Script_TruckFeatures>();
            go.AddComponent<TruckInfoGui>();
            go.AddComponent<Script_AttachPoints>();
            go.AddComponent<Script_Repaint>().truckBrandProduct = brand;
            // Passing the cockpit makes every Cockpit-named Transform or GameObject field point at
            // the cockpit camera built above.
            SerializeAll(go, cockpit);
            // script_OnScreenNavi is not on the root, so Serialize created it on its own child. A
            // later SerializeAll pass then filled its fields, including the radar-trap objects
            // re-parented below.
            Script_OnScreenNavi navi = go.GetComponent<TruckInfoGui>().script_OnScreenNavi;
            navi.gameObject.AddComponent<CanvasGroup>();
            // The speed camera's photo and texts sit under its panel, which starts off.
            foreach (Component c in new Component[] { navi.rawImage_RadarTrap, navi.radarTrap_penalty, navi.radarTrap_speedOfTruck, navi.radarTrap_limit })
                c.transform.SetParent(navi.go_RadarTrap.transform, false);
            navi.go_RadarTrap.SetActive(false);
            // The trailer coupling point and the joint's anchor share (0, 1.2, -3), 3 m behind the
            // truck origin. A trailer's own point sits 5 m ahead of its origin.
            go.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.localPosition = new Vector3(0f, 1.2f, -3f);
            go.GetComponent<CharacterJoint>().anchor = new Vector3(0f, 1.2f, -3f);
            features.Bordcomputer.Bordcomputer.AddComponent<CanvasGroup>();
            features.subLaneIntersectPoint_A.localPosition = new Vector3(-1.25f, 0f, 4f);
            features.subLaneIntersectPoint_B.localPosition = new Vector3(1.25f, 0f, 4f);
            features.subLaneIntersectPoint_C.localPosition = new Vector3(1.25f, 0f, -3.5f);
            features.subLaneIntersectPoint_D.localPosition = new Vector3(-1.25f, 0f, -3.5f);
            features.Blinker.steerWheelBlinkerResetAngle = 45f;
            features.Scheibenwischer.animationLengthInSeconds = 2f;
            features.Lichttest.Duration = 1f;
            features.DieselVorrat.maxZRotation = 180f;
            // The horn's emitter object starts inactive.
            features.Hupe.studioEventEmitter.gameObject.SetActive(false);
            Script_FMOD_Truck_EngineSound engine = go.GetComponentInChildren<Script_FMOD_Truck_EngineSound>();
            engine.maxFMOD_RPM = 2500f;
            engine.throttleIdleMiddle = 0.2f;
            Script_FMOD_Truck_SuspensionSound suspension = go.GetComponentInChildren<Script_FMOD_Truck_SuspensionSound>();
            // Takes every Wheel under the truck, which is at least the four from Vehicle, and
            // gives each one a maxForce of 0.5.
            suspension.listWheels = go.GetComponentsInChildren<Wheel>();
            suspension.maxForce = Enumerable.Repeat(0.5f, suspension.listWheels.Length).ToArray();
            Script_Truck_InnerCamRotate look = cockpit.GetComponent<Script_Truck_InnerCamRotate>();
            // Horizontal and vertical look speeds are both 60.
            look.rotSpeedH = look.rotSpeedV = 60f;
            // The repaint: the truck and superstructure meshes, each with its material; the Vehicles screen's
            // repaint preview camera starts off.
            Script_Repaint repaint = go.GetComponent<Script_Repaint>();
            foreach (MeshRenderer r in new[] { repaint.meshRenderer_Truck, repaint.meshRenderer_Superstructure })
                r.sharedMaterials = new[] { r.sharedMaterial = new Material(Shader.Find("Standard")) };
            // renderCam was filled by Serialize as a blank child GameObject. It gets its Camera
            // here and then starts inactive.
            repaint.renderCam.AddComponent<Camera>();
            repaint.renderCam.SetActive(false);
            return go;
        }

        // A trailer part: the body (drawBar) carries the lights and the supports, the drawbar and front-axle
        // parts of a drawbar trailer hang on it by their hinges.
        private static GameObject Trailer(bool body)
        {
            // Trailer collider is 2.5 × 4 × 12 m, centred 2 m up. Every trailer part, body or not,
            // gets the hinge, wheel brakers and attach points.
            GameObject go = Vehicle("Trailer", new Vector3(2.5f, 4f, 12f), new Vector3(0f, 2f, 0f), "ColliderTrailer");
            go.AddComponent<HingeJoint>();
            // Each Wheel found under the part gets its own braker.
            foreach (Wheel w in go.GetComponentsInChildren<Wheel>()) w.gameObject.AddComponent<Script_TrailerWheelBraker>();
            go.AddComponent<Script_TrailerFeatures>();
            go.AddComponent<Script_AttachPoints>();
            go.AddComponent<Trailer_AvoidFolding>();
            // Only a body gets the support trigger on the use layer, which the driver's mask can
            // find, and the supports script. Both distances are 0.4.
            if (body)
            {
                Trigger(go, "Trigger_MoveUpDownTrailerSupport", new Vector3(-0.5f, 1.5f, 3f), new Vector3(1.5f, 4f, 1.5f), UseTriggerLayer);
                Script_TrailerSupports supports = go.AddComponent<Script_TrailerSupports>();
                supports.moveDistance = 0.4f;
                supports.moveSpeed = 0.4f;
            }
            // With no cockpit, Cockpit-named fields are filled like any other field.
            SerializeAll(go, null);
            go.GetComponent<Script_AttachPoints>().attachPoint_Trailer.transform.localPosition = new Vector3(0f, 1.2f, 5f);
            return go;
        }

        // The body both vehicles share: rigidbody, four wheels on two axles, and a collider two levels below the root.
        private static GameObject Vehicle(string name, Vector3 size, Vector3 center, string collider)
        {
            // Root and body collider both sit on layer 12, the layer the buy triggers count.
            GameObject go = new GameObject(name) { layer = VehicleLayer };
            go.AddComponent<Rigidbody>();
            Axles axles = go.AddComponent<Axles>();
            // The order FL, FR, RL, RR matches indices 0–3 used by the two axles below.
            Wheel[] wheels = new[] { "Wheel_FL", "Wheel_FR", "Wheel_RL", "Wheel_RR" }.Select(n => Child(go.transform, n).gameObject.AddComponent<Wheel>()).ToArray();
            axles.frontAxle = new Axle { leftWheel = wheels[0], rightWheel = wheels[1] };
            axles.rearAxle = new Axle { leftWheel = wheels[2], rightWheel = wheels[3] };
            // Creates Colliders and then the named collider under it, so the box is two levels
            // below the root.
            GameObject body = Child(Child(go.transform, "Colliders"), collider).gameObject;
            // Only a truck's body collider is tagged PlayerTruck, and trailers stay Untagged.
            body.tag = name == "Truck" ? "PlayerTruck" : "Untagged";
            body.layer = VehicleLayer;
            body.transform.localPosition = center;
            body.AddComponent<BoxCollider>().size = size;
            return go;
        }

        /// <summary>
        /// Always creates a new child, even if one with that name exists. It then places it, sets
        /// its layer and gives it a trigger box of the given size.
        /// </summary>
        private static Transform Trigger(GameObject go, string name, Vector3 position, Vector3 size, int layer)
        {
            Transform t = Child(go.transform, name);
            t.gameObject.layer = layer;
            t.localPosition = position;
            BoxCollider box = t.gameObject.AddComponent<BoxCollider>();
            box.size = size;
            box.isTrigger = true;
            return t;
        }

        /// <summary>
        /// Creates the named camera child at its local position and adds the FOV script bound to a
        /// new Camera with the given role, the TOD camera and ray components, and the look script
        /// type passed in.
        /// </summary>
        private static GameObject Cam(Transform parent, string name, Vector3 position, Type look, Script_FOVCam.Cam role)
        {
            GameObject go = Child(parent, name).gameObject;
            go.transform.localPosition = position;
            Script_FOVCam fov = go.AddComponent<Script_FOVCam>();
            fov.cam = go.AddComponent<Camera>();
            fov.selectedCam = role;
            go.AddComponent<TOD_Camera>();
            go.AddComponent<TOD_Rays>();
            go.AddComponent(look);
            return go;
        }

        // Fills the game's scripts on the prefab, and those that filling adds, until none is left.
        private static void SerializeAll(GameObject go, GameObject cockpit)
        {
            // HashSet.Add returns false for a script already seen, so each script is filled once.
            // The loop repeats because filling can add new game scripts on new children, and it
            // stops when a pass finds none. Inactive objects are included, so scripts under lamps
            // that Part turned off are still filled.
            System.Collections.Generic.HashSet<MonoBehaviour> done = new System.Collections.Generic.HashSet<MonoBehaviour>();
            MonoBehaviour[] todo;
            while ((todo = go.GetComponentsInChildren<MonoBehaviour>(true).Where(s => s.GetType().Assembly == GameAssembly && done.Add(s)).ToArray()).Length > 0)
                foreach (MonoBehaviour script in todo) Serialize(script, script.transform, go, cockpit);
        }

        /// <summary>
        /// Fills the inspector fields of a script or feature object left unassigned: a vehicle component the root
        /// carries is that one, the cockpit camera is the one built, a feature object or script gets its own child,
        /// switches carry their switch script, lamps start off (indicator lamps hold their two animated meshes),
        /// arrays get their entries and colours are lit.
        /// </summary>
        private static void Serialize(object target, Transform group, GameObject root, GameObject cockpit)
        {
            foreach (FieldInfo f in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                // Private fields without SerializeField, and any field with HideInInspector, are
                // left untouched.
                if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null || f.GetCustomAttribute<HideInInspector>() != null) continue;
                Type t = f.FieldType;
                object v = f.GetValue(target);
                // Skips a Unity object that is not null, and any other non-null value unless it is
                // an empty array. Colors always go on, and value-type fields such as int or float
                // are boxed non-null, so they are skipped.
                if (v is UnityEngine.Object o ? o != null : v != null && !(v is Array a && a.Length == 0) && t != typeof(Color)) continue;
                // Only an all-zero Color becomes white, and any other Color keeps its value.
                if (t == typeof(Color)) { if ((Color)v == default(Color)) f.SetValue(target, Color.white); continue; }
                // Order matters: the Truck name rule and the Cockpit prefix rule take precedence
                // over the generic GameObject and Transform cases below.
                if (f.Name == "Truck" && t == typeof(GameObject)) f.SetValue(target, root);
                else if (cockpit != null && f.Name.StartsWith("Cockpit", StringComparison.OrdinalIgnoreCase) && (t == typeof(Transform) || t == typeof(GameObject)))
                    f.SetValue(target, t == typeof(Transform) ? (object)cockpit.transform : cockpit);
                else if (t == typeof(GameObject)) f.SetValue(target, Part(group, f.Name, target is MonoBehaviour));
                else if (t == typeof(GameObject[])) f.SetValue(target, new[] { Part(group, f.Name + "0", false), Part(group, f.Name + "1", false) });
                else if (t == typeof(float[])) f.SetValue(target, new float[5]);
                else if (t == typeof(Color[])) f.SetValue(target, Enumerable.Repeat(Color.white, 5).ToArray());
                else if (t.IsArray) f.SetValue(target, Array.CreateInstance(t.GetElementType(), 0));
                else if (t == typeof(Transform)) f.SetValue(target, Child(group, f.Name));
                else if (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract)
                    f.SetValue(target, root.GetComponent(t) ?? Child(group, f.Name).gameObject.AddComponent(t));
                else if (typeof(UnityEngine.Object).IsAssignableFrom(t) && !typeof(Component).IsAssignableFrom(t))
                    f.SetValue(target, Resources.Load("Blank/" + f.Name, t));
                else if (t.Assembly == GameAssembly && t.IsClass && t.GetCustomAttribute<SerializableAttribute>() != null)
                {
                    // The new instance is filled recursively with its own child as group, so its
                    // parts sit under an object named like the field.
                    object feature = v ?? Activator.CreateInstance(t);
                    f.SetValue(target, feature);
                    Serialize(feature, Child(group, f.Name), root, cockpit);
                }
            }
        }

        // A switch carries the script of its switch type; a lamp starts off; an indicator lamp holds its two meshes.
        private static GameObject Part(Transform group, string name, bool onScript)
        {
            GameObject go = Child(group, name).gameObject;
            // The text after the last underscore names the switch type, so a field
            // "X_Kippschalter" looks up Script_Schaltertyp_Kippschalter. A name without an
            // underscore uses the whole name. If that type is not found, the part is treated like
            // a lamp.
            Type switchType = name.EndsWith("schalter") ? GameAssembly.GetType("Script_Schaltertyp_" + name.Substring(name.LastIndexOf('_') + 1)) : null;
            if (switchType != null) go.AddComponent(switchType);
            else if (!onScript) go.SetActive(false);
            // Any part whose name starts with Blinker_ gets children Mesh0 and Mesh1, each with an
            // Animator, whether or not it is a switch.
            if (name.StartsWith("Blinker_")) for (int i = 0; i < 2; i++) Child(go.transform, "Mesh" + i).gameObject.AddComponent<Animator>();
            return go;
        }
    }
}
