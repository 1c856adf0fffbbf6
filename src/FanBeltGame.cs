/*
 * Runs a drag-and-drop mini-game in which rollers are moved onto matching axles. Show picks the
 * roller set for the current car, records each roller's start position, hides the workshop and
 * car, and moves the workshop camera to this object's transform. Update turns pointer press, drag
 * and release into select, move and a CheckCorrect test. A roller that passes is snapped into
 * place, locked and dropped from mRolls. When none remain, Done marks the unit repaired and calls
 * Hide, which restores positions, camera and panels; Hide is also wired to the right single
 * panel's button.
 */
using System.Collections.Generic;
using UnityEngine;

public class FanBeltGame : MonoBehaviour
{
    Unit mUnit;

    /// <summary>
    /// mAxes holds axle colliders; mRolls holds only rollers not yet placed, so its count drives
    /// progress and completion.
    /// </summary>
    List<Collider> mAxes = new List<Collider>(); 
    List<Transform> mRolls = new List<Transform>();
    /// <summary>
    /// Start local positions, index-aligned with the children of mRollsHandler so that Hide can
    /// restore each roller by index.
    /// </summary>
    List<Vector3> mBasePositions = new List<Vector3>(); 

    Transform mSelectedRoll = null;
    Transform mCameraPivot = null; 

    Vector3 mBackPosition = Vector3.zero;
    /// <summary>
    /// Camera pose saved in Show and put back in Hide.
    /// </summary>
    Vector3 mCameraBackPos = Vector3.zero;

    Quaternion mCameraBackRot = Quaternion.identity;
    
    /// <summary>
    /// Public so other code can toggle it; while it is false, Update ignores all input.
    /// </summary>
    [System.NonSerialized]
    public bool mCanUse = true;

    Transform mRollsHandler;
    Transform mAxesHandler;

    void Awake()
    {
        // Registers itself before deactivating, so other code can still reach it through Player
        // and call Show.
        Player.mFanBelt = this;

        mCameraPivot =transform;
        
        gameObject.SetActive(false);
    }

    public void Show(Unit unit)
    {
        // Nothing runs without a current car, because the roller set is chosen from that car's
        // order.
        if (Player.mCar == null)
        {
            return;
        }

        
        mUnit = unit;

        gameObject.SetActive(true);

        mRolls.Clear();
        mAxes.Clear();

        // Only the child named "Rolkia" followed by the car value from the current order stays
        // active. Inside it, a child of the same name holds "Rolki" with the rollers and "Os" with
        // the axles.
        foreach(Transform child in transform) 
        { 
            if (child.name == ("Rolkia" + Player.mCar.mOrder.mCar.ToString()))
            {
                child.gameObject.SetActive(true);

                Transform inner = child.Find(child.name);

                mRollsHandler = inner.Find("Rolki");
                mAxesHandler = inner.Find("Os");
            }
            else
            {
                child.gameObject.SetActive(false);
            }
        }        

        mBasePositions.Clear();
        // Each roller is made clickable again and grey, which undoes the locked state left by an
        // earlier round.
        for (int i = 0; i < mRollsHandler.childCount; i++)
        {        
            mRolls.Add(mRollsHandler.GetChild(i));
            
            mBasePositions.Add(mRollsHandler.GetChild(i).localPosition);
            
            mRollsHandler.GetChild(i).GetComponent<Collider>().enabled = true;
            mRollsHandler.GetChild(i).GetComponent<Renderer>().material.color = Color.gray;
        }
        
        for (int r = 0; r < mAxesHandler.childCount; r++)
        {
            mAxes.Add(mAxesHandler.GetChild(r).GetComponent<Collider>());    
        }

        Player.mMiniGame = true;
        Player.mWorkshop.enabled = false;
        Player.mWorkshop.gameObject.SetActive(false);
        Player.mCar.gameObject.SetActive(false);
                
        mCameraBackPos = Player.mWorkshop.mCamera.transform.position;
        mCameraBackRot = Player.mWorkshop.mCamera.transform.rotation;
        
        Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
        Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;
        // ResetProjectionMatrix drops any custom projection so the camera again uses its own
        // settings at the new pose.
        Camera.main.ResetProjectionMatrix();

        Level.SetCamera(true, 0.25f);

        enabled = true;

        Interface.mPanelLeftRepair.Set(Content.GetIcon("SetRolls"));
        Interface.mPanelLeftRepair.UpdateProgress(0f);
        Interface.mPanelLeftRepair.Show();

        Interface.mPanelTop.SetButtons(false, 2);
        Interface.HideTextDown();

        Interface.mPanelRight.HideSilent();
        Interface.mPanelLeft.HideSilent();

        Interface.mPanelRightSingle.Show();
        Interface.mPanelRightSingle.onClick(Hide);

        TutorialFanBelt.Start();
    }

