/*
 * Runs a three-meter calibration minigame for a Unit: each meter's light bar rises and falls
 * toward random target heights, and the player drags a matching slider so its collider holds the
 * bar's top. Awake caches the child transforms and hides the object. Show stores the unit, resets
 * sliders, diodes and percents, moves the workshop camera to this object's pose and sets up the
 * panels. Each frame Update animates and scores the three meters, then handles input and slider
 * colours. A meter reaching 100 percent locks its slider; when all three lock, Done marks the unit
 * repaired and Hide restores the camera, UI and lock state.
 */
using UnityEngine;

public class ComputerGame : MonoBehaviour 
{
	[System.NonSerialized]
	public bool mCanUse=true;
	private Unit mUnit=null;
	/// <summary>
	/// Light bars whose local Y scale is the animated meter value; index 0..2 lines up with
	/// mSliders, mColliders, mDiode and the other per-meter arrays.
	/// </summary>
	private Transform [] mParameters=new Transform[3];
	private Transform mSelectedSlider=null;
	private Transform [] mSliders=new Transform[3];
	private BoxCollider [] mColliders=new BoxCollider[3];
	private bool [] mOverlaps = new bool [3];
	private bool [] mHolding = new bool [3];
	private Renderer [] mRenderers=new Renderer[3];
	private Material [] mDiode=new Material[3];
	private float [] mPercent = new float[3];
	/// <summary>
	/// Local Y range of a slider; Show parks sliders at minSlider, and drags are clamped into this
	/// range.
	/// </summary>
	private float maxSlider = 0.027f, minSlider = -0.043f;
	/// <summary>
	/// Upper bound for random target heights; the lower bound 1.5 is written inline in Awake and
	/// UpdateParameter.
	/// </summary>
	private float mMaxHeigh=4.32f;
	private float [] mNextHeight = new float [3];
	/// <summary>
	/// Seconds between new random targets, measured with the single mTime that all three meters
	/// share.
	/// </summary>
	private float mFrequency=2.0f;
	private float mSpeed=5.0f;
	/// <summary>
	/// mTime drives target changes and mPercentTime paces percent gains; each is a single field
	/// shared by the three meters.
	/// </summary>
	private float mTime=0.0f, mPercentTime=0.0f;
	private Vector3 mTopPoint=Vector3.zero;
	private bool [] mStabilized=new bool[3];
	private Transform mCameraPivot;
	private Vector3 mCameraBackPos=Vector3.zero;
	private Quaternion mCameraBackRot=Quaternion.identity;
	private Color mRed = new Color32(80,0,0,255);
	private Color mYellow = new Color32(255,132,0,255);
	private Color mSelectedColor= new Color32(150,174,201,255);
	private Color mOverlapsColor= new Color32(255,251,126,255);
	/// <summary>
	/// Colour a locked slider fades toward once its collider is disabled.
	/// </summary>
	private Color mFixedColor = new Color(0.0f,0.9f,0.0f);
	
	public void Awake ()
	{
		// Registers this instance so other code can reach it through Player.mComputer.
		Player.mComputer=this;
		mCameraPivot=transform;
		
		for(int i=0;i<mNextHeight.Length;i++)
			mNextHeight[i]=1.5f;
			
		for(int i=0;i<mStabilized.Length;i++)
			mStabilized[i]=false;
			
		// Each Find path must exist under this object, since the results are dereferenced below
		// without checks.
		mParameters[0]=transform.Find("Miernik1/Swiatlo1");
		mParameters[1]=transform.Find("Miernik2/Swiatlo2");
		mParameters[2]=transform.Find("Miernik3/Swiatlo3");
		
		mSliders[0]=transform.Find("Miernik1/Suwak1");
		mSliders[1]=transform.Find("Miernik2/Suwak2");
		mSliders[2]=transform.Find("Miernik3/Suwak3");
		
		for(int i=0;i<mSliders.Length;i++)
		{
			mColliders[i]=mSliders[i].GetComponent<BoxCollider>();
			mRenderers[i]=mSliders[i].GetComponent<Renderer>();
			mRenderers[i].material.color = Color.white;
		}
		
		mDiode[0]=transform.Find("Miernik1/Lampka1").GetComponent<Renderer>().material;
		mDiode[1]=transform.Find("Miernik2/Lampka2").GetComponent<Renderer>().material;
		mDiode[2]=transform.Find("Miernik3/Lampka3").GetComponent<Renderer>().material;
		
		// Starts hidden; Show activates it.
		gameObject.SetActive(false);
	}
	
