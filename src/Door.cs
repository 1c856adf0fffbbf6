/*
 * Swings a door about its local Y axis between closed (0°) and open (80°). Selected flips the
 * direction and re-enables the component, and Update animates until it reaches a limit and then
 * disables itself.
 */
using UnityEngine;

public class Door : MonoBehaviour
{
    static float mSpeed = 50f;

    bool mOpening = false;
    float mAngle = 0f;
    float mDirection = 1f;

    void Awake()
    {
        // Doors on the positive local X side turn one way and all others, including x of exactly
        // 0, turn the other, so paired doors mirror each other.
        mDirection = transform.localPosition.x > 0f ? 1 : -1;
    }

    void Update()
    {
        if (mOpening)
        {
            mAngle += Time.deltaTime * mSpeed;
            
            // At 50 degrees per second, a full swing takes 1.6 seconds.
            if (mAngle >= 80f)
            {
                mAngle = 80f;
                enabled = false;
            }   
        }
        else
        {
            mAngle -= Time.deltaTime * mSpeed;
            
            if (mAngle <= 0f)
            {
                mAngle = 0f;
                enabled = false;
            }  
        }

        transform.localRotation = Quaternion.Euler(0f, mAngle * mDirection, 0f);
    }

    public void Selected()
    {
        if (Tutorial.mActive)
        {
            if (!Tutorial.mDoorEnabled || gameObject.name != "D1") { return; }
        }
        
        enabled = true;
        mOpening = !mOpening;

        if (Tutorial.mActive) { Tutorial.SetNext("OpenDoor"); }
    }

    public void SetBaseValues()
    {
        mAngle = 0f;
        mOpening = false;
        transform.localRotation = Quaternion.Euler(Vector3.zero);
    }

    public void CloseTutorial ()
    {
        mOpening = false;
        transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
    }
}
