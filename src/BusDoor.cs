/*
 * Animates a two-leaf folding door. The second child rotates about its local z axis and slides
 * toward an offset position, while the first child rotates the opposite way at a mirrored
 * position. Awake measures the geometry once, Selected toggles the direction, and Update moves the
 * angle each frame until it reaches 0 or 90 degrees. SetBaseValues and CloseTutorial start a close
 * from outside the normal input path.
 */
using UnityEngine;

public class BusDoor : MonoBehaviour
{
    public Vector3 mOffsetAxis = new Vector3(1, 0, 0);
    public float mOffsetMultiplier = 1f;

    bool mOpening;
    bool mMoving;

    Transform mPart1;
    Transform mPart2;

    float mAngle;
    static float mSpeed = 100;
    static float mMaxAngle = 90;

    Vector3 mOriginPosition;
    Vector3 mPositionOffset;

    Vector3 mPart1PosMultiplier;

    /// <summary>
    /// Awake has already used these fields to work out the offsets, so values passed after Awake do
    /// not change them.
    /// </summary>
    public void init(Vector3 offsetAxis, float offsetMultiplier)
    {
        mOffsetAxis = offsetAxis;
        mOffsetMultiplier = offsetMultiplier;
    }

    void Awake()
    {
        float offset = 0;
        mPart1 = transform.GetChild(0);
        mPart2 = transform.GetChild(1);

        mOriginPosition = mPart2.localPosition;
        // The leaf's start position is projected onto the axis and scaled by the multiplier. For
        // example, origin (0.5, 0, 0.2) with axis (1,0,0) and multiplier 1 gives 0.5.
        offset = mOriginPosition.x * mOffsetAxis.x + mOriginPosition.y * mOffsetAxis.y + mOriginPosition.z * mOffsetAxis.z;
        offset *= mOffsetMultiplier;
        // The offset is scaled by the grandparent's x and z scales, and its y part is always 0; a
        // scale of (2,1,2) turns 0.5 into (1,0,1).
        mPositionOffset = new Vector3(offset * transform.parent.parent.localScale.x, 0, offset * transform.parent.parent.localScale.z);

        // Components along a non-zero axis are negated so the first leaf mirrors the second; axis
        // (1,0,0) gives (-1,1,1).
        mPart1PosMultiplier = new Vector3(mOffsetAxis.x != 0 ? -1 : 1, mOffsetAxis.y != 0 ? -1 : 1, mOffsetAxis.z != 0 ? -1 : 1);
    }

    /// <summary>
    /// Any direction change starts movement, and Update stops it once the angle reaches its limit.
    /// </summary>
    void setOpening(bool value)
    {
        mOpening = value;
        mMoving = true;
    }

    void Update()
    {
        if (mMoving)
        {
            if (mOpening)
                incrementOpen();
            else
                incrementClose();
        }
    }
    
    void incrementOpen()
    {
        if (mAngle == mMaxAngle)
        {
            mMoving = false;
            return;
        }
        Vector3 startPos = mPart2.parent.TransformPoint(mOriginPosition) + mPositionOffset;

        // At 100 degrees per second a full open takes 0.9 s, with the angle clamped at 90.
        mAngle += Time.deltaTime * mSpeed;
        if (mAngle >= mMaxAngle)
            mAngle = mMaxAngle;
        
        mPart2.localRotation = Quaternion.Euler(0, 0, mAngle);
        // MoveTowards limits each step to angle/90 world units, so the slide grows with the angle
        // and never passes startPos.
        mPart2.position = Vector3.MoveTowards(mPart2.position, startPos, mAngle / mMaxAngle);

        mPart1.localRotation = Quaternion.Euler(0, 0, -mAngle);
        mPart1.localPosition = new Vector3(mPart1PosMultiplier.x * mPart2.localPosition.x, 
                                           mPart1PosMultiplier.y * mPart2.localPosition.y,
                                           mPart1PosMultiplier.z * mPart2.localPosition.z);
    }

    void incrementClose()
    {
        // At angle 0 both leaves snap back to their measured positions before movement ends.
        if (mAngle == 0)
        {
            mPart1.localPosition = new Vector3(mPart1PosMultiplier.x * mOriginPosition.x,
                                               mPart1PosMultiplier.y * mOriginPosition.y,
                                               mPart1PosMultiplier.z * mOriginPosition.z);
            mPart2.localPosition = mOriginPosition;
            mMoving = false;
            return;
        }

        Vector3 startPos = mPart2.parent.TransformPoint(mOriginPosition);

        mAngle -= Time.deltaTime * mSpeed;

        if (mAngle <= 0)
            mAngle = 0;
        
        mPart2.localRotation = Quaternion.Euler(0, 0, mAngle);
        mPart2.position = Vector3.MoveTowards(mPart2.position, startPos, mAngle / mMaxAngle);

        mPart1.localRotation = Quaternion.Euler(0, 0, -mAngle);
        mPart1.localPosition = new Vector3(mPart1PosMultiplier.x * mPart2.localPosition.x,
                                           mPart1PosMultiplier.y * mPart2.localPosition.y,
                                           mPart1PosMultiplier.z * mPart2.localPosition.z);
    }

    public void Selected()
    {
        // Clicks are ignored while the door moves. During the tutorial only the door named
        // C1_D_Przednie reacts, and only when Tutorial.mDoorEnabled is set.
        if (!mMoving)
        {
            if (Tutorial.mActive == true)
            {
                if (Tutorial.mDoorEnabled == false)
                    return;

                if (gameObject.name != "C1_D_Przednie")
                    return;
            }
            
            enabled = true;
            setOpening(!mOpening);
            
            if (Tutorial.mActive == true)
            {
                Tutorial.SetNext("OpenDoor");
            }
        }
    }
    
    public void SetBaseValues()
    {
        // With the angle at 0, the next incrementClose snaps both leaves home and stops the
        // movement.
        mAngle = 0;
        setOpening(false);
        transform.localRotation = Quaternion.Euler(Vector3.zero);
    }

    public void CloseTutorial()
    {
        // Closes from the current angle, unlike SetBaseValues, which jumps straight to 0.
        setOpening(false);
        transform.localRotation = Quaternion.Euler(0, 0, 0);
    }
}
