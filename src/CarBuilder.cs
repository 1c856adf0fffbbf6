/*
 * Rebuilds a car object in the scene from this object's child groups. It reloads the shared
 * definitions and destroys earlier "Car"-tagged copies with the same name. It then mirrors each
 * group under a new "Body" object and fills each one with prefabs loaded from Resources by part
 * name. BuildParts sorts each instantiated prefab into neutrals, constructions or units on the new
 * Car component, and BuildDoor wraps each door's parts in an object carrying a BusDoor script.
 * After all groups exist, the body is recentred on the "_N" group, and unit child/parent links are
 * wired from the CarData entry named like this object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class CarBuilder : MonoBehaviour
{
	public Vector3 busDoorOffsetAxis = new Vector3(1, 0, 0);
	public float busDoorOffsetMultiplier = 1.0f;
	private GameObject mCar = null;
	private GameObject mBody = null;
	public void Build()
	{
		Debug.Log("Build");
		// CarData.Init only appends to the static list, so the list is cleared first; otherwise
		// repeated builds would pile up duplicate definitions.
		Content.Init ();
		CarData.mList.Clear ();
		CarData.Init ();
		// Removes earlier builds sharing this object's name, but never the template object itself.
		foreach (GameObject prev in GameObject.FindGameObjectsWithTag ("Car")) {
			if (prev.name == this.name && prev != this.gameObject) {
				GameObject.DestroyImmediate (prev);
			}
		}
		mCar = new GameObject (this.name);
		mBody = new GameObject ("Body");
		mBody.transform.SetParent (mCar.transform, false);
		mCar.tag = "Car";
		Car car = mCar.AddComponent<Car> ();
		Vector3 newCenter = Vector3.zero;
		List<GameObject> childs = new List<GameObject>();
		GameObject unitParent;
		foreach (Transform group in this.gameObject.transform) {
			if (group.name == "_N") {
				// The "_N" group's position becomes the new centre; with no such group the centre
				// stays zero and nothing shifts.
				newCenter = group.localPosition;
			}
			unitParent = new GameObject ();
			// Drops the leading character, so "_K1" becomes "K1"; BuildParts reads character index
			// 1 of this name for "K_" parts.
			unitParent.name = group.name.Substring(1, group.name.Length - 1);
			unitParent.transform.localScale = group.localScale;
			unitParent.transform.localRotation = group.localRotation;
			unitParent.transform.localPosition = group.localPosition;
			unitParent.transform.SetParent (mBody.transform, false);
			childs.Add (unitParent);
			if (group.name == "_D") {
				BuildDoor(car, group, unitParent);
			} else {
				BuildParts(car, group, unitParent);
			}
			if (group.name == "_P" || group.name == "_S") {
				unitParent.SetActive (false);
			}
			if (group.name == "_P" || group.name == "_S" || group.name.IndexOf("_K") != -1) {
				unitParent.tag = "Group";
			}
		}
		// If "_N" sits at (0,0,2), the body moves +2 in z while each group moves -2, so nothing
		// moves in the world but the body's origin lands on the "_N" point.
		mBody.transform.localPosition += newCenter;
		foreach (GameObject child in childs) {
			child.transform.localPosition -= newCenter;
		}
		// Runs only after every group is built, because detached children may live in other
		// groups; names without a matching unit add null, which the next loop logs instead of
		// linking.
		CarData data = CarData.Get (this.name);
		foreach (Unit unit in car.mUnits) {
			UnitData childData = data.GetUnit(unit.name);
			if (childData.mDetached.Length > 0) {
				for (var s = 0; s < childData.mDetached.Length; s++) {
					unit.mChilds.Add(GetUnit(car.mUnits, childData.mDetached[s]));
				}
			}
		}
		foreach (Unit unit in car.mUnits) {
			foreach (Unit child in unit.mChilds) {
				if (child != null) {
					child.mParents.Add (unit);
				} else {
					Debug.Log ("Child is null in unit: " + unit.name);
				}
			}
		}
	}
	void BuildDoor(Car car, Transform doors, GameObject parent)
	{
		foreach (Transform door in doors) {
			GameObject doorObj = new GameObject (door.name);
			BuildParts (car, door, doorObj);
			BusDoor doorObjScript = doorObj.AddComponent<BusDoor>();
			doorObjScript.init (busDoorOffsetAxis, busDoorOffsetMultiplier);
			doorObj.transform.SetParent (parent.transform, false);
			doorObj.transform.localPosition = door.localPosition;
		}
	}
	void BuildParts(Car car, Transform parts, GameObject parent)
	{
		foreach (Transform part in parts) {
			// Text from ':' on is ignored. "_X" cuts the suffix from both prefab and object names;
			// "_Y" removes only its two marker characters, so "Wheel_YL" loads prefab "Wheel" and
			// names the object "WheelL".
			string name = part.name.IndexOf (':') == -1 ? part.name : part.name.Substring (0, part.name.IndexOf (':'));
			string prefabName = name;
			if (name.IndexOf("_X") != -1) {
				name = prefabName = name.Substring(0, name.IndexOf("_X"));
			} else if (name.IndexOf("_Y") != -1) {
				prefabName = name.Substring(0, name.IndexOf("_Y"));
				name = prefabName + name.Substring(name.IndexOf("_Y") + 2);
			}
			var res = Resources.Load ("Parts/" + this.name + "/" + prefabName);
			if (res != null) {
				var spart = (GameObject)Instantiate(res);
				spart.transform.SetParent (parent.transform, false);
				spart.transform.localPosition = part.localPosition;
				spart.transform.localRotation = part.localRotation;
				spart.transform.localScale = part.localScale;
				// For parent "K1", a part "K_Foo" gets '1' inserted before its last underscore,
				// giving "K1_Foo".
				spart.name = name.IndexOf("K_") == -1 ? name : name.Insert(name.LastIndexOf('_'), parent.name[1].ToString());
				var colliders = new List<GameObject>();
				foreach (Transform child in spart.transform) {
					if (child.name.IndexOf("Collider") != -1) {
						colliders.Add (child.gameObject);
						// Names with " - " become "CollisionGroup"; otherwise colliders under a
						// prefab named with "Karoseria" get "CollisionBody", and the rest get
						// "Collision".
						child.tag = child.name.Contains(" - ") ? "CollisionGroup" : child.parent.name.IndexOf("Karoseria") != -1 ? "CollisionBody" : "Collision";
					}
				}
				// "D_" or "N_" marks a neutral part and "C_" a construction; only other parts get
				// a Unit recording colliders and base pose.
				if (name.IndexOf("D_") != -1 || name.IndexOf("N_") != -1) {
					car.mNeutrals.Add (spart);
					foreach (Transform child in spart.transform) {
						if (child.name.Contains("Lakier")) {
							car.mMaterialsNeutral.Add (child.gameObject);
						}
					}
				} else if (name.IndexOf ("C_") != -1) {
					car.mConstructions.Add (spart);
				} else {
					var unit = spart.AddComponent<Unit> ();
					unit.mCollisions = colliders;
					unit.mBasePosition = spart.transform.localPosition;
					unit.mBaseRotation = spart.transform.localRotation.eulerAngles;
					car.mUnits.Add (unit);
				}
			} else {
				Debug.Log("Can't find prefab: " + prefabName + " in resources.");
			}
		}
	}
	/// <summary>
	/// Returns the first unit whose object name matches, or null.
	/// </summary>
	Unit GetUnit(List<Unit> units, string name)
	{
		foreach (Unit unit in units) {
			if (unit.name == name) {
				return unit;
			}
		}
		return null;
	}
	/// <summary>
	/// Averages the units' local positions.
	/// </summary>
	public static Vector3 GetCenter (List<Unit> units)
	{
		var center = new Vector3 (0, 0, 0);
		foreach (Unit unit in units) {
			center += unit.transform.localPosition;
		}
		return center / units.Count;
	}
}
