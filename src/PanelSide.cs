/*
 * Base for side panels that open and close through an Animator bool named state; Awake deactivates
 * the object so panels start hidden.
 */
using System;
using UnityEngine;

public class PanelSide : MonoBehaviour
{
	[NonSerialized]
	public Animator mAnimator;

	public virtual void Awake()
	{
		mAnimator = GetComponent<Animator>();
		base.gameObject.SetActive(false);
	}

	public virtual void Show()
	{
		base.gameObject.SetActive(true);
		mAnimator.SetBool("state", true);
	}

	/// <summary>
	/// Only starts the closing animation and leaves the object active; HideSilent deactivates at
	/// once, without animating.
	/// </summary>
	public virtual void Hide()
	{
		if (base.gameObject.activeSelf)
		{
			mAnimator.SetBool("state", false);
		}
	}

	public virtual void HideSilent()
	{
		base.gameObject.SetActive(false);
	}
}