	public void Show (Unit unit)
	{
		// Without a current car nothing is shown, because the car object is toggled here and again
		// in Hide.
		if(Player.mCar==null)
			return;
		
		mUnit=unit;
		gameObject.SetActive(true);
		
		// Reset
		
		mSliders[0].transform.localPosition=new Vector3(mSliders[0].localPosition.x,minSlider,mSliders[0].localPosition.z);
		// This covers sliders only, together with the diode and percent resets below; lock,
		// collider and holding state are cleared by Reset inside Hide, so each Show after a Hide
		// starts from zero.
		mSliders[1].transform.localPosition=new Vector3(mSliders[1].localPosition.x,minSlider,mSliders[1].localPosition.z);
		mSliders[2].transform.localPosition=new Vector3(mSliders[2].localPosition.x,minSlider,mSliders[2].localPosition.z);
		
		mDiode[0].color=mRed;
		mDiode[1].color=mRed;
		mDiode[2].color=mRed;
		
		mPercent[0]=0.0f;
		mPercent[1]=0.0f;
		mPercent[2]=0.0f;
		
		Player.mMiniGame=true;
		Player.mWorkshop.gameObject.SetActive(false);
		Player.mCar.gameObject.SetActive(false);
		
        // Saves the workshop camera pose so Hide can put it back after it is moved to this
        // object's pose.
        mCameraBackPos = Player.mWorkshop.mCamera.transform.position;
        mCameraBackRot = Player.mWorkshop.mCamera.transform.rotation;

        Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
		Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;

		Camera.main.ResetProjectionMatrix();
		Level.SetCamera (true, 0.08f);

        enabled = true;
		
		// UI
		
		TutorialComputer.Start();
		
		Interface.mPanelLeftRepair.Set (Content.GetIcon("SetComputer"));
		Interface.mPanelLeftRepair.UpdateProgress (0.0f);
		Interface.mPanelLeftRepair.Show();
		Interface.mPanelRight.HideSilent();
		Interface.mPanelLeft.HideSilent();
		Interface.mPanelTop.SetButtons (false,2);
		Interface.HideTextDown();
		Interface.mPanelRightSingle.Show();
		// The single right-panel button closes the minigame through Hide.
		Interface.mPanelRightSingle.onClick(Hide);
	}
	
	private void Update () 
	{
		// Meters update before the slider so the overlap flags used for colouring come from this
		// frame.
		UpdateParameter(0);
		UpdateParameter(1);
		UpdateParameter(2);
		
		UpdateSlider ();
	}
	
	private void UpdateSlider ()
	{
		if(!mCanUse || GameInput.GetOverUI())
			return;
		
		// A new press raycasts from the pointer; mHolding is set only when the hit transform is
		// one of the three sliders.
		if(GameInput.GetDown())
		{
			RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(GameInput.GetPosition());
            
			if(Physics.Raycast(ray, out hit))
			{
				if(hit.collider)
					mSelectedSlider=hit.collider.transform;
				
				int id=GetSliderId(mSelectedSlider);
				if(id>=0)
					mHolding[id]=true;
            }
		}
		else if(GameInput.IsDown())
		{
			if(GameInput.IsDeltaPosition())
			{
				if(mSelectedSlider==null)
					return;
				
				Vector3 pos = GameInput.GetDragPosition (mSelectedSlider);
				// The drag point is raised by 0.015 and clamped: a drag Y of 0.02 gives 0.035,
				// clamped to 0.027; a drag Y of -0.07 gives -0.055, clamped to -0.043.
				float y = Mathf.Clamp(pos.y+0.015f, minSlider, maxSlider);
				mSelectedSlider.localPosition=new Vector3(mSelectedSlider.localPosition.x,y,mSelectedSlider.localPosition.z);
			}
		}
		else if(GameInput.GetUp() && mSelectedSlider!=null)
		{
			int id=GetSliderId(mSelectedSlider);
			if(id>=0)
				mHolding[id]=false;
			mSelectedSlider=null;
		}
		
		// Locked sliders fade to mFixedColor; otherwise overlap wins over holding, and an idle
		// slider is white.
		for(int i=0;i<mSliders.Length;i++)
		{
			if(!mColliders[i].enabled)
			{
				mRenderers[i].material.color=Color.Lerp(mRenderers[i].material.color,mFixedColor, Time.deltaTime*10.0f);
				continue;
			}
			
			if(!mOverlaps[i] && mHolding[i])
				mRenderers[i].material.color=mSelectedColor;
			else if(mOverlaps[i])
				mRenderers[i].material.color=mOverlapsColor;
			else
				mRenderers[i].material.color=Color.white;
		}
	}
	
	/// <summary>
	/// Returns the meter index of a slider transform, or -1 when it is not one of the three.
	/// </summary>
	private int GetSliderId (Transform slider)
	{
		for(int i=0;i<mSliders.Length;i++)
		{
			if(mSliders[i]==slider)
				return i;
		}
		
		return -1;
	}
	