    void Update()
    {
        // Input is ignored while the pointer is over UI, so taps on panels neither pick up nor
        // drop rollers.
        if (!mCanUse || GameInput.GetOverUI()) { return; }

        if (GameInput.GetDown())
        {
            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(GameInput.GetPosition());

            if (Physics.Raycast(ray, out hit))
            {
                // Only a roller still to place is picked up; a press on an axle selects nothing.
                if (mRolls.Contains(hit.collider.transform))
                {
                    mSelectedRoll = hit.collider.transform;      
                
                    mSelectedRoll.GetComponent<Renderer>().material.color = Color.yellow;
                
                    mBackPosition = mSelectedRoll.position;
                }
            }
        }
        else if (GameInput.IsDown())
        {
            if (GameInput.IsDeltaPosition())
            {
                if (mSelectedRoll == null) { return; }
    
                // The roller follows the pointer at its current screen depth and is raised 0.05
                // units on Y.
                mSelectedRoll.position = GameInput.GetDragPosition(mSelectedRoll)
                    + new Vector3(0f, 0.05f, 0f);
            }
        }
        else if (GameInput.GetUp())
        {
            if (mSelectedRoll != null)
            {
                if (CheckCorrect())
                {
                    mSelectedRoll.GetComponent<Renderer>().material.color = Color.gray;
                    mSelectedRoll.GetComponent<Collider>().enabled = false;

                    // Disabling its collider and removing it from mRolls mean the placed roller
                    // can't be picked up again.
                    mRolls.Remove(mSelectedRoll);

                    mSelectedRoll = null;

                    // Progress counts placed rollers: with 4 rollers and 1 left, it reports 3 of
                    // 4.
                    Interface.mPanelLeftRepair.UpdateProgress(mRollsHandler.childCount - mRolls.Count, mRollsHandler.childCount);

                    if (mRolls.Count == 0)
                    {
                        Done();

                        // Done has already hidden the game; the tutorial step advances after that.
                        if (TutorialFanBelt.mActive) { TutorialFanBelt.SetNext("FanBeltComplete"); }
                    }
                }
                else
                {
                    mSelectedRoll.GetComponent<Renderer>().material.color = Color.gray;
                    // A wrong drop returns the roller to the world position recorded when it was
                    // pressed.
                    mSelectedRoll.position = mBackPosition;

                    mSelectedRoll = null;
                }
            }
        }
    }
   
    /// <summary>
    /// Succeeds at the first axle whose collider bounds contain the centre of the roller's collider
    /// bounds and whose name ends in the same character as the roller's name, and snaps the roller
    /// onto that axle. Overlapping an axle whose name ends in a different character counts as a
    /// miss.
    /// </summary>
    bool CheckCorrect()
    {
        foreach (Collider coll in mAxes)
        {          
            if (coll.bounds.Contains(mSelectedRoll.GetComponent<Collider>().bounds.center))
            {
                char col1, col2;
                col1 = mSelectedRoll.name[mSelectedRoll.name.Length - 1];
                col2 = coll.name[coll.name.Length - 1];

                if (col1 == col2)
                {
                    mSelectedRoll.position = coll.transform.position;
               
                    return true;
                }          
            }
        }
        
        return false;
    }

    public void Done()
    {
        // The unit is marked repaired before Hide clears mUnit.
        mUnit.SetRepaired();

        Hide();

        Player.SetRollsRepair();
    }

    public void Hide()
    {
        // Resets every roller, placed or not, to its start position so the next Show begins from
        // the same layout.
        for (int i = 0; i < mRollsHandler.childCount; i++)
        {
            mRollsHandler.GetChild(i).localPosition = mBasePositions[i];
        }

        Player.mMiniGame = false;

        Player.mCar.gameObject.SetActive(true);
        Player.mWorkshop.mCamera.transform.position = mCameraBackPos;
        Player.mWorkshop.mCamera.transform.rotation = mCameraBackRot; 
        Player.mWorkshop.enabled = true;

        // A panel stored in Interface.mActivePanel is reopened once, and the slot is then cleared.
        if (Interface.mActivePanel)
        {
            Interface.mActivePanel.Show();
            Interface.mActivePanel = null;
        }

        mUnit = null;

        gameObject.SetActive(false);

        Interface.mPanelLeftRepair.Hide();
        Interface.mPanelRight.Show();
        
        Level.SetCamera(false, 0f);

        Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);

        Interface.mPanelTop.SetButtons(true, 2);
        Interface.ShowTextDown();

        Interface.mPanelRightSingle.Hide();
    }
}
