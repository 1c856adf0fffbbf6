using UnityEngine;

/// <summary>
/// The workshop of the Main scene and the lift in it. Every order, auction, parking and daily
/// repair job brings its car here with SetOrder and takes it away with RemoveCar. The car models
/// come from the car pool (PoolManager.CreateCar), one model per CarState, named after it and
/// standing at the scene root, so a car that goes to parking and comes back finds the same units
/// its order still refers to. While a car waits on the lift and no service runs, a tap on it asks
/// whether to start the service. The mini-games disable this component while they hold the
/// camera, and some of them hide its object; Show brings both back.
/// </summary>
public class Workshop : MonoBehaviour
{
	#region Attributes

	/// <summary>
	/// The workshop camera, the scene's main camera. The mini-games move it to their pivots and
	/// put it back.
	/// </summary>
	public Camera mCamera;

	/// <summary>
	/// Pose of the workshop view, taken when the camera is first found. A service orbits the
	/// camera around the car, so Show puts it back here.
	/// </summary>
	private Vector3 mCameraPosition;
	private Quaternion mCameraRotation;

	private bool mTouch;
	private Vector3 mPosition;
	/// <summary>
	/// Screen movement in pixels since touch down. Under mMovedSelect the release counts as a tap
	/// on the car, as in Car; a longer drag selects nothing.
	/// </summary>
	private float mMoved;
	private float mMovedSelect = 10f;
	private RaycastHit mHit = new RaycastHit();

	#endregion

	#region Methods

	private void Awake()
	{
		Player.mWorkshop = this;
		this.SetCamera();
	}

	/// <summary>
	/// The camera is looked up again here in case its object was made after this one.
	/// </summary>
	private void Start()
	{
		this.SetCamera();
	}

	private void SetCamera()
	{
		if (this.mCamera != null) return;

		this.mCamera = Camera.main;
		if (this.mCamera == null) return;

		this.mCameraPosition = this.mCamera.transform.position;
		this.mCameraRotation = this.mCamera.transform.rotation;
	}

	/// <summary>
	/// Only a car that waits on the lift takes taps here. Once its service runs, the car takes the
	/// input itself.
	/// </summary>
	private void Update()
	{
		if (Player.mCar == null || Order.mService || Player.mCar.enabled)
		{
			this.mTouch = false;
			return;
		}

		if (GameInput.GetOverUI()) return;

		if (!this.mTouch && GameInput.GetDown())
		{
			this.mTouch = true;
			this.mMoved = 0f;
			this.mPosition = GameInput.GetPosition();
		}
		else if (this.mTouch && GameInput.GetUp())
		{
			this.mTouch = false;
			if (this.mMoved < this.mMovedSelect) this.SelectCar();
		}

		if (this.mTouch)
		{
			Vector3 lPosition = GameInput.GetPosition();
			this.mMoved += Mathf.Abs(lPosition.x - this.mPosition.x) + Mathf.Abs(lPosition.y - this.mPosition.y);
			this.mPosition = lPosition;
		}
	}

	/// <summary>
	/// A tap that hits any part of the car on the lift asks to start its service, or to continue
	/// it when an earlier service already diagnosed some of its units. In the tutorial the car
	/// answers only at the step that asks for it.
	/// </summary>
	private void SelectCar()
	{
		if (!Physics.Raycast(this.mCamera.ScreenPointToRay(this.mPosition), out this.mHit)) return;
		if (this.mHit.collider == null || !this.mHit.collider.transform.IsChildOf(Player.mCar.transform)) return;
		if (Tutorial.mActive && Tutorial.mContinue != "SelectCar") return;

		Audio.PlayOneTime(SoundType.Tap);
		Interface.mPanelQuestion.Set(Player.mCar.AnyDetected() ? TranslateState.ServiceContinue : TranslateState.ServiceStart, OrderStart, null);
		Interface.mPanelQuestion.Show();

		if (Tutorial.mActive) Tutorial.SetNext("SelectCar");
	}

	/// <summary>
	/// Puts the order's car on the lift: the pooled model of its CarState, or a new one from
	/// Content.GetCar. Player.mCar is set before Car.SetOrder, because the units of a missing part
	/// add themselves to Player.mCar's order. A car still on the lift is taken away first; callers
	/// park its order before this when it must be kept.
	/// </summary>
	public void SetOrder(Order order)
	{
		if (Player.mCar != null) this.RemoveCar();

		string lName = order.mCar.ToString();
		GameObject lCar = PoolManager.CreateCar(Content.GetCar(order.mCar), null, lName);
		lCar.name = lName;

		Player.mCar = lCar.GetComponent<Car>();
		Player.mCar.SetOrder(order);
	}

	/// <summary>
	/// Starts the service of the car on the lift. The service button of the top bar works from now
	/// until the car leaves, and the daily repair offer hides while the service runs.
	/// </summary>
	public void OrderStart()
	{
		if (Player.mCar == null) return;

		Player.mCar.StartOrder();
		Interface.mPanelTop.SetServiceButton(true);
		Interface.mPanelRightDailyRepair.updateVisibility();
	}

	/// <summary>
	/// Takes the car off the lift and ends its service. Its order is not touched: callers that keep
	/// it add it to parking before this. The car is reset to its base state and goes back to the
	/// pool, and the panels of the service close.
	/// </summary>
	public void RemoveCar()
	{
		if (Player.mCar == null) return;

		Car lCar = Player.mCar;

		if (lCar.mOrder != null && lCar.mOrder.IsDailyRepair() && Interface.mPanelTop.mTimerActive)
		{
			Interface.mPanelTop.HideBonusTimer();
		}

		Order.mService = false;

		// The window units read Player.mCar's order while they take their base look.
		lCar.SetBaseValues();
		lCar.enabled = false;
		Player.mCar = null;
		PoolManager.DestroyCar(lCar.gameObject);

		Interface.mPanelDetached.RemoveAll();
		Interface.mPanelLeft.Hide();
		Interface.mPanelRight.Hide();
		Interface.mPanelRightSingle.Hide();
		Interface.HideTextDown();
		Interface.mPanelTop.SetServiceButton(false);
	}

	/// <summary>
	/// Shows the workshop view again after another view: the workshop object and its input, the
	/// camera at the workshop pose, and the daily repair offer, which depends on both.
	/// </summary>
	public void Show()
	{
		this.gameObject.SetActive(true);
		this.enabled = true;

		this.SetCamera();
		if (this.mCamera != null)
		{
			this.mCamera.transform.position = this.mCameraPosition;
			this.mCamera.transform.rotation = this.mCameraRotation;
		}

		Interface.mPanelRightDailyRepair.updateVisibility();
	}

	#endregion
}