	private void UpdateParameter (int parameter)
	{
		// Locked meters stop moving and scoring.
		if(mStabilized[parameter])
			return;
		
		// Both points differ only in Y, so this is the absolute gap between the current scale and
		// the target.
		float distance = Vector3.Distance(new Vector3(0,mParameters[parameter].localScale.y,0), new Vector3(0,mNextHeight[parameter],0));
		
		// More than 0.5 from the target the bar eases toward it at mSpeed; closer, it jitters
		// within 0.03 of the target, e.g. target 3.0 gives a value from 2.97 to 3.03.
		if(distance>0.5f)
			mParameters[parameter].localScale=new Vector3(1,Mathf.Lerp(mParameters[parameter].localScale.y,
                      mNextHeight[parameter], Time.deltaTime*mSpeed),1);
        else
			mParameters[parameter].localScale=new Vector3(1,Random.Range(mNextHeight[parameter]-0.03f,mNextHeight[parameter]+0.03f),1);
		
		bool overlap = CheckParameter (parameter); 
		mOverlaps[parameter] = overlap;
		
		// Because mTime is shared, with three unlocked meters it gains three deltas per frame, and
		// only the meter whose call crosses mFrequency gets a new target between 1.5 and
		// mMaxHeigh.
		mTime += Time.deltaTime;
		
		if(mTime>mFrequency)
		{
			mTime=0.0f;
			mNextHeight[parameter]=Random.Range(1.5f,mMaxHeigh);
		}
	}
	
	/// <summary>
	/// Tests whether the top centre of the bar's world bounds lies inside the slider's collider
	/// bounds and, if so, adds progress; returns true only in that case.
	/// </summary>
	private bool CheckParameter (int parameter)
	{
		Renderer render = mParameters[parameter].GetComponent<Renderer>();
		mTopPoint=new Vector3(render.bounds.center.x,render.bounds.max.y,render.bounds.center.z);
		
		if(mColliders[parameter].bounds.Contains(mTopPoint))
		{
			// One percent is added after more than 0.02 s of overlap has accumulated; at 60 fps
			// that is every second frame, so a lone meter needs about 200 frames, roughly 3.3 s,
			// of overlap to reach 100.
			mPercentTime+=Time.deltaTime;
			
			if(mPercentTime>0.02f)
			{
				mPercent[parameter]++;
				mPercentTime=0.0f;
				mDiode[parameter].color = Color.Lerp(mDiode[parameter].color,mYellow,Time.deltaTime);
			}
				
			// Overall progress is the sum of the three percents out of 300.
			Interface.mPanelLeftRepair.UpdateProgress(mPercent[0]+mPercent[1]+mPercent[2],300.0f);
			
			if(mPercent[parameter]>=100)
			{
				// Locking disables the collider, which takes the slider out of raycasts and makes
				// UpdateSlider fade it to green.
				mStabilized[parameter]=true;
				mDiode[parameter].color = Color.green;
				mColliders[parameter].enabled = false;
				
				// Counts meters still unlocked; Done runs only when none remain.
				int count=0;
				for(int i=0;i<mStabilized.Length;i++)
				{
					if(!mStabilized[i])
						count++;
				}
				
				if(count==0)
				{
					Done ();
					
					if(TutorialComputer.mActive)
						TutorialComputer.SetNext("ComputerComplete");
				}
				
				// Releases any held slider.
				if(mSelectedSlider!=null)
					mSelectedSlider=null;
			}
			
			return true;
		}
		else
		{
			if(mSliders[parameter]==mSelectedSlider)
				return false;
		}
		
		return false;
	}
	
	private void UpdateColor (int id)
	{
		
	}
	
	/// <summary>
	/// Marks the unit repaired, notifies Player and closes the minigame; mUnit must still be set,
	/// so this has to run before Hide clears it.
	/// </summary>
	public void Done ()
	{
		mUnit.SetRepaired();
		Player.SetComputerRepair();
		Player.SetRepaired (mUnit);		
		Hide ();
	}
	
	/// <summary>
	/// Clears per-meter lock, hold and overlap state and re-enables the colliders; called from
	/// Hide.
	/// </summary>
	private void Reset ()
	{
		for(int i=0;i<mStabilized.Length;i++)
		{
			mStabilized[i] = false;
			mColliders[i].enabled = true;
			mRenderers[i].material.color = Color.white;
			mHolding[i] = false;
			mOverlaps[i] = false;
		}
	}
	
	/// <summary>
	/// Restores the car, the saved camera pose and the workshop, reopens any remembered active
	/// panel, then hides itself and resets meter state.
	/// </summary>
	public void Hide ()
	{
		Player.mMiniGame = false;
		Player.mCar.gameObject.SetActive (true);

        Player.mWorkshop.mCamera.transform.position = mCameraBackPos;
		Player.mWorkshop.mCamera.transform.rotation = mCameraBackRot;
		Player.mWorkshop.enabled = true;
        
		if(Interface.mActivePanel)
		{
			Interface.mActivePanel.Show();
			Interface.mActivePanel = null;
		}
		
		mUnit = null;
		gameObject.SetActive(false);
		Level.SetCamera(false, 0.0f);
		Interface.mPanelLeftRepair.Hide();
		Interface.mPanelRight.Show();
		Interface.ShowTextDown();
		Reset();
		Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
		Interface.mPanelTop.SetButtons (true,2);
		
		Interface.mPanelRightSingle.Hide();
	}
}
