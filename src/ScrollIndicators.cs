/*
 * Fades left and right indicator images in and out according to a horizontal ScrollRect's
 * normalized position, finding the images as children named Left and Right at Start. Each frame a
 * side turns visible while content remains to scroll that way and turns transparent at the
 * matching end, restarting its fade timer on each change. mScroll must be assigned before Update
 * runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollIndicators : MonoBehaviour 
{
	public ScrollRect mScroll		= null;

	Image mLeft						= null;
	Image mRight					= null;

	bool mLeftVisible				= false;
	bool mRightVisible				= false;

	float mLeftTimer				= 0.0f;
	float mRightTimer				= 0.0f;

	/// <summary>
	/// Both colors are white; only alpha differs, 0 when hidden and 0.3 when shown.
	/// </summary>
	Color mTransparent				= new Color (1.0f, 1.0f, 1.0f, 0.0f);
	Color mVisible					= new Color (1.0f, 1.0f, 1.0f, 0.3f);

	float mFadeTime					= 1.0f;

	// Use this for initialization
	void Start () 
	{
		mLeft						= transform.Find ("Left").GetComponent<Image> ();
		mRight						= transform.Find ("Right").GetComponent<Image> ();

		mLeft.color					= mTransparent;
		mRight.color				= mTransparent;
	}
	
	// Update is called once per frame
	void Update () 
	{
		//? Get scroll data
		float position				= mScroll.horizontalNormalizedPosition;

		//? Calc timers
		mLeftTimer					+= Time.deltaTime / mFadeTime;

		// Showing needs a position above 0.01 but hiding needs 0.0 or less, so positions in
		// between keep the current state.
		if (position > 0.01f && mLeftVisible == false)
		{
			//? Show
			mLeftVisible			= true;
			// The timer grows by deltaTime/mFadeTime, so with mFadeTime 1 the lerp factor reaches
			// 1 after one second and the color lands exactly on its target.
			mLeftTimer				= 0.0f;
		}
		else if (position <= 0.0f && mLeftVisible == true)
		{
			//? Hide
			mLeftVisible			= false;
			mLeftTimer				= 0.0f;
		}

		//? Color
		if (mLeftVisible == true)
		{
			//? Visible
			mLeft.color				= Color.Lerp (mLeft.color, mVisible, mLeftTimer);
		}
		else
		{
			//? Transparent
			mLeft.color			= Color.Lerp (mLeft.color, mTransparent, mLeftTimer);
		}

		//? Calc timers
		mRightTimer					+= Time.deltaTime / mFadeTime;

		// Mirror of the left side: shown below 0.99, hidden only at 1.0 or more.
		if (position < 0.99f && mRightVisible == false)
		{
			//? Show
			mRightVisible			= true;
			mRightTimer				= 0.0f;
		}
		else if (position >= 1.0f && mRightVisible == true)
		{
			//? Hide
			mRightVisible			= false;
			mRightTimer				= 0.0f;
		}

		//? Color
		if (mRightVisible == true)
		{
			//? Visible
			mRight.color				= Color.Lerp (mRight.color, mVisible, mRightTimer);
		}
		else
		{
			//? Transparent
			mRight.color			= Color.Lerp (mRight.color, mTransparent, mRightTimer);
		}
	}
}
