/*
 * Turns Unity touch input into named messages sent through Messenger: finger down, finger up,
 * drag, hold, swipe and tap. Update reads every touch each frame, stores a TouchInfo per finger id
 * when it begins, updates it while the finger moves, and judges the release by elapsed time and
 * distance from the start. Ray casts for TouchInfo.hit use GameCamera and the current layer mask,
 * while taps cast from every camera in depth order. SetInputLayers changes that mask at runtime,
 * and OnDisable drops stored touches, so a finger held across disabling ends with no tap or swipe
 * test.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace Lorrorio.Unity.InputManager
{
    public class GameInput : MonoBehaviour
    {
        /// <summary>
        /// FormerlySerializedAs lets a value saved under the given field name load into ShowDebug.
        /// </summary>
        [FormerlySerializedAs("inputManagerConfig")]
        public bool ShowDebug;

        /// <summary>
        /// Tap and drag distances are percentages of screen width, not pixels: 20 on a 1080 px wide
        /// screen is 216 px. Times are seconds measured with Time.time.
        /// </summary>
        public float MaxDistForTap = 20f;
        public float MinDistForDrag = 20f;
        public float MaxTimeForTap = 0.4f;
        public float MaxTimeForSwipe = 0.4f;
        public float MinHoldTime = 0.5f;

        /// <summary>
        /// Also a percentage of width, turned into pixels only once in Awake as _minDistForSwipe
        /// (162 px at 15 on a 1080 px screen), so later changes of width or of this field are not
        /// picked up.
        /// </summary>
        public float MinScreenWidthPctForSwipe = 15f;
        private float _minDistForSwipe;
        public LayerMask DefaultInputLayers;
        /// <summary>
        /// Mask used by every ray cast here; it starts as DefaultInputLayers and is replaced by
        /// SetInputLayers.
        /// </summary>
        private LayerMask _currentInputLayers;

        /// <summary>
        /// Touches in progress keyed by finger id; an entry lives from Began until Ended or
        /// Canceled, or until OnDisable clears the dictionary.
        /// </summary>
        private Dictionary<int, TouchInfo> _touches = new Dictionary<int, TouchInfo>();
        /// <summary>
        /// One flag for all fingers: any finger's drag sets it and any finger's end clears it, so
        /// with two fingers down one release stops the other's small moves from counting as drag
        /// until it passes the distance test again.
        /// </summary>
        public bool _dragStarted = false;
        public bool FirstLayerCollisionOnly = true;

        public Camera GameCamera;

        /// <summary>
        /// Cameras ordered from highest depth to lowest, the order in which Tap casts through them.
        /// </summary>
        private Camera[] Cameras
        {
            get
            {
                Camera[] c = Camera.allCameras;
                Array.Sort(c, 
                    delegate  (Camera a, Camera b)  {
                        return b.depth.CompareTo(a.depth);
                    } 
                );
                return c;
            }
        }

        private void Awake()
        {
            // Must be set before the first release, since the swipe test reads it.
            _minDistForSwipe = MinScreenWidthPctForSwipe * Screen.width * 0.01f;
            _currentInputLayers = DefaultInputLayers;

            if (MaxTimeForTap > MinHoldTime)
            {
            }

            if (MaxTimeForSwipe > MinHoldTime)
            {
            }
        }

        void OnEnable()
        {
        }

        private void Update()
        {
            foreach (var touch in Input.touches)
            {
                // First: make sure we aren't touching UI then process inputs
                if (EventSystem.current != null && EventSystem.current.IsPointerOverGameObject())
                {
                    if (ShowDebug)
                    {
                    }

                    // Leaves Update entirely, not just this touch: while this check without a
                    // finger id is true, no remaining touch of the frame is handled, Ended phases
                    // included.
                    return;
                }

                if (touch.phase == TouchPhase.Began)
                {
                    if (EventSystem.current != null && EventSystem.current.IsPointerOverGameObject(touch.fingerId))
                    {
                        if (ShowDebug)
                        {
                        }
                        continue;
                    }

                    // A Began for a finger id that is still stored replaces the old entry, so a
                    // missed end cannot block the new touch.
                    if (_touches.ContainsKey(touch.fingerId))
                    {
                        _touches.Remove(touch.fingerId);
                    }

                    TouchInfo touchInfo = new TouchInfo();
                    touchInfo.fingerId = touch.fingerId;
                    touchInfo.startTime = Time.time;
                    touchInfo.startPosition = touch.position;
                    touchInfo.lastPosition = touchInfo.startPosition;
                    _touches.Add(touch.fingerId, touchInfo);
                    touchInfo.hit = RaycastFromPos(touch.position);

                    if (ShowDebug)
                    {
                    }

                    Messenger<TouchInfo>.Invoke(GameInputEvents.OnFingerDown, touchInfo);
                }
                else if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                {
                    _dragStarted = false;
                    TouchInfo touchInfo;
                    if (_touches.TryGetValue(touch.fingerId, out touchInfo)) // Event was not canceled after up event
                    {
                        touchInfo.hit = RaycastFromPos(touch.position);
                        if (ShowDebug)
                        {
                        }

                        Messenger<TouchInfo>.Invoke(GameInputEvents.OnFingerUp, touchInfo);

                        // Holds the tap radius in pixels and is squared below, so it can be
                        // compared with sqrMagnitude without a square root: 20 on 1080 px gives
                        // 216, squared 46656.
                        float offTargetThresholdSqr = MaxDistForTap / 100f * Screen.width;
                        Vector3 currentPos = touch.position;
                        offTargetThresholdSqr *= offTargetThresholdSqr;

                        // If Stationary/Raycast/Time is all within the limits for a Tap...
                        if (Time.time - touchInfo.startTime < MaxTimeForTap)
                        {
                            // Tap and swipe are tested separately; with the defaults a quick
                            // release between 162 and 216 px from the start on a 1080 px screen
                            // passes both tests and sends a tap and a swipe.
                            if ((touchInfo.startPosition - currentPos).sqrMagnitude < offTargetThresholdSqr)
                            {
                                // The release position is used for the tap ray, not the start
                                // position.
                                Tap(currentPos);
                            }
                        }

                        // If Raycast/Time is within the limit for a Swipe...
                        if (Time.time - touchInfo.startTime < MaxTimeForSwipe)
                        {
                            if ((touchInfo.startPosition - currentPos).sqrMagnitude >= _minDistForSwipe * _minDistForSwipe)
                            {
                                SwipeDirection direction;

                                // The larger axis picks the direction and a tie goes to the
                                // vertical: (100, -200) and (150, -150) both give Down.
                                Vector3 dir = currentPos - touchInfo.startPosition;
                                if (Mathf.Abs(dir.x) > Mathf.Abs(dir.y))
                                {
                                    direction = (dir.x > 0) ? SwipeDirection.Right : SwipeDirection.Left;
                                }
                                else
                                {
                                    direction = (dir.y > 0) ? SwipeDirection.Up : SwipeDirection.Down;
                                }

                                if (ShowDebug)
                                {
                                }

                                Messenger<SwipeDirection>.Invoke(GameInputEvents.OnSwipe, direction);
                            }
                        }

                        // Removing the entry lets a later Began for the same finger id start fresh
                        // and keeps the Moved branch from acting on a finished touch.
                        _touches.Remove(touch.fingerId);
                    }
                    else
                    {
                        // Reached when no entry exists, such as when Began was skipped because the
                        // finger started over UI or OnDisable cleared the entries; listeners get
                        // OnFingerUp with only fingerId and hit set, and no tap or swipe is
                        // tested.
                        touchInfo = new TouchInfo();
                        touchInfo.fingerId = touch.fingerId;
                        touchInfo.hit = RaycastFromPos(touch.position);

                        if (ShowDebug)
                        {
                        }

                        Messenger<TouchInfo>.Invoke(GameInputEvents.OnFingerUp, touchInfo);
                    }
                }
                else if (touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary)
                {
                    // Press Down popupwindow -> Releases Input/start touch on the PopupWindow, then you press and hold on the map the onFingerMoved is still invoked, pass in UI check
                    if (EventSystem.current != null && EventSystem.current.IsPointerOverGameObject(touch.fingerId))
                    {
                        if (ShowDebug)
                        {
                        }
                        continue;
                    }
                    TouchInfo touchInfo;

                    // Moves of a finger with no stored entry, such as one that began over UI, send
                    // nothing.
                    if (_touches.TryGetValue(touch.fingerId, out touchInfo))
                    {
                        // && binds tighter than ||. A drag starts once the finger is more than
                        // MinDistForDrag percent of screen width from its start (216 px at 20 on
                        // 1080). Once any drag has started, any movement continues it. A
                        // Stationary frame only reaches the hold check below.
                        if (touch.phase == TouchPhase.Moved && (Vector3.Distance(touchInfo.startPosition, touch.position) > MinDistForDrag / 100f * Screen.width || _dragStarted && Vector3.Distance(touchInfo.lastPosition, touch.position) > 0))
                        {
                            if (ShowDebug)
                            {
                            }

                            touchInfo.hit = RaycastFromPos(touch.position);
                            Messenger<TouchInfo, Vector3>.Invoke(GameInputEvents.OnDrag, touchInfo, touch.position);
                            // lastPosition advances only on frames that send OnDrag, and the entry
                            // is written back so the next frame compares against it.
                            touchInfo.lastPosition = touch.position;
                            _touches[touch.fingerId] = touchInfo;
                            _dragStarted = true;
                        }

                        // Sent on every Moved or Stationary frame after MinHoldTime, not just
                        // once, so a finger held still gets OnHold too.
                        if (Time.time - touchInfo.startTime > MinHoldTime)
                        {
                            touchInfo.hit = RaycastFromPos(touch.position);
                            if (ShowDebug)
                            {
                            }

                            Messenger<TouchInfo>.Invoke(GameInputEvents.OnHold, touchInfo);
                        }
                    }
                }
            }
        }

        void OnDisable()
        {
            _touches.Clear();
        }

        /// <summary>
        /// Takes effect on the next ray cast, including those for touches already in progress.
        /// </summary>
        public void SetInputLayers(LayerMask mask)
        {
            _currentInputLayers = mask;
        }

        private void Tap(Vector3 touchPos)
        {
            if (ShowDebug)
            {
            }

            // At most one hit per layer across all cameras, keyed by layer index.
            Dictionary<int, RaycastHit> hits = new Dictionary<int, RaycastHit>();
            foreach (var cam in Cameras)
            {
                touchPos.z = cam.nearClipPlane;

                Ray ray = cam.ScreenPointToRay(touchPos);

                // With FirstLayerCollisionOnly, the first camera in depth order whose ray hits
                // anything in the mask ends the search, so at most one OnTap is sent; otherwise
                // the hits of every camera are merged, keeping the nearest per layer.
                if (FirstLayerCollisionOnly)
                {
                    RaycastHit hit;
                    if (Physics.Raycast(ray, out hit, float.MaxValue, _currentInputLayers.value))
                    {
                        hits[hit.collider.gameObject.layer] = hit;
                        break;
                    }
                }
                else
                {
                    RaycastHit[] raycastHits = Physics.RaycastAll(ray, float.MaxValue, _currentInputLayers.value);

                    foreach (var hit in raycastHits)
                    {
                        RaycastHit previousHit;
                        int layer = hit.collider.gameObject.layer;
                        if (hits.TryGetValue(layer, out previousHit)) // Store the least distant hit for each layer
                        {
                            // Distances are measured from each camera's own ray origin, so hits
                            // from different cameras are compared on those values.
                            if (previousHit.distance > hit.distance)
                            {
                                hits[layer] = hit;
                            }
                        }
                        else // Store it
                        {
                            hits.Add(layer, hit);
                        }
                    }
                }
            }

            // One OnTap per stored layer, with the layer as the first argument; when nothing was
            // hit, nothing is sent.
            foreach (var hit in hits.Values)
            {
                Messenger<int, RaycastHit>.Invoke(GameInputEvents.OnTap, hit.transform.gameObject.layer, hit);
            }
        }

        /// <summary>
        /// Casts only from GameCamera. When nothing is hit, Physics.Raycast leaves hit at its
        /// default value, so callers get a hit whose collider is null rather than an error.
        /// </summary>
        private RaycastHit RaycastFromPos(Vector3 pos)
        {
            Ray ray = GameCamera.ScreenPointToRay(pos);
            RaycastHit hit;

            Physics.Raycast(ray, out hit, float.MaxValue, _currentInputLayers.value);

            return hit;
        }
    }
}
