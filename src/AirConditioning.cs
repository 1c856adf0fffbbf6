/*
 * Runs the air-conditioning cleaning mini-game, where the player drags a red or blue spray onto
 * bacteria of the same colour until each fades out. Awake registers the component with Player and
 * gathers the bacteria colliders. Show hides the car, moves the workshop camera to this object's
 * pose and colours the bacteria at random. Update handles pick, drag and release, and calls Clean
 * on each frame the pointer is held. FixedUpdate keeps the bacteria drifting. Done, or the right
 * panel's button, leads to Hide, which restores the camera, car, panels and bacteria.
 */
using UnityEngine;
using System.Collections.Generic;

public class AirConditioning : MonoBehaviour {
	public bool mCanUse = true;
	
	private Unit mUnit;
	
	private Transform mSpraySelected;
	
	private ParticleSystem mParticle;
	
	private MeshRenderer mTip;
	
	/// <summary>
	/// Holds one progress value per bacterium, at the same index as in mDirt, each ranging from 0
	/// to 0.8.
	/// </summary>
	private float[] mProgress;
	
	/// <summary>
	/// The bacterium currently under the spray tip. It stays set across frames until it is cleaned
	/// or the tip leaves it.
	/// </summary>
	private Collider mCleanedDirt;

	private Transform mCameraPivot;

	private List<Collider> mDirt = new List<Collider> ();

	private Vector3 mBackPosition = Vector3.zero;

	/// <summary>
	/// Starts above the 0.3 s threshold, so the first physics step gives every bacterium a velocity
	/// at once.
	/// </summary>
	private float mRandomTime = 3.0f;

	private Vector3 mCameraBackPos = Vector3.zero;

	private Quaternion mCameraBackRot = Quaternion.identity;

	private void Awake () {
		Player.mAirConditioning = this;
		mCameraPivot = transform;
		for (int i = 0; i < transform.Find ("dirts").childCount; i++) {
			mDirt.Add (transform.Find ("dirts").GetChild (i).GetComponent<Collider> ());
		}
		mProgress = new float[mDirt.Count];
		// Stays hidden until Show is called.
		gameObject.SetActive (false);
	}
	
	public void Show (Unit unit) {
		// Without a car the mini-game does not open and no state changes.
		if (Player.mCar == null) {
			return;
		}
		mUnit = unit;
		gameObject.SetActive (true);
		for (int i = 0; i < mProgress.Length; i++) {
			mProgress [i] = 0.0f;
		}
		
		Player.mMiniGame = true;

		Player.mCar.gameObject.SetActive (false);
		// The camera pose is stored so Hide can put it back.
		mCameraBackPos = Player.mWorkshop.mCamera.transform.position;
		mCameraBackRot = Player.mWorkshop.mCamera.transform.rotation;
		Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
		Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;

		Camera.main.ResetProjectionMatrix ();
		Level.SetCamera (true, 4.5f);

		enabled = true;

		// Clean compares the name set here with the spray name, so each texture and name must stay
		// paired.
		foreach (Collider d in mDirt) {
			if (Random.Range (0, 2) == 0) {
				d.GetComponent<Renderer> ().material.mainTexture = Content.mBacteriaRed;
				d.name = "DirtRed";
			} else {
				d.GetComponent<Renderer> ().material.mainTexture = Content.mBacteriaBlue;
				d.name = "DirtBlue";
			}
		}

		Interface.mPanelRight.HideSilent ();
		Interface.mPanelLeft.HideSilent ();
		TutorialAirConditioning.Start ();
		Interface.mPanelLeftRepair.Set (Content.GetIcon ("UseSpray"));
		Interface.mPanelLeftRepair.UpdateProgress (0.0f);
		Interface.mPanelLeftRepair.Show ();
		Interface.mPanelTop.SetButtons (false, 2);
		Interface.HideTextDown ();

		Interface.mPanelRightSingle.Show ();
		Interface.mPanelRightSingle.onClick (Hide);
	}

	private void FixedUpdate () {
		UpdateMove ();
	}

	private void Update () {
		if (!mCanUse || GameInput.GetOverUI ()) {
			return;
		}

		if (GameInput.GetDown ()) {
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay  (GameInput.GetPosition ());
			if (Physics.Raycast (ray, out hit)) {
				// Only a spray is picked up; a press on a bacterium selects nothing.
				if (hit.collider.name == "SprayRed" || hit.collider.name == "SprayBlue") {
					mSpraySelected = hit.collider.transform;
					mParticle = mSpraySelected.Find ("Smoke").GetComponent<ParticleSystem> ();
					mParticle.Stop ();
					mBackPosition = mSpraySelected.position;
					mTip = mSpraySelected.Find ("Rurka").GetComponent<MeshRenderer> ();
				}
			}
		} else if (GameInput.IsDown ()) {
			if (GameInput.IsDeltaPosition ()) {
				if (mSpraySelected == null) {
					return;
				}
				// The spray follows the drag point, raised by 1.2 units on y.
				mSpraySelected.position = GameInput.GetDragPosition (mSpraySelected) + new Vector3 (0.0f, 1.2f, 0.0f);
				if (TutorialAirConditioning.mActive) {
					TutorialAirConditioning.SetNext ("DragSpray");
				}
			}
			// Clean runs on every frame the pointer is held, not only while it moves.
			Clean ();
		} else if (GameInput.GetUp ()) {
			// Releasing returns the spray to where it was picked up and stops its smoke.
			if (mSpraySelected != null) {
				mParticle.Stop ();
				mSpraySelected.position = mBackPosition;
				mSpraySelected = null;
			}
		}
	}

