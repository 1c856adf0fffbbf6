/*
 * Recycles UI and car GameObjects through one static list per kind, so screens that are rebuilt
 * often reuse instances instead of creating new ones. A Create call takes a pooled object, or
 * instantiates the prefab when the list has none, then attaches it to the given parent with reset
 * scale and position. The matching Destroy call parks the object, inactive, under the scene's
 * "Pool" object and returns it to the same list. Cars are reused by name rather than in order, so
 * a car prefab only comes back for a request with the same name.
 */
using UnityEngine;
using System.Collections.Generic;

public class PoolManager
{
	/// <summary>
	/// Found lazily on the first Destroy call; GameObject.Find sees only active objects, so an
	/// active object named "Pool" must exist in the scene at that time.
	/// </summary>
	public static Transform mPool = null;

	public static List<GameObject> mOrderItem = new List<GameObject> ();
	public static List<GameObject> mAuctionItem = new List<GameObject> ();
	public static List<GameObject> mTaskItem = new List<GameObject> ();
	public static List<GameObject> mParkingItem = new List<GameObject> ();
	public static List<GameObject> mServiceItem = new List<GameObject> ();
	public static List<GameObject> mCar = new List<GameObject> ();
	public static List<GameObject> mUICar = new List<GameObject> ();
	public static List<GameObject> mShopItem = new List<GameObject> ();
	public static List<GameObject> mFacebookItem = new List<GameObject> ();
	public static List<GameObject> mLevelItem = new List<GameObject> ();
	public static List<GameObject> mChooseItem = new List<GameObject> ();
	public static List<GameObject> mUnitItem = new List<GameObject> ();
	public static List<GameObject> mDetachedItem = new List<GameObject> ();

	public static GameObject CreateOrderItem (Transform parent)
	{
		return Create (mOrderItem, Content.mPrefabOrderItem, parent);
	}

	public static void DestroyOrderItem (GameObject item)
	{
		Destroy (mOrderItem, item);
	}

	public static GameObject CreateAuctionItem (Transform parent)
	{
		return Create (mAuctionItem, Content.mPrefabAuctionItem, parent);
	}

	public static void DestroyAuctionItem (GameObject item)
	{
		Destroy (mAuctionItem, item);
	}

	public static GameObject CreateTaskItem (Transform parent)
	{
		return Create (mTaskItem, Content.mPrefabTaskItem, parent);
	}

	public static void DestroyTaskItem (GameObject item)
	{
		Destroy (mTaskItem, item);
	}

	public static GameObject CreateParkingItem (Transform parent)
	{
		return Create (mParkingItem, Content.mPrefabParkingItem, parent);
	}

	public static void DestroyParkingItem (GameObject item)
	{
		Destroy (mParkingItem, item);
	}

	public static GameObject CreateServiceItem (Transform parent)
	{
		return Create (mServiceItem, Content.mPrefabServiceItem, parent);
	}

	public static void DestroyServiceItem (GameObject item)
	{
		Destroy (mServiceItem, item);
	}

	public static GameObject CreateCar (GameObject prefab, Transform parent, string name)
	{
		return Create (mCar, prefab, parent, name);
	}

	public static void DestroyCar (GameObject car)
	{
		Destroy (mCar, car);
	}

	public static GameObject CreateCarUI (GameObject prefab, Transform parent, string name)
	{
		// Draws from and returns to the same mCar list as CreateCar, so world and UI cars share
		// one pool keyed by name.
		return Create (mCar, prefab, parent, name);
	}

	public static void DestroyCarUI (GameObject car)
	{
		Destroy (mCar, car);
	}

	public static GameObject CreateShopItem (GameObject prefab, Transform parent)
	{
		return Create (mShopItem, prefab, parent);
	}

	public static void DestroyShopItem (GameObject item)
	{
		Destroy (mShopItem, item);
	}

	public static GameObject CreateFacebookItem (Transform parent)
	{
		return Create (mFacebookItem, Content.mPrefabFacebookItem, parent);
	}

	public static void DestroyFacebookItem (GameObject item)
	{
		Destroy (mFacebookItem, item);
	}

	public static GameObject CreateLevelItem (Transform parent)
	{
		return Create (mLevelItem, Content.mPrefabLevelItem, parent);
	}

	public static void DestroyLevelItem (GameObject item)
	{
		Destroy (mLevelItem, item);
	}

	public static GameObject CreateChooseItem (Transform parent)
	{
		return Create (mChooseItem, Content.mPrefabChooseItem, parent);
	}

	public static void DestroyChooseItem (GameObject item)
	{
		Destroy (mChooseItem, item);
	}

	public static GameObject CreateUnitItem (Transform parent)
	{
		return Create (mUnitItem, Content.mPrefabUnitItem, parent);
	}

	public static void DestroyUnitItem (GameObject item)
	{
		Destroy (mUnitItem, item);
	}

	public static GameObject CreateDetachedItem (Transform parent)
	{
		return Create (mDetachedItem, Content.mPrefabDetachedItem, parent);
	}
	
	public static void DestroyDetachedItem (GameObject item)
	{
		Destroy (mDetachedItem, item);
	}

	private static GameObject Create (List<GameObject> objects, GameObject prefab, Transform parent)
	{
		GameObject obj = null; 
		
		// The oldest pooled object is reused first; a reused object keeps its old child state, so
		// callers must set its content again.
		if (objects.Count > 0) {
			obj = objects [0];
			objects.RemoveAt (0);
			obj.SetActive (true);
		} else {
			obj = Object.Instantiate (prefab);
		}

		// Passing false keeps local values instead of world values, and scale and position are
		// reset so a pooled object looks like a fresh one.
		obj.transform.SetParent (parent, false);
		obj.transform.localScale = Vector3.one;
		obj.transform.localPosition = Vector3.zero;

		// Instantiate appends "(Clone)" to the prefab name; stripping it gives the name the named
		// Create later searches for.
		obj.name = obj.name.Replace ("(Clone)", string.Empty);

		return obj;
	}

	private static GameObject Create (List<GameObject> objects, GameObject prefab, Transform parent, string name)
	{
		// Reuse needs a pooled object whose name equals the given name; since a new object takes
		// the prefab's name, a prefab "Car_1" is found again only by a request named "Car_1".
		GameObject obj = objects.Find (item => item.name == name);
		
		if (obj != null) {
			objects.Remove (obj);
			obj.SetActive (true);
		} else {
			obj = Object.Instantiate (prefab);
		}

		obj.transform.SetParent (parent, false);
		obj.transform.localScale = Vector3.one;
		obj.transform.localPosition = Vector3.zero;
		obj.name = obj.name.Replace ("(Clone)", string.Empty);
		
		return obj;
	}

	private static void Destroy (List<GameObject> objects, GameObject obj)
	{
		if (mPool == null)
			mPool = GameObject.Find ("Pool").transform;

		obj.transform.SetParent (mPool);
		obj.SetActive (false);

		// The check stops an object destroyed twice from being listed twice and handed out to two
		// callers.
		if (objects.IndexOf (obj) == -1)
			objects.Add (obj);
	}
}
