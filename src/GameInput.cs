/*
 * Wraps Unity input so callers use one API for mouse and touch: on mobile platforms each query
 * reads touch 0, elsewhere the left mouse button and cursor. Press, hold and release come from
 * GetDown, IsDown and GetUp; positions come from GetPosition, GetDragPosition and GetDeltaPos.
 * mLastPosition is state shared between desktop IsDeltaPosition calls, and Zoom leaves its result
 * in mZoom and mZoomPosition.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public static class GameInput
{
    public static Vector3 mLastPosition = Vector3.zero;
    public static float mZoom = 0f;
    public static Vector3 mZoomPosition = Vector3.zero;
    /// <summary>
    /// Threshold in pixels below which movement counts as none.
    /// </summary>
    static float FLOATZERO = 0.001f;
    
    public static Vector3 GetPosition()
    {
        if (Application.isMobilePlatform)
        {
            return Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Vector3.zero;
        }
        else
        {
            return Input.mousePosition;
        }
    }

    public static Vector3 GetWorldPosition ()
    {
        Vector2 pos = Vector2.zero;
        
        if (Application.isMobilePlatform)
        {
            pos = Input.touchCount > 0 ? Input.GetTouch(0).position : Vector2.zero;
        }
        else
        {
            pos = Input.mousePosition;
        }

        return Camera.main.ScreenToWorldPoint(new Vector3(pos.x, pos.y, Camera.main.transform.position.z));
    }
    
    public static bool IsDown()
    {
        if (Application.isMobilePlatform)
        {
            // Held means a touch that began earlier and is now moving or still; the Began frame
            // counts only in GetDown.
            return Input.touchCount > 0 && (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(0).phase  == TouchPhase.Stationary);
        }
        else
        {
            return Input.GetMouseButton(0);
        }
    }

    public static bool GetDown()
    {
        if (Application.isMobilePlatform)
        {
            return Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began;
        }
        else
        {
            return Input.GetMouseButtonDown(0);
        }
    }
    
    public static bool GetUp()
    {
        if (Application.isMobilePlatform)
        {
            // With no touch at all, this reports a release on every frame, so callers must check
            // that something was actually held.
            if (Input.touchCount == 0)
            {
                return true;
            }

            Touch touch = Input.GetTouch(0);

            return touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled;
        }
        else
        {
            return Input.GetMouseButtonUp(0);
        }
    }

    public static bool GetOverUI()
    {
        if (Application.isMobilePlatform)
        {
            if (Input.touchCount == 0)
            {
                return false;
            }

            Touch touch = Input.GetTouch(0);
            // A cancelled touch never counts as over UI, and the finger id is passed so the check
            // uses that touch's pointer.
            return touch.phase != TouchPhase.Canceled && EventSystem.current.IsPointerOverGameObject(touch.fingerId);
        }
        else
        {
            return EventSystem.current.IsPointerOverGameObject();
        }
    }
    
    public static bool IsDeltaPosition()
    {
        if (Application.isMobilePlatform)
        {
            Touch touch = Input.GetTouch(0);

            return Mathf.Abs(touch.deltaPosition.x) > FLOATZERO || Mathf.Abs(touch.deltaPosition.y) > FLOATZERO;
        }
        else
        {
            // Compares against the cursor position from the previous desktop call and then stores
            // the new one, so calling this more than once a frame makes the later calls see no
            // movement.
            bool moved = Mathf.Abs(mLastPosition.x - Input.mousePosition.x) > FLOATZERO || 
		            Mathf.Abs(mLastPosition.y - Input.mousePosition.y) > FLOATZERO;

            mLastPosition = Input.mousePosition;

            return moved;
        }
    }

    public static Vector3 GetDragPosition(Transform objToDrag)
    {
        // Keeps the object's current distance from the camera, so the returned world point moves
        // in a plane parallel to the screen through the object.
        Vector3 screenPoint = Camera.main.WorldToScreenPoint(objToDrag.position);

        if (Application.isMobilePlatform)
        {
            Touch touch = Input.GetTouch(0);
            
            return Camera.main.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, screenPoint.z));
        }
        else
        {
            return Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        }
    }    

    public static bool Zoom()
    {
        if (Application.isMobilePlatform)
        {
            if (Input.touchCount == 2)
            {
                Touch touch1 = Input.GetTouch(0);
                Touch touch2 = Input.GetTouch(1);

                // dist1 is the finger spacing last frame and dist2 the spacing this frame.
                // Spreading from 100 to 120 pixels gives mZoom 20, and pinching gives a negative
                // value.
                float dist1 = (touch1.position - touch1.deltaPosition - (touch2.position - touch2.deltaPosition)).magnitude;
                float dist2 = (touch1.position - touch2.position).magnitude;

                mZoom = -(dist1 - dist2);
                mZoomPosition = Camera.main.ScreenToWorldPoint((touch1.position + touch2.position) / 2f);

                return true;
            }
        }
        else
        {
            // On desktop, mZoomPosition is updated on every call, but true is returned only for
            // non-zero wheel input.
            mZoom = Input.GetAxis("ScrollWheel");
            mZoomPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            if (mZoom != 0f)
            {
                return true;
            }
        }

        return false;
    }

    public static Vector2 FixedTouchDelta(Touch touch)
    {
        // Scales the touch delta to this frame's length: a 0.016 s frame with a touch delta time
        // of 0.032 s halves the delta. A zero, NaN or infinite ratio falls back to 1.
        float value = Time.deltaTime / touch.deltaTime;
        
        if (value == 0f || float.IsNaN(value) || float.IsInfinity(value))
        {
            value = 1f;
        } 
                    
        return touch.deltaPosition * value;
    }

    public static Vector2 GetDeltaPos(Vector3 previousPosition)
    {
        if (Application.isMobilePlatform)
        {
            return (Input.touchCount == 0) ? Vector2.zero : FixedTouchDelta(Input.GetTouch(0));
        }
        else
        {
            // On desktop, the caller supplies the previous cursor position, and the result is the
            // screen movement since then.
            return new Vector2(Input.mousePosition.x - previousPosition.x, Input.mousePosition.y - previousPosition.y);
        }
    }
}
