/*
 * Streams world content in a 3×3 grid of quads around a control object, and shifts that content
 * back by one quad size whenever the object crosses into a neighbouring cell. Each frame, Update
 * copies the object's position. While StreamingEnabled is set, updateQuads tests the position
 * against the eight neighbour cells with a buffer margin. A triggered shift fires events, stops
 * loading and deletes the cells that leave the grid, and re-files the remaining cell lists and
 * dynamic objects. It then updates currentQuadX/Z and starts loadQuadV2 on the completeStreaming
 * component for the new cells. loadAllNineQuads rebuilds all nine cells around a given index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Needs a completeStreaming component on the same GameObject. Awake fetches it, and every loading
/// and stop request goes through it, so without it those calls throw NullReferenceException.
/// </summary>
public class Script_StreamingHandler : MonoBehaviour {

    Transform theTrans;

    /// <summary>
    /// The sibling loader component. Its loadQuadV2 enumerators are created from it but started
    /// with this MonoBehaviour's StartCoroutine, so they run under this object.
    /// </summary>
    completeStreaming cs;

    /// <summary>
    /// Gate for updateQuads. While it is false, Update still copies the control object's position,
    /// but no quad shift happens. This class never sets it, so the caller turns streaming on.
    /// </summary>
    [HideInInspector]
    public bool StreamingEnabled;

    /// <summary>
    /// Grid index of the quad in the Center slot. A shift adds or subtracts 1 per axis, and
    /// loadAllNineQuads sets both directly. Every stop request and loadQuadV2 call in this class is
    /// made relative to these two values.
    /// </summary>
    [HideInInspector]
    public int currentQuadX;
    [HideInInspector]
    public int currentQuadZ;

    //Streamed quad size
    public int quadSizeX;
    /// <summary>
    /// quadSizeX and quadSizeZ are both a cell's extent and the distance content is shifted on each
    /// quad change. For example, quadSizeZ = 1000 moves everything by 1000 in z when the control
    /// object crosses north or south.
    /// </summary>
    public int quadSizeZ;

    /// <summary>
    /// World-space origin of the Center cell: it spans x in (contentOffsetX, contentOffsetX +
    /// quadSizeX), and z likewise, with each neighbour one quad size further along. With quadSizeX
    /// = 1000 and contentOffsetX = -500, Center covers x from -500 to 500, East covers 500 to 1500,
    /// and West covers -1500 to -500.
    /// </summary>
    public int contentOffsetX;
    public int contentOffsetZ;

    //Quad transition buffer size
    public int bufferSizeX;
    /// <summary>
    /// How far past a cell border the control object must go before a shift starts. Awake takes the
    /// absolute value, so each threshold lies on the neighbour's side of the border. With quadSizeZ
    /// = 1000, contentOffsetZ = 0 and bufferSizeZ = 50, the north shift starts at z &gt; 1050
    /// rather than at 1000. A buffer of a full quad size or more never triggers, because the
    /// position must also stay below the neighbour's far edge.
    /// </summary>
    public int bufferSizeZ;

    [HideInInspector]
    public GameObject controlObject;
    [HideInInspector]
    public Transform controlObjectTrans;
    /// <summary>
    /// Copy of controlObject's position, written by Update each frame. updateQuads reads the
    /// transform directly instead of this field.
    /// </summary>
    [HideInInspector]
    public Vector3 controlObjectPosition;
    [HideInInspector]
    public GameObject controlObjectTrailer;

    /// <summary>
    /// Both flags are only ever cleared in this class, in loadAllNineQuads; no code here sets them
    /// true.
    /// </summary>
    [HideInInspector]
    public bool loadingComplete;
    [HideInInspector]
    public bool loadingComplete_Center;

    /// <summary>
    /// Applied once to Application.backgroundLoadingPriority in Awake, so a later change to this
    /// field does not reach the application from here.
    /// </summary>
    public ThreadPriority backgroundLoadingPriority = ThreadPriority.Normal;

    public ThreadPriority FirstWWWThreadPriority = ThreadPriority.High;
    public ThreadPriority WWWThreadPriority = ThreadPriority.Normal;
    [HideInInspector]
    public ThreadPriority WWWThreadPriority_Temp = ThreadPriority.Normal;

    /// <summary>
    /// Objects outside the quad lists that must shift with the world on every quad change. Filled
    /// through addDynamicObj and removeDynamicObj, and moved by moveDynamicObjects.
    /// </summary>
    [HideInInspector]
    public List<GameObject> dynamicObjList = new List<GameObject>();

    //Cached streaming quads
    [HideInInspector]
    public List<GameObject> quadCenter = new List<GameObject>();
    /// <summary>
    /// These nine lists form the 3×3 grid around currentQuadX/Z, one list per CardinalDirection,
    /// and getQuadList maps a direction to its list. moveQuadToQuad clears a destination list and
    /// copies a source into it. deleteQuad empties a list after handing its objects to the matching
    /// listDelete_ list.
    /// </summary>
    [HideInInspector]
    public List<GameObject> quadNorth = new List<GameObject>();
    [HideInInspector]
    public List<GameObject> quadSouth = new List<GameObject>();
    [HideInInspector]
    public List<GameObject> quadEast = new List<GameObject>();
    [HideInInspector]
    public List<GameObject> quadWest = new List<GameObject>();
    [HideInInspector]
    public List<GameObject> quadNorthEast = new List<GameObject>();
    [HideInInspector]
    public List<GameObject> quadNorthWest = new List<GameObject>();
    [HideInInspector]
    public List<GameObject> quadSouthEast = new List<GameObject>();
    [HideInInspector]
    public List<GameObject> quadSouthWest = new List<GameObject>();

    /// <summary>
    /// Per-direction staging lists for deferred destruction. deleteQuad deactivates a cell's
    /// objects and appends them here, and a deleteObjectsInList coroutine destroys them one per
    /// frame. One list can hold objects from several deletions of the same direction at once. They
    /// are visible in the inspector, but Awake replaces each with a new empty list.
    /// </summary>
    public List<GameObject> listDelete_Center;
    public List<GameObject> listDelete_North;
    public List<GameObject> listDelete_South;
    public List<GameObject> listDelete_East;
    public List<GameObject> listDelete_West;
    public List<GameObject> listDelete_NorthEast;
    public List<GameObject> listDelete_NorthWest;
    public List<GameObject> listDelete_SouthEast;
    public List<GameObject> listDelete_SouthWest;

    /// <summary>
    /// updateQuads raises these around each shift in a fixed order. OnMoveDynamicObjectsPrepare and
    /// OnStartQuadChange come before anything is stopped, deleted or moved. OnMoveDynamicObjects,
    /// with old and new quad indices, and then OnEndQuadChange come after content and indices have
    /// moved. Each call is null-checked, so having no subscriber is allowed.
    /// </summary>
    public event delegate_OnMoveDynamicObjects OnMoveDynamicObjects;
    public event delegate_OnMoveDynamicObjectsPrepare OnMoveDynamicObjectsPrepare;
    public event delegate_OnStartQuadChange OnStartQuadChange;
    public event delegate_OnEndQuadChange OnEndQuadChange;
    /// <summary>
    /// Raised only through execute_OnQuadCompletelyLoaded, never from the shift logic in this
    /// class.
    /// </summary>
    public event delegate_OnQuadCompletelyLoaded OnQuadCompletelyLoaded;

    /// <summary>
    /// Lets other classes raise OnQuadCompletelyLoaded, since a C# event can only be invoked from
    /// inside its declaring class. Does nothing when no handler is subscribed.
    /// </summary>
    public void execute_OnQuadCompletelyLoaded(int quadX, int quadZ)
    {
        if (OnQuadCompletelyLoaded != null)
        {
            OnQuadCompletelyLoaded(quadX, quadZ);
        }
    }

    //Awake is called as soon as the script is instanced
    void Awake()
    {
        theTrans = transform;
        // Keeps this object across scene loads, so the grid indices, quad lists and registration
        // outlive the scene that created it.
        DontDestroyOnLoad(gameObject);
        // Registers this instance on GameHelper.Base. A second instance running Awake would
        // overwrite this reference with itself.
        GameHelper.Base.script_StreamingHandler = this;
        cs = gameObject.GetComponent<completeStreaming>();

        // Runs before the first Update, so updateQuads only ever sees non-negative buffer sizes.
        bufferSizeX = Mathf.Abs(bufferSizeX);
        bufferSizeZ = Mathf.Abs(bufferSizeZ);

        // Sets the Unity-wide priority for asynchronous background loading from the inspector
        // value.
        Application.backgroundLoadingPriority = backgroundLoadingPriority;

        WWWThreadPriority_Temp = WWWThreadPriority;

        // Fresh lists here discard anything serialized into these public fields, so every staging
        // list starts empty.
        listDelete_Center = new List<GameObject>();
        listDelete_North = new List<GameObject>();
        listDelete_South = new List<GameObject>();
        listDelete_East = new List<GameObject>();
        listDelete_West = new List<GameObject>();
        listDelete_NorthEast = new List<GameObject>();
        listDelete_NorthWest = new List<GameObject>();
        listDelete_SouthEast = new List<GameObject>();
        listDelete_SouthWest = new List<GameObject>();
    }

    //Start is called just before any of the Update methods is called the first time
    void Start()
    {
    }

    //Update is called once per frame
    void Update()
    {
        // Cached even while streaming is off, so readers of controlObjectPosition get a value
        // before streaming starts.
        if (controlObject != null)
        {
            controlObjectPosition = new Vector3(controlObject.transform.position.x, controlObject.transform.position.y, controlObject.transform.position.z);
        }

        // With no controlObject assigned, updateQuads does nothing, so enabling streaming alone
        // has no effect.
        if (StreamingEnabled)
        {
            updateQuads();
        }
    }

    //Update the streaming quads based on the position of the control object
    void updateQuads()
    {
        // Tests the control object against the neighbour cells in turn: North and South, then
        // East, West and the four diagonals. Cell ranges use strict inequalities, so a point
        // exactly on a border matches no cell. A cell only triggers once the position is past its
        // buffer. At most one shift runs per call because each shift branch returns. A control
        // object outside all eight neighbour cells causes no shift.
        if (controlObject != null)
        {
            Vector3 position = controlObject.transform.position;

            //Check if the player has moved into the North quad
            if (position.x > contentOffsetX && position.x < quadSizeX + contentOffsetX)
            {
                // North cell: z between one and two quad sizes above contentOffsetZ, with x inside
                // the Center column. With quadSizeZ = 1000, contentOffsetZ = 0 and bufferSizeZ =
                // 50, z = 1020 is in the cell but inside the buffer, so nothing happens; z = 1100
                // starts the shift.
                if (position.z > quadSizeZ + contentOffsetZ && position.z < quadSizeZ + quadSizeZ + contentOffsetZ)
                {
                    if (position.z > quadSizeZ + contentOffsetZ + bufferSizeZ)
                    {
                        // Fired before anything is stopped, deleted or moved, so handlers still
                        // see the old layout and the old currentQuadX/Z.
                        if (OnMoveDynamicObjectsPrepare != null)
                        {
                            OnMoveDynamicObjectsPrepare();
                        }
                        if (OnStartQuadChange != null)
                        {
                            OnStartQuadChange();
                        }

                        //Stop quad loading coroutine for each quad
                        stopCurrentQuadLoading(currentQuadX, currentQuadZ - 1);
                        // These two calls and the one above cover the south row relative to the
                        // old center. currentQuadZ is only incremented further down, so the
                        // pre-shift indices are the right ones here.
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ - 1);
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ - 1);

                        //Delete quads
                        deleteQuad(GameHelper.CardinalDirection.South);
                        // The south row is deleted before the moves. moveQuadToQuad clears these
                        // lists when filling them, and deleteQuad first deactivates their objects
                        // and queues them for destruction.
                        deleteQuad(GameHelper.CardinalDirection.SouthEast);
                        deleteQuad(GameHelper.CardinalDirection.SouthWest);

                        //Move quads
                        moveQuadToQuad(GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.North);
                        // The order matters: every list is copied out before it becomes a
                        // destination. Center goes to South before North fills Center, East before
                        // NorthEast fills East, and West before NorthWest fills West. North,
                        // NorthEast and NorthWest keep their old entries afterwards, because
                        // moveQuadToQuad does not clear its source.
                        moveQuadToQuad(GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.North);
                        moveQuadToQuad(GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.SouthWest, GameHelper.CardinalDirection.North);
                        moveQuadToQuad(GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.North);
                        moveQuadToQuad(GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.North);
                        moveQuadToQuad(GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.North);

                        // Objects that are not part of a quad should move with the quad as well
                        // In most cases these are trailers
                        moveDynamicObjects(GameHelper.CardinalDirection.North);

                        //Update quad indices
                        currentQuadZ = currentQuadZ + 1;

                        // The handler receives old and new quad indices. After the increment, the
                        // old z is currentQuadZ - 1, so moving north from (4, 7) passes (4, 7, 4,
                        // 8).
                        if (OnMoveDynamicObjects != null)
                        {
                            OnMoveDynamicObjects(currentQuadX, currentQuadZ - 1, currentQuadX, currentQuadZ);
                        }
                        if (OnEndQuadChange != null)
                        {
                            OnEndQuadChange();
                        }

                        //Start quad loading coroutines for each quad
                        StartCoroutine(cs.loadQuadV2(currentQuadX, currentQuadZ, 3, 0, false, new GameHelper.CardinalDirection[] { GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.NorthWest}));

                        // Loading of the three new north-row cells starts after OnEndQuadChange,
                        // relative to the new center. The count 3 matches the length of the
                        // direction array. Returning here means no other cell is tested in the
                        // same frame.
                        return;
                    }
                }
                else if(position.z < contentOffsetZ && position.z > quadSizeZ * -1 + contentOffsetZ)
                {
                    // Mirror of the north case. The South cell spans z from contentOffsetZ -
                    // quadSizeZ to contentOffsetZ, and the shift starts once z drops below
                    // contentOffsetZ - bufferSizeZ. With contentOffsetZ = 0 and bufferSizeZ = 50,
                    // z = -60 triggers it and z = -30 does not.
                    if (position.z < contentOffsetZ + bufferSizeZ * -1)
                    {
                        if (OnMoveDynamicObjectsPrepare != null)
                        {
                            OnMoveDynamicObjectsPrepare();
                        }
                        if (OnStartQuadChange != null)
                        {
                            OnStartQuadChange();
                        }

                        //Stop quad loading coroutine for each quad
                        stopCurrentQuadLoading(currentQuadX, currentQuadZ + 1);
                        // This call, the one above and the next one cover the north row relative
                        // to the old center, before currentQuadZ is decremented.
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ + 1);
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ + 1);

                        //Delete quads
                        deleteQuad(GameHelper.CardinalDirection.North);
                        // The north row is queued for destruction before its lists are refilled by
                        // the moves below.
                        deleteQuad(GameHelper.CardinalDirection.NorthEast);
                        deleteQuad(GameHelper.CardinalDirection.NorthWest);

                        //Move quads
                        moveQuadToQuad(GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.South);
                        // Center goes to North first, and likewise East to NorthEast and West to
                        // NorthWest. Only then do South, SouthEast and SouthWest move into Center,
                        // East and West, so each list is read before it is overwritten.
                        moveQuadToQuad(GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.South);
                        moveQuadToQuad(GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.South);
                        moveQuadToQuad(GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.South);
                        moveQuadToQuad(GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.South);
                        moveQuadToQuad(GameHelper.CardinalDirection.SouthWest, GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.South);

                        // Objects that are not part of a quad should move with the quad as well
                        // In most cases these are trailers
                        moveDynamicObjects(GameHelper.CardinalDirection.South);

                        //Update quad indices
                        currentQuadZ = currentQuadZ - 1;

                        // Moving south from (4, 7) passes (4, 7, 4, 6), since currentQuadZ has
                        // already been decremented.
                        if (OnMoveDynamicObjects != null)
                        {
                            OnMoveDynamicObjects(currentQuadX, currentQuadZ + 1, currentQuadX, currentQuadZ);
                        }
                        if (OnEndQuadChange != null)
                        {
                            OnEndQuadChange();
                        }

                        //Start quad loading coroutines for each quad
                        StartCoroutine(cs.loadQuadV2(currentQuadX, currentQuadZ, 3, 0, false, new GameHelper.CardinalDirection[] { GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.SouthWest}));

                        // The three new cells are the south row around the new center. Returning
                        // skips all remaining cell tests for this frame.
                        return;
                    }
                }
            }
            
            //Check if the player has moved into the East quad
            if (position.x > quadSizeX + contentOffsetX && position.x < quadSizeX + quadSizeX + contentOffsetX)
            {
                // East cell: x between one and two quad sizes right of contentOffsetX, with z
                // inside the Center row. The shift starts at x > contentOffsetX + quadSizeX +
                // bufferSizeX; with size 1000, offset 0 and buffer 50, that is x > 1050.
                if (position.z > contentOffsetZ && position.z < quadSizeZ + contentOffsetZ)
                {
                    if (position.x > quadSizeX + contentOffsetX + bufferSizeX)
                    {
                        if (OnMoveDynamicObjectsPrepare != null)
                        {
                            OnMoveDynamicObjectsPrepare();
                        }
                        if (OnStartQuadChange != null)
                        {
                            OnStartQuadChange();
                        }

                        //Stop quad loading coroutine for each quad
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ + 1);
                        // The west column relative to the old center, stopped before currentQuadX
                        // is incremented.
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ);
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ - 1);

                        //Delete quads
                        deleteQuad(GameHelper.CardinalDirection.NorthWest);
                        // The west column is deleted before the moves write into NorthWest, West
                        // and SouthWest.
                        deleteQuad(GameHelper.CardinalDirection.West);
                        deleteQuad(GameHelper.CardinalDirection.SouthWest);

                        //Move quads
                        moveQuadToQuad(GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.East);
                        // Within each row, the old occupant moves one cell west before the eastern
                        // cell takes its place. North goes to NorthWest before NorthEast fills
                        // North, and Center goes to West before East fills Center.
                        moveQuadToQuad(GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.East);
                        moveQuadToQuad(GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.SouthWest, GameHelper.CardinalDirection.East);
                        moveQuadToQuad(GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.East);
                        moveQuadToQuad(GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.East);
                        moveQuadToQuad(GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.East);

                        // Objects that are not part of a quad should move with the quad as well
                        // In most cases these are trailers
                        moveDynamicObjects(GameHelper.CardinalDirection.East);

                        //Update quad indices
                        currentQuadX = currentQuadX + 1;

                        // Moving east from (4, 7) passes (4, 7, 5, 7).
                        if (OnMoveDynamicObjects != null)
                        {
                            OnMoveDynamicObjects(currentQuadX - 1, currentQuadZ, currentQuadX, currentQuadZ);
                        }
                        if (OnEndQuadChange != null)
                        {
                            OnEndQuadChange();
                        }

                        //Start quad loading coroutines for each quad
                        StartCoroutine(cs.loadQuadV2(currentQuadX, currentQuadZ, 3, 0, false, new GameHelper.CardinalDirection[] { GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.SouthEast }));

                        // Loads the new east column (NorthEast, East, SouthEast) around the new
                        // center, then ends this frame's tests.
                        return;
                    }
                }
            }
            
            //Check if the player has moved into the West quad
            if (position.x < contentOffsetX && position.x > quadSizeX * -1 + contentOffsetX)
            {
                // West cell: x between contentOffsetX - quadSizeX and contentOffsetX, with z in
                // the Center row. The shift starts once x drops below contentOffsetX -
                // bufferSizeX; with offset 0 and buffer 50, that is x < -50.
                if (position.z > contentOffsetZ && position.z < quadSizeZ + contentOffsetZ)
                {
                    if (position.x < contentOffsetX + bufferSizeX * -1)
                    {
                        if (OnMoveDynamicObjectsPrepare != null)
                        {
                            OnMoveDynamicObjectsPrepare();
                        }
                        if (OnStartQuadChange != null)
                        {
                            OnStartQuadChange();
                        }

                        //Stop quad loading coroutine for each quad
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ + 1);
                        // The east column relative to the old center, stopped before currentQuadX
                        // is decremented.
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ);
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ - 1);

                        //Delete quads
                        deleteQuad(GameHelper.CardinalDirection.NorthEast);
                        // The east column is queued for destruction before its lists are reused as
                        // move destinations.
                        deleteQuad(GameHelper.CardinalDirection.East);
                        deleteQuad(GameHelper.CardinalDirection.SouthEast);

                        //Move quads
                        moveQuadToQuad(GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.West);
                        // Each row shifts one cell east in the list layout, and every cell is
                        // copied out before the western cell overwrites it. Center goes to East
                        // before West fills Center.
                        moveQuadToQuad(GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.West);
                        moveQuadToQuad(GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.West);
                        moveQuadToQuad(GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.West);
                        moveQuadToQuad(GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.West);
                        moveQuadToQuad(GameHelper.CardinalDirection.SouthWest, GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.West);

                        // Objects that are not part of a quad should move with the quad as well
                        // In most cases these are trailers
                        moveDynamicObjects(GameHelper.CardinalDirection.West);

                        //Update quad indices
                        currentQuadX = currentQuadX - 1;

                        // Moving west from (4, 7) passes (4, 7, 3, 7).
                        if (OnMoveDynamicObjects != null)
                        {
                            OnMoveDynamicObjects(currentQuadX + 1, currentQuadZ, currentQuadX, currentQuadZ);
                        }
                        if (OnEndQuadChange != null)
                        {
                            OnEndQuadChange();
                        }

                        //Start quad loading coroutines for each quad
                        StartCoroutine(cs.loadQuadV2(currentQuadX, currentQuadZ, 3, 0, false, new GameHelper.CardinalDirection[] { GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.SouthWest}));

                        // Loads the new west column around the new center, then ends this frame's
                        // tests.
                        return;
                    }
                }
            }

            //Check if the player has moved into the NorthEast quad
            if (position.x > quadSizeX + contentOffsetX && position.x < quadSizeX + quadSizeX + contentOffsetX)
            {
                // Only reached when no cardinal case fired. The NorthEast cell is the East column
                // crossed with the North row. Unlike the cardinal cases, a shift starts when
                // either axis is past its buffer. With sizes 1000, offsets 0 and buffers 50, the
                // point (1020, 1500) triggers because z > 1050, even though x is still inside its
                // buffer.
                if (position.z > quadSizeZ + contentOffsetZ && position.z < quadSizeZ + quadSizeZ + contentOffsetZ)
                {
                    if (position.x > quadSizeX + contentOffsetX + bufferSizeX || position.z > quadSizeZ + contentOffsetZ + bufferSizeZ)
                    {
                        if (OnMoveDynamicObjectsPrepare != null)
                        {
                            OnMoveDynamicObjectsPrepare();
                        }
                        if (OnStartQuadChange != null)
                        {
                            OnStartQuadChange();
                        }

                        //Stop quad loading coroutine for each quad
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ + 1);
                        // The five cells leaving the grid: the west column and the south row,
                        // which share the southwest corner. All are addressed with pre-shift
                        // indices.
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ);
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ - 1);
                        stopCurrentQuadLoading(currentQuadX, currentQuadZ - 1);
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ - 1);

                        //Delete quads
                        deleteQuad(GameHelper.CardinalDirection.NorthWest);
                        // Five deletions, matching the five stops above, so only four cells
                        // survive a diagonal step.
                        deleteQuad(GameHelper.CardinalDirection.West);
                        deleteQuad(GameHelper.CardinalDirection.SouthWest);
                        deleteQuad(GameHelper.CardinalDirection.South);
                        deleteQuad(GameHelper.CardinalDirection.SouthEast);

                        //Move quads
                        moveQuadToQuad(GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.NorthEast);
                        // Each survivor moves one cell down and left in the list layout. NorthEast
                        // goes into Center last, after Center has been copied to SouthWest.
                        moveQuadToQuad(GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.SouthWest, GameHelper.CardinalDirection.NorthEast);
                        moveQuadToQuad(GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.NorthEast);
                        moveQuadToQuad(GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.NorthEast);

                        // Objects that are not part of a quad should move with the quad as well
                        // In most cases these are trailers
                        moveDynamicObjects(GameHelper.CardinalDirection.NorthEast);

                        //Update quad indices
                        currentQuadX = currentQuadX + 1;
                        // Both indices change on a diagonal step. From (4, 7) the new center is
                        // (5, 8), and the event receives (4, 7, 5, 8).
                        currentQuadZ = currentQuadZ + 1;

                        if (OnMoveDynamicObjects != null)
                        {
                            OnMoveDynamicObjects(currentQuadX - 1, currentQuadZ - 1, currentQuadX, currentQuadZ);
                        }
                        if (OnEndQuadChange != null)
                        {
                            OnEndQuadChange();
                        }

                        //Start quad loading coroutines for each quad
                        StartCoroutine(cs.loadQuadV2(currentQuadX, currentQuadZ, 5, 0, false, new GameHelper.CardinalDirection[] { GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.NorthWest }));

                        // Five cells are loaded this time: the new east column and north row
                        // around the new center. The count 5 matches the array length.
                        return;
                    }
                }   
            }

            //Check if the player has moved into the NorthWest quad
            if (position.x < contentOffsetX && position.x > quadSizeX * -1 + contentOffsetX)
            {
                // NorthWest cell: the West column crossed with the North row. A shift starts when
                // either x is below contentOffsetX - bufferSizeX or z is above contentOffsetZ +
                // quadSizeZ + bufferSizeZ.
                if (position.z > quadSizeZ + contentOffsetZ && position.z < quadSizeZ + quadSizeZ + contentOffsetZ)
                {
                    if (position.x < contentOffsetX + bufferSizeX * -1 || position.z > quadSizeZ + contentOffsetZ + bufferSizeZ)
                    {
                        if (OnMoveDynamicObjectsPrepare != null)
                        {
                            OnMoveDynamicObjectsPrepare();
                        }
                        if (OnStartQuadChange != null)
                        {
                            OnStartQuadChange();
                        }

                        //Stop quad loading coroutine for each quad
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ + 1);
                        // Stops the east column and the south row around the old center, five
                        // cells sharing the southeast corner.
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ);
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ - 1);
                        stopCurrentQuadLoading(currentQuadX, currentQuadZ - 1);
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ - 1);

                        //Delete quads
                        deleteQuad(GameHelper.CardinalDirection.NorthEast);
                        // Five deletions, leaving Center, North, West and NorthWest to be moved.
                        deleteQuad(GameHelper.CardinalDirection.East);
                        deleteQuad(GameHelper.CardinalDirection.SouthEast);
                        deleteQuad(GameHelper.CardinalDirection.South);
                        deleteQuad(GameHelper.CardinalDirection.SouthWest);

                        //Move quads
                        moveQuadToQuad(GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.NorthWest);
                        // With the line above, each survivor moves one cell down and right. Center
                        // has already been copied to SouthEast before NorthWest fills it, and
                        // North only acts as a source.
                        moveQuadToQuad(GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.NorthWest);
                        moveQuadToQuad(GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.NorthWest);
                        moveQuadToQuad(GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.NorthWest);

                        // Objects that are not part of a quad should move with the quad as well
                        // In most cases these are trailers
                        moveDynamicObjects(GameHelper.CardinalDirection.NorthWest);

                        //Update quad indices
                        currentQuadX = currentQuadX - 1;
                        // From (4, 7) the new center is (3, 8), and the event receives (4, 7, 3,
                        // 8).
                        currentQuadZ = currentQuadZ + 1;

                        if (OnMoveDynamicObjects != null)
                        {
                            OnMoveDynamicObjects(currentQuadX + 1, currentQuadZ - 1, currentQuadX, currentQuadZ);
                        }
                        if (OnEndQuadChange != null)
                        {
                            OnEndQuadChange();
                        }

                        //Start quad loading coroutines for each quad
                        StartCoroutine(cs.loadQuadV2(currentQuadX, currentQuadZ, 5, 0, false, new GameHelper.CardinalDirection[] { GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.SouthWest }));

                        // Loads the new north row and west column: NorthWest, North, NorthEast,
                        // West and SouthWest.
                        return;
                    }
                }
            }

            //Check if the player has moved into the SouthEast quad
            if (position.x > quadSizeX + contentOffsetX && position.x < quadSizeX + quadSizeX + contentOffsetX)
            {
                // SouthEast cell: the East column crossed with the South row. Either axis past its
                // buffer starts the shift, for example x > contentOffsetX + quadSizeX +
                // bufferSizeX alone.
                if (position.z < contentOffsetZ && position.z > quadSizeZ * -1 + contentOffsetZ)
                {
                    if (position.x > quadSizeX + contentOffsetX + bufferSizeX || position.z < contentOffsetZ + bufferSizeZ * -1)
                    {
                        if (OnMoveDynamicObjectsPrepare != null)
                        {
                            OnMoveDynamicObjectsPrepare();
                        }
                        if (OnStartQuadChange != null)
                        {
                            OnStartQuadChange();
                        }

                        //Stop quad loading coroutine for each quad
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ + 1);
                        // Stops the north row and west column around the old center, five cells
                        // sharing the northwest corner.
                        stopCurrentQuadLoading(currentQuadX, currentQuadZ + 1);
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ + 1);
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ);
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ - 1);

                        //Delete quads
                        deleteQuad(GameHelper.CardinalDirection.NorthEast);
                        // The north row and west column are queued for destruction before any list
                        // is reused.
                        deleteQuad(GameHelper.CardinalDirection.North);
                        deleteQuad(GameHelper.CardinalDirection.NorthWest);
                        deleteQuad(GameHelper.CardinalDirection.West);
                        deleteQuad(GameHelper.CardinalDirection.SouthWest);

                        //Move quads
                        moveQuadToQuad(GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.SouthEast);
                        // With the line above, each survivor moves one cell up and left. SouthEast
                        // goes into Center only after Center has been copied to NorthWest.
                        moveQuadToQuad(GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.SouthEast);
                        moveQuadToQuad(GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.SouthEast);
                        moveQuadToQuad(GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.SouthEast);

                        // Objects that are not part of a quad should move with the quad as well
                        // In most cases these are trailers
                        moveDynamicObjects(GameHelper.CardinalDirection.SouthEast);

                        //Update quad indices
                        currentQuadX = currentQuadX + 1;
                        // From (4, 7) the new center is (5, 6), and the event receives (4, 7, 5,
                        // 6).
                        currentQuadZ = currentQuadZ - 1;

                        if (OnMoveDynamicObjects != null)
                        {
                            OnMoveDynamicObjects(currentQuadX - 1, currentQuadZ + 1, currentQuadX, currentQuadZ);
                        }
                        if (OnEndQuadChange != null)
                        {
                            OnEndQuadChange();
                        }

                        //Start quad loading coroutines for each quad
                        StartCoroutine(cs.loadQuadV2(currentQuadX, currentQuadZ, 5, 0, false, new GameHelper.CardinalDirection[] { GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.SouthWest}));

                        // Loads the new east column and south row around the new center.
                        return;
                    }
                }
            }

            //Check if the player has moved into the SouthWest quad
            if (position.x > quadSizeX * -1 + contentOffsetX && position.x < contentOffsetX)
            {
                // SouthWest cell: the West column crossed with the South row; either axis past its
                // buffer starts the shift. The x test is written in the opposite order to the West
                // case but covers the same range.
                if (position.z < contentOffsetZ && position.z > quadSizeZ * -1 + contentOffsetZ)
                {
                    if (position.x < contentOffsetX + bufferSizeX * -1 || position.z < contentOffsetZ + bufferSizeZ * -1)
                    {
                        if (OnMoveDynamicObjectsPrepare != null)
                        {
                            OnMoveDynamicObjectsPrepare();
                        }
                        if (OnStartQuadChange != null)
                        {
                            OnStartQuadChange();
                        }

                        //Stop quad loading coroutine for each quad
                        stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ + 1);
                        // Stops the north row and east column around the old center, five cells
                        // sharing the northeast corner.
                        stopCurrentQuadLoading(currentQuadX, currentQuadZ + 1);
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ + 1);
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ);
                        stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ - 1);

                        //Delete quads
                        deleteQuad(GameHelper.CardinalDirection.NorthWest);
                        // Five deletions, leaving Center, South, West and SouthWest to be moved.
                        deleteQuad(GameHelper.CardinalDirection.North);
                        deleteQuad(GameHelper.CardinalDirection.NorthEast);
                        deleteQuad(GameHelper.CardinalDirection.East);
                        deleteQuad(GameHelper.CardinalDirection.SouthEast);

                        //Move quads
                        moveQuadToQuad(GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.SouthWest);
                        // With the line above, each survivor moves one cell up and right.
                        // SouthWest fills Center only after Center has gone to NorthEast.
                        moveQuadToQuad(GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.SouthWest);
                        moveQuadToQuad(GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.SouthWest);
                        moveQuadToQuad(GameHelper.CardinalDirection.SouthWest, GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.SouthWest);

                        // Objects that are not part of a quad should move with the quad as well
                        // In most cases these are trailers
                        moveDynamicObjects(GameHelper.CardinalDirection.SouthWest);

                        //Update quad indices
                        currentQuadX = currentQuadX - 1;
                        // From (4, 7) the new center is (3, 6), and the event receives (4, 7, 3,
                        // 6).
                        currentQuadZ = currentQuadZ - 1;

                        if (OnMoveDynamicObjects != null)
                        {
                            OnMoveDynamicObjects(currentQuadX + 1, currentQuadZ + 1, currentQuadX, currentQuadZ);
                        }
                        if (OnEndQuadChange != null)
                        {
                            OnEndQuadChange();
                        }

                        //Start quad loading coroutines for each quad
                        StartCoroutine(cs.loadQuadV2(currentQuadX, currentQuadZ, 5, 0, false, new GameHelper.CardinalDirection[] { GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.SouthWest, GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.SouthEast }));

                        // Loads the new west column and south row around the new center.
                        return;
                    }
                }
            }
        }
    }

    public void addDynamicObj(GameObject go)
    {
        // There is no duplicate check, so an object added twice is shifted twice on each quad
        // change.
        dynamicObjList.Add(go);
    }

    public void removeDynamicObj(GameObject go)
    {
        // List.Remove drops only the first matching entry and does nothing if the object is
        // absent.
        dynamicObjList.Remove(go);
    }

    public void loadAllNineQuads(int centerQuadX, int centerQuadZ)
    {
        // Both flags are cleared before any loading starts. The stop call below targets the nine
        // cells around the old center, so it must run before currentQuadX/Z are reassigned.
        loadingComplete = false;
        loadingComplete_Center = false;

        //Stop quad loading coroutine for each quad
        stopCurrentQuadLoading();

        //Delete quads
        deleteAllQuads();

        // Set only after deleteAllQuads has queued the old grid for destruction. The loadQuadV2
        // call then passes all nine directions with a count of 9, and true where the shift loads
        // pass false.
        currentQuadX = centerQuadX;
        currentQuadZ = centerQuadZ;

        //Start quad loading coroutines for each quad
        StartCoroutine(cs.loadQuadV2(currentQuadX, currentQuadZ, 9, 0, true, new GameHelper.CardinalDirection[] { GameHelper.CardinalDirection.Center, GameHelper.CardinalDirection.North, GameHelper.CardinalDirection.South, GameHelper.CardinalDirection.East, GameHelper.CardinalDirection.West, GameHelper.CardinalDirection.NorthEast, GameHelper.CardinalDirection.NorthWest, GameHelper.CardinalDirection.SouthEast, GameHelper.CardinalDirection.SouthWest}));      
    }

    /// <summary>
    /// Returns the live list, not a copy, so callers that Add to or Clear the result change the
    /// grid itself. Any value outside the nine directions yields null.
    /// </summary>
    public List<GameObject> getQuadList(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            return quadCenter;
        }
        else if (cd == GameHelper.CardinalDirection.North)
        {
            return quadNorth;
        }
        else if (cd == GameHelper.CardinalDirection.South)
        {
            return quadSouth;
        }
        else if (cd == GameHelper.CardinalDirection.East)
        {
            return quadEast;
        }
        else if (cd == GameHelper.CardinalDirection.West)
        {
            return quadWest;
        }
        else if (cd == GameHelper.CardinalDirection.NorthEast)
        {
            return quadNorthEast;
        }
        else if (cd == GameHelper.CardinalDirection.NorthWest)
        {
            return quadNorthWest;
        }
        else if (cd == GameHelper.CardinalDirection.SouthEast)
        {
            return quadSouthEast;
        }
        else if (cd == GameHelper.CardinalDirection.SouthWest)
        {
            return quadSouthWest;
        }
        return null;
    }
    public void deleteQuad(GameHelper.CardinalDirection cd)
    {
        // Deactivates each non-null object in the cell at once, and moves it to the cell's staging
        // list for destruction spread over later frames.
        List<GameObject> tempDeleteGOsClone = getQuadList(cd);

        // This new list is only used when cd matches none of the nine directions; otherwise it is
        // replaced by a staging list.
        List<GameObject> listHere = new List<GameObject>();

        if (cd == GameHelper.CardinalDirection.Center)
        {
            listHere = listDelete_Center;
        }
        else if (cd == GameHelper.CardinalDirection.North)
        {
            listHere = listDelete_North;
        }
        else if (cd == GameHelper.CardinalDirection.South)
        {
            listHere = listDelete_South;
        }
        else if (cd == GameHelper.CardinalDirection.East)
        {
            listHere = listDelete_East;
        }
        else if (cd == GameHelper.CardinalDirection.West)
        {
            listHere = listDelete_West;
        }
        else if (cd == GameHelper.CardinalDirection.NorthEast)
        {
            listHere = listDelete_NorthEast;
        }
        else if (cd == GameHelper.CardinalDirection.NorthWest)
        {
            listHere = listDelete_NorthWest;
        }
        else if (cd == GameHelper.CardinalDirection.SouthEast)
        {
            listHere = listDelete_SouthEast;
        }
        else if (cd == GameHelper.CardinalDirection.SouthWest)
        {
            listHere = listDelete_SouthWest;
        }


        // A null list only comes from an unmatched direction, in which case nothing is deleted and
        // no coroutine starts.
        if(tempDeleteGOsClone != null)
        {
            for (int i = 0, n = tempDeleteGOsClone.Count; i < n; i++)
            {
                // Objects already destroyed compare equal to null in Unity, and are skipped rather
                // than queued again.
                if (tempDeleteGOsClone[i] != null)
                {
                    tempDeleteGOsClone[i].SetActive(false);
                    listHere.Add(tempDeleteGOsClone[i]);
                }
            }

            // StartCoroutine runs the coroutine up to its first yield before returning, so when
            // the list is not empty, one object is destroyed during this call.
            StartCoroutine(deleteObjectsInList(listHere));

            // Clearing leaves the cell empty for the moves and loads that follow. The objects are
            // now referenced only through the staging list.
            tempDeleteGOsClone.Clear();
        }
    }

    /// <summary>
    /// Destroys objects from the front of tempList, one per frame. With 3 objects queued, the first
    /// is destroyed when the coroutine starts and the other two on the next two frames.
    /// </summary>
    public IEnumerator deleteObjectsInList(List<GameObject> tempList)
    {
        // The count is fixed at the start. This run destroys that many objects from the front of
        // the list, so objects queued later are left for the run that queued them.
        int numObjects = tempList.Count;

        for (int i = 0; i < numObjects; i++)
        {
            // Another run on the same staging list may already have emptied it. The loop still
            // yields once per counted object, so the coroutine lasts that many frames either way.
            if (tempList.Count > 0)
            {
                Destroy(tempList[0]);
                tempList.RemoveAt(0);
            }

            yield return null;
        }
    }

    public void deleteAllQuads()
    {
        // Each cell goes through its own staging list and coroutine. Afterwards every quad list is
        // empty and all previous objects are inactive.
        deleteQuad(GameHelper.CardinalDirection.Center);
        deleteQuad(GameHelper.CardinalDirection.North);
        deleteQuad(GameHelper.CardinalDirection.South);
        deleteQuad(GameHelper.CardinalDirection.East);
        deleteQuad(GameHelper.CardinalDirection.West);
        deleteQuad(GameHelper.CardinalDirection.NorthEast);
        deleteQuad(GameHelper.CardinalDirection.NorthWest);
        deleteQuad(GameHelper.CardinalDirection.SouthEast);
        deleteQuad(GameHelper.CardinalDirection.SouthWest);
    }

    /// <summary>
    /// Gives the world offset of a grid cell: contentOffset plus -1, 0 or +1 quad sizes on each
    /// axis. With both quad sizes 1000 and both offsets -500, NorthEast gives (500, 500) and
    /// SouthWest gives (-1500, -1500). A direction not listed leaves both ref values as the caller
    /// set them.
    /// </summary>
    public void getMoveDeltaAtQuadLoading(ref int moveDeltaX, ref int moveDeltaZ, GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            moveDeltaX = contentOffsetX;
            moveDeltaZ = contentOffsetZ;
        }
        else if (cd == GameHelper.CardinalDirection.North)
        {
            moveDeltaX = contentOffsetX;
            moveDeltaZ = quadSizeZ + contentOffsetZ;
        }
        else if (cd == GameHelper.CardinalDirection.South)
        {
            moveDeltaX = contentOffsetX;
            moveDeltaZ = quadSizeZ * -1 + contentOffsetZ;
        }
        else if (cd == GameHelper.CardinalDirection.East)
        {
            moveDeltaX = quadSizeX + contentOffsetX;
            moveDeltaZ = contentOffsetZ;
        }
        else if (cd == GameHelper.CardinalDirection.West)
        {
            moveDeltaX = quadSizeX * -1 + contentOffsetX;
            moveDeltaZ = contentOffsetZ;
        }
        else if (cd == GameHelper.CardinalDirection.NorthEast)
        {
            moveDeltaX = quadSizeX + contentOffsetX;
            moveDeltaZ = quadSizeZ + contentOffsetZ;
        }
        else if (cd == GameHelper.CardinalDirection.NorthWest)
        {
            moveDeltaX = quadSizeX * -1 + contentOffsetX;
            moveDeltaZ = quadSizeZ + contentOffsetZ;
        }
        else if (cd == GameHelper.CardinalDirection.SouthEast)
        {
            moveDeltaX = quadSizeX + contentOffsetX;
            moveDeltaZ = quadSizeZ * -1 + contentOffsetZ;
        }
        else if (cd == GameHelper.CardinalDirection.SouthWest)
        {
            moveDeltaX = quadSizeX * -1 + contentOffsetX;
            moveDeltaZ = quadSizeZ * -1 + contentOffsetZ;
        }
    }
    /// <summary>
    /// Gives the shift applied to content when the control object crosses in direction cd. It is
    /// the opposite of that step, one quad size per axis, so the new center cell lands where the
    /// old one was. With quadSizeX = 1000 and quadSizeZ = 800, NorthEast gives (-1000, -800). There
    /// is no Center case, so Center leaves the caller's values, which both callers here initialise
    /// to 0.
    /// </summary>
    public void getMoveDeltaAtQuadMoving(ref int moveDeltaX, ref int moveDeltaZ, GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.North)
        {
            moveDeltaX = 0;
            moveDeltaZ = quadSizeZ * -1;
        }
        else if (cd == GameHelper.CardinalDirection.South)
        {
            moveDeltaX = 0;
            moveDeltaZ = quadSizeZ;
        }
        else if (cd == GameHelper.CardinalDirection.East)
        {
            moveDeltaX = quadSizeX * -1;
            moveDeltaZ = 0;
        }
        else if (cd == GameHelper.CardinalDirection.West)
        {
            moveDeltaX = quadSizeX;
            moveDeltaZ = 0;
        }
        else if (cd == GameHelper.CardinalDirection.NorthEast)
        {
            moveDeltaX = quadSizeX * -1;
            moveDeltaZ = quadSizeZ * -1;
        }
        else if (cd == GameHelper.CardinalDirection.NorthWest)
        {
            moveDeltaX = quadSizeX;
            moveDeltaZ = quadSizeZ * -1;
        }
        else if (cd == GameHelper.CardinalDirection.SouthEast)
        {
            moveDeltaX = quadSizeX * -1;
            moveDeltaZ = quadSizeZ;
        }
        else if (cd == GameHelper.CardinalDirection.SouthWest)
        {
            moveDeltaX = quadSizeX;
            moveDeltaZ = quadSizeZ;
        }
    }
    /// <summary>
    /// Re-files one cell: the destination list is cleared and then filled with the source's
    /// objects, each shifted by the delta for moveDirection. The source list is read but not
    /// cleared. Source and destination must be different lists: with the same list, Clear would
    /// empty the source before it is read.
    /// </summary>
    public void moveQuadToQuad(GameHelper.CardinalDirection cdSrc, GameHelper.CardinalDirection cdDst, GameHelper.CardinalDirection moveDirection)
    {
        List<GameObject> tempMoveGOsClone = getQuadList(cdSrc);
        List<GameObject> tempMoveTargetArray = getQuadList(cdDst);

        int moveX = 0;
        int moveZ = 0;

        getMoveDeltaAtQuadMoving(ref moveX, ref moveZ, moveDirection);

        // The source count is taken once, before the loop adds entries to the destination.
        int numGOs = tempMoveGOsClone.Count;

        //Clear the destination area
        tempMoveTargetArray.Clear();

        //Move the objects
        for (int i = 0; i < numGOs; i++)
        {
            // Because the target was cleared first, index i in the target is the object just
            // added.
            tempMoveTargetArray.Add(tempMoveGOsClone[i]);

            Rigidbody rb = null;

            // Null entries are still carried into the destination, keeping it aligned with the
            // source, but nothing is moved for them.
            if (tempMoveTargetArray[i] != null)
            {
                rb = tempMoveTargetArray[i].GetComponent<Rigidbody>();
            }

            // Objects with a Rigidbody get both the body position and the transform position set,
            // so the physics body is shifted along with the transform. The y coordinate is never
            // changed by a shift.
            if (rb != null)
            {
                rb.position = new Vector3(tempMoveTargetArray[i].transform.position.x + moveX, tempMoveTargetArray[i].transform.position.y, tempMoveTargetArray[i].transform.position.z + moveZ);
                tempMoveTargetArray[i].transform.position = new Vector3(tempMoveTargetArray[i].transform.position.x + moveX, tempMoveTargetArray[i].transform.position.y, tempMoveTargetArray[i].transform.position.z + moveZ);
            }
            else if (tempMoveTargetArray[i] != null)
            {
                tempMoveTargetArray[i].transform.position = new Vector3(tempMoveTargetArray[i].transform.position.x + moveX, tempMoveTargetArray[i].transform.position.y, tempMoveTargetArray[i].transform.position.z + moveZ);
            }

        }
    }

    /// <summary>
    /// Applies the same per-direction shift as moveQuadToQuad to every registered dynamic object.
    /// Null entries are skipped but left in the list.
    /// </summary>
    public void moveDynamicObjects(GameHelper.CardinalDirection cd)
    {
        int moveX = 0;
        int moveZ = 0;

        getMoveDeltaAtQuadMoving(ref moveX, ref moveZ, cd);

        int num = dynamicObjList.Count;

        for (int i = 0; i < num; i++)
        {
            if (dynamicObjList[i] != null)
            {
                // Objects on layer 12 are moved through the transform only, even if they carry a
                // Rigidbody. All other objects also get their Rigidbody position set when they
                // have one.
                if (dynamicObjList[i].layer == 12)
                {
                    dynamicObjList[i].transform.position = new Vector3(dynamicObjList[i].transform.position.x + moveX, dynamicObjList[i].transform.position.y, dynamicObjList[i].transform.position.z + moveZ);
                }
                else
                {
                    Rigidbody rb = dynamicObjList[i].GetComponent<Rigidbody>();

                    if (rb != null)
                    {
                        rb.position = new Vector3(dynamicObjList[i].transform.position.x + moveX, dynamicObjList[i].transform.position.y, dynamicObjList[i].transform.position.z + moveZ);
                        dynamicObjList[i].transform.position = new Vector3(dynamicObjList[i].transform.position.x + moveX, dynamicObjList[i].transform.position.y, dynamicObjList[i].transform.position.z + moveZ);
                    }
                    else
                    {
                        dynamicObjList[i].transform.position = new Vector3(dynamicObjList[i].transform.position.x + moveX, dynamicObjList[i].transform.position.y, dynamicObjList[i].transform.position.z + moveZ);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stops loading for the 3×3 block around the current center, using whatever currentQuadX/Z
    /// hold at call time.
    /// </summary>
    public void stopCurrentQuadLoading()
    {
        cs.stopCurrentQuadLoading(currentQuadX, currentQuadZ);

        cs.stopCurrentQuadLoading(currentQuadX, currentQuadZ + 1);
        cs.stopCurrentQuadLoading(currentQuadX, currentQuadZ - 1);
        cs.stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ);
        cs.stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ);
        cs.stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ + 1);
        cs.stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ + 1);
        cs.stopCurrentQuadLoading(currentQuadX + 1, currentQuadZ - 1);
        cs.stopCurrentQuadLoading(currentQuadX - 1, currentQuadZ - 1);
    }

    /// <summary>
    /// Single-cell form, used by updateQuads for the cells that leave the grid on a shift.
    /// </summary>
    public void stopCurrentQuadLoading(int quadX, int quadZ)
    {
        cs.stopCurrentQuadLoading(quadX, quadZ);
    }
}
