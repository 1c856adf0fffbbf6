/*
 * Moves from the workshop into one of three mini games. Each start method activates only the
 * chosen game object, then disables and deactivates the workshop. It also hides the question panel
 * without animation, moves the workshop camera to the given pivot, enables the game's component
 * and hides this panel. Start caches the objects from Player, so no start method may run before
 * it.
 */
using UnityEngine;

public class PanelMiniGames : Panel 
{
    Workshop mWorkshop;
    GameObject mComputerGame;
    GameObject mFanBeltGame;
    GameObject mAirConditioningGame;

	/// <summary>
	/// The workshop and the games register themselves in Player when the scene wakes; the panel
	/// takes them when it is first shown.
	/// </summary>
    public override void Start()
    {
        mWorkshop = Player.mWorkshop;
        mComputerGame = Player.mComputer.gameObject;
        mFanBeltGame = Player.mFanBelt.gameObject;
        mAirConditioningGame = Player.mAirConditioning.gameObject;
    }

	public void StartComputerGame(Transform pivot)
    {
        mComputerGame.SetActive(true);
        mFanBeltGame.SetActive(false);
        mAirConditioningGame.SetActive(false);
        // The workshop component is disabled before its object is deactivated; the camera is still
        // moved afterwards through the cached reference.
        mWorkshop.enabled = false;
        mWorkshop.gameObject.SetActive(false);
        Interface.mPanelQuestion.HideSilent();
        // The camera copies the pivot's position and rotation, so the pivot decides the game's
        // view.
        mWorkshop.mCamera.transform.position = pivot.position;
        mWorkshop.mCamera.transform.rotation = pivot.rotation;
        mComputerGame.GetComponent<ComputerGame>().enabled = true;
        HideSilent();
	}

    public void StartFanBeltGame(Transform pivot)
    {
        mComputerGame.SetActive(false);
        mFanBeltGame.SetActive(true);
        mAirConditioningGame.SetActive(false);
        
        mWorkshop.enabled = false;
        mWorkshop.gameObject.SetActive(false);
        Interface.mPanelQuestion.HideSilent();
        mWorkshop.mCamera.transform.position = pivot.position;
        mWorkshop.mCamera.transform.rotation = pivot.rotation;
        mFanBeltGame.GetComponent<FanBeltGame>().enabled = true;
        HideSilent();
    }

    public void StartAirConditioning(Transform pivot)
    {
        mComputerGame.SetActive(false);
        mFanBeltGame.SetActive(false);
        mAirConditioningGame.SetActive(true);
        
        mWorkshop.enabled = false;
        mWorkshop.gameObject.SetActive(false);
        Interface.mPanelQuestion.HideSilent();
        mWorkshop.mCamera.transform.position = pivot.position;
        mWorkshop.mCamera.transform.rotation = pivot.rotation;
        mAirConditioningGame.GetComponent<AirConditioning>().enabled = true;
        HideSilent();
    }
}
