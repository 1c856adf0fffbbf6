/*
 * Holds static references to art, prefabs, materials and sounds loaded from Resources, plus shared
 * colours and a client count. Init must run once before any lookup: it fills the arrays and single
 * assets, and it needs mIcons loaded before it calls GetIcon for the button sprites. GetIcon,
 * GetUnitUI, GetItemUI, GetTool and GetAudio scan a cached array by name, log a message and return
 * null on a miss. The car, part, material and workshop getters instead load from a Resources path
 * built from their arguments on each call.
 */
using UnityEngine;

public class Content : MonoBehaviour 
{
	/// <summary>
	/// Filled by Init; the lookups iterate these arrays, and a foreach over a still-null array
	/// throws.
	/// </summary>
	public static Sprite [] mIcons=null;
	public static Sprite [] mUnits=null;
	public static RectTransform [] mItemUI=null;
	public static Material mMaterialSelected=null;
	public static Material mMaterialSelectedGlass=null;
	public static Material mMaterialDetachAttach=null;
	public static Material mMaterialDetachAttachGlass=null;
	public static Material mMaterialNeedDetach=null;
	public static Material mMaterialNeedDetachGlass=null;
	public static Material mMaterialMissing=null;
	public static Material mMaterialDetached=null;
    public static Material mMaterialDiagnosed = null;
    public static Cubemap mReflection = null;
    public static Sprite mButtonNormal=null;
    public static Sprite mButtonPressed=null;
    public static Sprite mButtonDisabled=null;
    public static Sprite mButtonDisabledPressed=null;
    public static Sprite mButtonSimple = null;
    public static GameObject [] mTools=null;
	public static Texture mBacteriaRed=null;
	public static Texture mBacteriaBlue=null;
	public static GameObject mPrefabOrderItem=null;
    public static GameObject mPrefabFacebookItem=null;
    public static GameObject mPrefabAuctionItem=null;
    public static GameObject mPrefabTaskItem=null;
    public static GameObject mPrefabParkingItem=null;
    public static GameObject mPrefabServiceItem=null;
    public static GameObject mPrefabLevelItem=null;
    public static GameObject mPrefabChooseItem=null;
    public static GameObject mPrefabUnitItem=null;
    public static GameObject mPrefabDetachedItem=null;
	/// <summary>
	/// mColorNew and mColorGreen hold the same value.
	/// </summary>
	public static Color mColorNew = new Color(0.5f,1,0.5f);
	public static Color mColorCash = new Color32(95,237,38,255);
    public static Color mColorGreen = new Color(0.5f,1,0.5f);
    public static Color mColorYellow = new Color(1,1,0.5f);
    public static Color mColorRed = new Color(1,0.5f,0.5f);
	public static AudioClip [] mSounds=null;
	public static int mClients = 21;

	public static void Init ()
	{
		// LoadAll returns every asset of the type under the folder; the lookups later match by
		// asset name.
		mIcons = Resources.LoadAll<Sprite>("Textures/Icons");
		mUnits = Resources.LoadAll<Sprite> ("Textures/Units");
		mItemUI = Resources.LoadAll<RectTransform>("Prefabs/UI");
		
		mMaterialSelected=Resources.Load("Materials/Selected",typeof(Material)) as Material;
		mMaterialSelectedGlass=Resources.Load("Materials/SelectedGlass",typeof(Material)) as Material;
		mMaterialDetachAttach=Resources.Load("Materials/DetachAttach",typeof(Material)) as Material;
		mMaterialDetachAttachGlass=Resources.Load("Materials/DetachAttachGlass",typeof(Material)) as Material;
		mMaterialNeedDetach=Resources.Load("Materials/NeedDetach",typeof(Material)) as Material;
		mMaterialNeedDetachGlass=Resources.Load("Materials/NeedDetachGlass",typeof(Material)) as Material;
		mMaterialMissing=Resources.Load("Materials/Missing",typeof(Material)) as Material;
		mMaterialDetached=Resources.Load("Materials/Detached",typeof(Material)) as Material;
		mMaterialDiagnosed=Resources.Load("Materials/Diagnosed",typeof(Material)) as Material;
		mReflection=Resources.Load("Materials/Reflection",typeof(Cubemap)) as Cubemap;
		
		// These calls depend on mIcons loaded above; a missing sprite leaves its field null after
		// a logged message.
		mButtonNormal = GetIcon("BigButton");
		mButtonPressed = GetIcon("BigButtonPressed");
		mButtonDisabled = GetIcon("BigButtonDisabled");
        mButtonDisabledPressed = GetIcon("BigButtonDisabledPressed");
        mButtonSimple = GetIcon("ButtonSimple");
		
		mTools = Resources.LoadAll<GameObject>("Prefabs/Tools");
		
		mBacteriaRed = Resources.Load("Textures/BacteriaRed") as Texture;
		mBacteriaBlue = Resources.Load("Textures/BacteriaBlue") as Texture;
		
		// Direct cast of Load's result; a missing prefab yields null.
		mPrefabOrderItem = (GameObject)Resources.Load("Prefabs/UI/OrderItem");
        mPrefabFacebookItem = (GameObject)Resources.Load("Prefabs/UI/FacebookItem");
        mPrefabAuctionItem = (GameObject)Resources.Load ("Prefabs/UI/AuctionItem");
        mPrefabTaskItem = (GameObject)Resources.Load("Prefabs/UI/TaskItem");
        mPrefabParkingItem = (GameObject)Resources.Load("Prefabs/UI/ParkingItem");
        mPrefabServiceItem = (GameObject)Resources.Load("Prefabs/UI/ServiceItem");
        mPrefabLevelItem = (GameObject)Resources.Load("Prefabs/UI/LevelItem");
        mPrefabChooseItem = (GameObject)Resources.Load("Prefabs/UI/ChooseItem");
        mPrefabUnitItem = (GameObject)Resources.Load("Prefabs/UI/UnitItem");
        mPrefabDetachedItem = (GameObject)Resources.Load ("Prefabs/UI/DetachedItem");
		
		mSounds=Resources.LoadAll<AudioClip>("Sounds");
	}
	
