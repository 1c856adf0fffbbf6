/*
 * Reads placement data for repair units from the "RepairPositions" text resource and serves
 * position, rotation and scale by unit name. Start loads and splits the text once into static
 * records, so the static getters can be used only after a RepairLoader in the scene has started.
 */
using System.Globalization;
using UnityEngine;

public class RepairLoader : MonoBehaviour
{
	private TextAsset asset;
	private static string[] mUnits = null;

	void Start ()
	{
		asset = Resources.Load<TextAsset>("RepairPositions");
		// Each '|'-separated record holds ':'-separated fields: field 1 is the position, 2 the
		// rotation and 3 the scale, each as three comma-separated numbers.
		mUnits = asset.text.Split (new char[]{'|'});
	}

	public static Vector3 GetPosition (string unit)
	{
		for (int i = 0; i < mUnits.Length; i++)
		{
			// Substring match in file order: the first record that contains the name wins, even if
			// the name is only part of a longer one.
			if (mUnits[i].Contains(unit))
			{
				string[] values = mUnits[i].Split (new char[]{':'})[1].Split (new char[]{','});
				// The file writes its numbers with a point, whatever the device's culture.
				return new Vector3(float.Parse(values[0], CultureInfo.InvariantCulture), float.Parse(values[1], CultureInfo.InvariantCulture), float.Parse(values[2], CultureInfo.InvariantCulture));
			}
		}
		
		Debug.Log ("Not founded saved position from text file: " + unit);
		// Missing units get a zero vector for position, rotation and scale alike.
		return Vector3.zero;
	}

	public static Vector3 GetRotationEuler (string unit)
	{
		for (int i = 0; i < mUnits.Length; i++)
		{
			if (mUnits[i].Contains(unit))
			{
				string[] values = mUnits[i].Split (new char[]{':'})[2].Split (new char[]{','});
				return new Vector3(float.Parse(values[0], CultureInfo.InvariantCulture), float.Parse(values[1], CultureInfo.InvariantCulture), float.Parse(values[2], CultureInfo.InvariantCulture));
			}
		}
		
		Debug.Log ("Not founded saved rotatnion from text file: " + unit);
		return Vector3.zero;
	}

	public static Vector3 GetScale (string unit)
	{
		for (int i = 0; i < mUnits.Length; i++)
		{
			if (mUnits[i].Contains(unit))
			{
				string[] values = mUnits[i].Split (new char[]{':'})[3].Split (new char[]{','});
				return new Vector3(float.Parse(values[0], CultureInfo.InvariantCulture), float.Parse(values[1], CultureInfo.InvariantCulture), float.Parse(values[2], CultureInfo.InvariantCulture));
			}
		}
		
		Debug.Log ("Not founded saved rotatnion from text file: " + unit);
		return Vector3.zero;
	}
}
