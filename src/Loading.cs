/*
 * Shows a localized loading label, starts loading the Main scene asynchronously, and shows its
 * progress as a percentage each frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Loading : MonoBehaviour 
{
	#region Attributes

	private AsyncOperation mAsync;
	private Text mLoading;

	public Text ValueText;

	#endregion

	private void Awake()
	{
		this.mLoading = GameObject.Find("/Canvas/Panel/Loading").GetComponent<Text>();
	}
	
	// Use this for initialization
	private void Start () 
	{
		Localization.Init();
		this.mLoading.text = Localization.Get(TranslateState.Loading);

		this.mAsync = SceneManager.LoadSceneAsync("Main");
	}
	
	// Update is called once per frame
	private void Update () 
	{
		float progress = this.mAsync.progress * 100;

		// Async loading progress stops at 0.9 before the scene activates, so this maps 0 to 0.9
		// onto 0 to 100; a progress of 0.45 gives 50.
		float scaled = progress / 0.9f;

		int percent = Mathf.CeilToInt(scaled);
		percent = Mathf.Clamp(percent, 0, 100);

		this.ValueText.text = percent + "%";
	}
}
