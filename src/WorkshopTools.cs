using UnityEngine;

/// <summary>
/// The tool sets that stand in the workshop: the toolbox and the vulcanization machine of the set
/// in use. Each is the Prefabs/Tools model named by its ToolData code (T1..T3, V1..V3), placed
/// under the workshop's "Tools/Toolbox" or "Tools/Vulcanization" object. Career.Load shows the
/// saved sets, and a bought or chosen set replaces the one shown.
/// </summary>
public class WorkshopTools
{
	private static GameObject mToolbox = null;
	private static GameObject mVulcanization = null;

	/// <summary>
	/// Makes set id (one-based, so id 1 is the tool of index 0) the set in use of that type and
	/// shows its model in the workshop. Only Toolbox and Vulcanization have sets. Without a
	/// workshop in the scene only the set in use changes.
	/// </summary>
	public static void SetTool(ToolType type, int id)
	{
		if (type == ToolType.Toolbox)
		{
			Career.mToolboxSet = id;
			mToolbox = Show(type, id, mToolbox);
		}
		else if (type == ToolType.Vulcanization)
		{
			Career.mVulcanizationSet = id;
			mVulcanization = Show(type, id, mVulcanization);
		}
	}

	/// <summary>
	/// Replaces the shown model with the one of set id and returns it; the old one is kept when
	/// the set has no tool or no model.
	/// </summary>
	private static GameObject Show(ToolType type, int id, GameObject shown)
	{
		if (Player.mWorkshop == null) return shown;

		Tool lTool = Career.GetTool(type, id - 1);
		if (lTool == null)
		{
			Debug.Log("Not found tool set: " + type + " " + id);
			return shown;
		}

		// The same model is already in place.
		if (shown != null && shown.name == lTool.mData.mCode) return shown;

		GameObject lPrefab = Content.GetTool(lTool.mData.mCode);
		if (lPrefab == null) return shown;

		Transform lPlace = Player.mWorkshop.transform.Find("Tools/" + type);
		if (lPlace == null) lPlace = Player.mWorkshop.transform;

		if (shown != null) Object.Destroy(shown);

		GameObject lObject = Object.Instantiate(lPrefab);
		lObject.name = lTool.mData.mCode;
		lObject.transform.SetParent(lPlace, false);
		lObject.transform.localPosition = Vector3.zero;
		lObject.transform.localRotation = Quaternion.identity;
		lObject.transform.localScale = Vector3.one;

		return lObject;
	}
}