	/// <summary>
	/// Linear search by exact name; the first match wins, so duplicate names resolve to the
	/// earliest entry in the loaded array.
	/// </summary>
	public static Sprite GetIcon (string name)
	{
		foreach(Sprite icon in mIcons)
		{
			if(icon.name==name)
				return icon;
		}
		
		Debug.Log ("Not found sprite Icon: "+name);
		return null;
	}
	
	/// <summary>
	/// Only checks that the same matching rules as GetUnitUI would find a sprite, logging when none
	/// does; it returns nothing.
	/// </summary>
	public static void IsUnitUI (string name)
	{
		foreach(Sprite unit in mUnits)
		{
			if(name.Contains("Komputer") && unit.name.Contains ("Komputer"))
				return;
			
			if(name.Contains("Klimatyzacja") && unit.name.Contains ("Klimatyzacja"))
				return;
			
			if(unit.name==name)
				return;
		}
			
		Debug.Log ("Not found sprite Unit: "+name);
		return;
	}
	
	public static Sprite GetUnitUI (string name)
	{
		foreach(Sprite unit in mUnits)
		{
			// Names containing "Komputer" or "Klimatyzacja" match any unit sprite whose name
			// contains the same text, so the first such sprite in array order is returned whatever
			// the rest of the name; other names need an exact match.
			if(name.Contains("Komputer") && unit.name.Contains ("Komputer"))
				return unit;
			
			if(name.Contains("Klimatyzacja") && unit.name.Contains ("Klimatyzacja"))
				return unit;
			
			if(unit.name==name)
				return unit;
		}
		
		Debug.Log ("Not found sprite Unit: "+name);
		return null;
	}
	
	public static RectTransform GetItemUI (string name)
	{
		foreach(RectTransform item in mItemUI)
		{
			if(item.name==name)
				return item;
		}
		
		Debug.Log ("Not found UI object: "+name);
		return null;
	}
	
	public static GameObject GetCar (CarState state)
	{
		// Loads on every call from Prefabs/Cars, using the enum value's name as the asset name.
		return (GameObject)Resources.Load("Prefabs/Cars/"+state);
	}
	
	public static Material GetCarMaterial (CarState state, string name, string type)
	{
		// name and type are joined with no separator, so name "A" and type "B" load
		// Parts/<state>/Materials/AB.
		Material material = Resources.Load("Parts/"+state+"/Materials/"+name+type) as Material;
		return material;
	}
	
	public static Material GetCarWindowMaterial (CarState state, bool destroyed)
	{
		Material material = null;
		
		// The destroyed flag picks between two window materials in the same folder.
		if(!destroyed)
			material = Resources.Load("Parts/"+state+"/Materials/Szyba") as Material;
		else
			material = Resources.Load("Parts/"+state+"/Materials/SzybaRozbita") as Material;
		
		return material;
	}
	
	public static GameObject GetBuildingElement (int building, string name)
	{
		// Only buildings 1 and 2 map to folders; any other number logs and returns null.
		if(building==1)
			return (GameObject)Resources.Load("Workshops/W1/"+name);
		else if(building==2)
			return (GameObject)Resources.Load("Workshops/W2/"+name);
			
		Debug.Log ("Not found workshop object: "+name);
		return null;
	}
	
	public static GameObject GetTool (string name)
	{
		foreach(GameObject tool in mTools)
		{
			if(tool.name==name)
				return tool;
		}
		
		Debug.Log ("Not found workshop tool: "+name);
		return null;
	}
	
	public static GameObject GetPart (string name, CarState car)
	{
		return (GameObject)Resources.Load("Parts/"+car+"/"+name);
	}
	
	public static AudioClip GetAudio (SoundType type)
	{
		// The clip must be named exactly like the SoundType member.
		string name=type.ToString();
		
		foreach(AudioClip sound in mSounds)
		{
			if(sound.name==name)
				return sound;
		}
		
		Debug.Log ("Not found sound: "+name);
		return null;
	}
}