	private void UpdateMove () {
		// Because this runs from FixedUpdate, Time.deltaTime here is the fixed step.
		mRandomTime += Time.deltaTime;
		if (mRandomTime > 0.3f) {
			for (int i = 0; i < mDirt.Count; i++) {
				// Every 0.3 s each bacterium gets a new random velocity in the x-y plane.
				mDirt[i].GetComponent<Rigidbody> ().velocity = new Vector3 (Random.Range (-2.0f, 2.0f), Random.Range (-2.0f, 2.0f));
			}
			mRandomTime = 0.0f;
		}

		for (int i = 0; i < mDirt.Count; i++) {
			// Clamping local positions keeps each bacterium within x -3..1 and y -1.5..2. The
			// two-argument Vector3 also sets local z to 0.
			mDirt[i].transform.localPosition = new Vector3 (Mathf.Clamp (mDirt[i].transform.localPosition.x, -3.0f, 1.0f), Mathf.Clamp (mDirt[i].transform.localPosition.y, -1.5f, 2.0f));
		}
	}

	private void Clean () {
		if (mSpraySelected == null) {
			return;
		}
		
		foreach (Collider dirt in mDirt) {
			// The minimum corner of the tip's bounding box is the spray point. If several bacteria
			// contain it, the last one in list order wins.
			if (dirt.bounds.Contains (mTip.bounds.min)) {
				mCleanedDirt = dirt;
			}
		}
		
		if (mCleanedDirt != null) {
			// A spray only works on bacteria of its own colour; on a mismatch the bacterium is
			// left untouched.
			if (mCleanedDirt.name == "DirtBlue" && mSpraySelected.name == "SprayRed") {
				return;
			}
			if (mCleanedDirt.name == "DirtRed" && mSpraySelected.name == "SprayBlue") {
				return;
			}
			mParticle.Play ();
			int index = mDirt.IndexOf (mCleanedDirt);
			// Alpha falls by 0.6 per second of spraying. The next line resets the colour to white
			// with alpha kept between 0.2 and 1, so progress (1 - alpha) runs from 0 to 0.8. For
			// example, half a second from full alpha gives alpha 0.7 and progress 0.3.
			mCleanedDirt.GetComponent<Renderer> ().material.color -= new Color (0.0f, 0.0f, 0.0f, Time.deltaTime * 0.6f);
			mCleanedDirt.GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, Mathf.Clamp (mCleanedDirt.GetComponent<Renderer> ().material.color.a, 0.2f, 1.0f));
			mProgress [index] = Mathf.Clamp01 (1.0f - mCleanedDirt.GetComponent<Renderer> ().material.color.a);
			float total = 0.0f;
			for (int i = 0; i < mProgress.Length; i++) {
				total += mProgress [i];
			}
			// The sum of all progress values is shown against a maximum of 4.8, the same total
			// that ends the game below.
			Interface.mPanelLeftRepair.UpdateProgress (total, 4.8f);
			// At the 0.8 cap the bacterium is hidden and released, so the null check below skips
			// the bounds test.
			if (mProgress [index] == 0.8f) {
				mCleanedDirt.gameObject.SetActive (false);
				mCleanedDirt = null;
				mParticle.Stop ();
				if (total == 4.8f) {
					Done ();
				}
			}
			if (mCleanedDirt == null) {
				return;
			}
			// Moving the tip off the bacterium stops the smoke and releases it until the tip
			// enters one again.
			if (!mCleanedDirt.bounds.Contains (mTip.bounds.min)) {
				mCleanedDirt = null;
				mParticle.Stop ();
			}
		}
	}
	
	/// <summary>
	/// Marks the unit repaired on both the unit and Player and counts an air repair before closing
	/// the mini-game.
	/// </summary>
	public void Done () {
		mUnit.SetRepaired ();
		Player.SetRepaired (mUnit);
		Player.SetAirRepair ();
		Hide ();
	}
	
	/// <summary>
	/// Also serves as the close-button handler, so it runs whether or not the cleaning finished.
	/// </summary>
	public void Hide () {
		Level.SetCamera (false, 0.0f);
		Player.mMiniGame = false;
		Player.mCar.gameObject.SetActive (true);
		Player.mWorkshop.mCamera.transform.position = mCameraBackPos;
		Player.mWorkshop.mCamera.transform.rotation = mCameraBackRot;
		// A panel that was active before the mini-game is shown again and then cleared.
		if (Interface.mActivePanel) {
			Interface.mActivePanel.Show ();
			Interface.mActivePanel = null;
		}

		mUnit = null;
		gameObject.SetActive (false);
		// Bacteria are reactivated and reset to opaque white, so the next Show starts each one at
		// alpha 1.
		for (int i = 0; i < transform.Find ("dirts").childCount; i++) {
			mDirt.Add (transform.Find ("dirts").GetChild (i).GetComponent<Collider> ());
			mDirt [i].gameObject.SetActive (true);
			mDirt [i].GetComponent<Renderer> ().material.color = Color.white;
		}
		
		// A spray still held when the game closes is put back at its pick-up position.
		if (mSpraySelected) {
			mSpraySelected.position = mBackPosition;
		}
		mSpraySelected = null;

		Interface.mPanelLeftRepair.Hide ();
		Interface.mPanelRight.Show ();
		Interface.mPanelDetached.Select (Interface.mPanelDetached.mSelected);
		Interface.mPanelTop.SetButtons (true, 2);
		Interface.ShowTextDown ();

		Interface.mPanelRightSingle.Hide ();
	}
}
