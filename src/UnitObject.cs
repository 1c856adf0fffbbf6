using UnityEngine;

/// <summary>
/// One renderer of a car part and the look it takes in each state. The renderer's own material is
/// kept when the object is made, so SetBase can always put it back; every other state hands the
/// renderer a material of Content. Glass takes the glass variant where Content has one (selected,
/// detach/attach, need detach); missing, detached and diagnosed have one material for all.
/// </summary>
public class UnitObject
{
	/// <summary>
	/// The object that holds the renderer. Unit reads its name (tyres, "Opona") and gives its
	/// renderer the window materials itself.
	/// </summary>
	public GameObject mObject = null;
	/// <summary>
	/// The renderer's own material, shown by SetBase. Unit.ChangeTo replaces it with the material
	/// of the new part, and the next SetBase shows that one.
	/// </summary>
	public Material mMaterial = null;

	private Renderer mRenderer = null;
	/// <summary>
	/// Glass is told by the name "Szyba" on the object or on its own material, the name that the
	/// car's window materials carry (Content.GetCarWindowMaterial).
	/// </summary>
	private bool mGlass = false;

	/// <summary>
	/// Suffix of the damaged variant of a part's material: GetCarMaterial loads
	/// "Parts/Car_N/Materials/" + material name + this.
	/// </summary>
	private static string mDestroyedType = "Destroyed";

	public UnitObject(Renderer renderer)
	{
		mRenderer = renderer;
		mObject = renderer.gameObject;
		mMaterial = renderer.material;
		mGlass = mObject.name.Contains("Szyba") || (mMaterial != null && mMaterial.name.Contains("Szyba"));
	}

	/// <summary>
	/// Puts the renderer's own material back.
	/// </summary>
	public void SetBase()
	{
		mRenderer.material = mMaterial;
	}

	/// <summary>
	/// Switches the own material between the reflective and the plain shader, as Car.SetCarMaterial
	/// does for the body: reflection on for every quality but the lowest. Glass, windows and lights
	/// keep their own shader, and advertising prints ("Reklamy") keep theirs as on the body.
	/// </summary>
	public void SetReflection(bool reflection, Unit unit)
	{
		if (mMaterial == null || mGlass || mMaterial.name.Contains("Reklamy"))
			return;
		if (unit != null && unit.mData != null && (unit.mData.mType == UnitState.Window || unit.mData.mType == UnitState.Light))
			return;

		mMaterial.shader = reflection ? Shader.Find("Legacy Shaders/Reflective/Specular") : Shader.Find("Legacy Shaders/Diffuse");
		// Set whichever shader is chosen, as on the body; the plain shader leaves them unused.
		mMaterial.SetTexture("_Cube", Content.mReflection);
		mMaterial.SetColor("_ReflectColor", new Color32(90, 90, 90, 255));
		mMaterial.SetColor("_SpecColor", Color.white);
		mMaterial.SetFloat("_Shininess", 0.2f);
	}

	/// <summary>
	/// The shared selection material, whose colour the selected Unit pulses in its Update.
	/// </summary>
	public void SetSelected()
	{
		mRenderer.material = mGlass ? Content.mMaterialSelectedGlass : Content.mMaterialSelected;
	}

	/// <summary>
	/// The shared material that the Unit fades in or out while the part is taken off or put on.
	/// </summary>
	public void SetDetachAttach()
	{
		mRenderer.material = mGlass ? Content.mMaterialDetachAttachGlass : Content.mMaterialDetachAttach;
	}

	/// <summary>
	/// Marks a part that is in the way and has to come off first.
	/// </summary>
	public void SetNeedDetach()
	{
		mRenderer.material = mGlass ? Content.mMaterialNeedDetachGlass : Content.mMaterialNeedDetach;
	}

	public void SetMissing()
	{
		mRenderer.material = Content.mMaterialMissing;
	}

	/// <summary>
	/// The look of a part that stays in view while it is off the car (wheels, brake discs).
	/// </summary>
	public void SetDetached()
	{
		mRenderer.material = Content.mMaterialDetached;
	}

	/// <summary>
	/// The diagnosed material in the given colour. Reading the material back after setting it gives
	/// this renderer its own copy, so the colour tints this object alone.
	/// </summary>
	public void SetDiagnosed(Color color)
	{
		mRenderer.material = Content.mMaterialDiagnosed;
		mRenderer.material.color = color;
	}

	/// <summary>
	/// The damaged variant of the own material, from the folder of the car being repaired. A
	/// material that has no damaged variant stays as it is.
	/// </summary>
	public void SetDestroyed()
	{
		Material destroyed = null;
		if (mMaterial != null && Player.mCar != null && Player.mCar.mOrder != null)
		{
			// A material read from a renderer is named "<name> (Instance)"; the asset has the plain name.
			string name = mMaterial.name.Replace(" (Instance)", string.Empty);
			destroyed = Content.GetCarMaterial(Player.mCar.mOrder.mCar, name, mDestroyedType);
		}
		mRenderer.material = (destroyed != null) ? destroyed : mMaterial;
	}

	/// <summary>
	/// Tints the own material and shows it; the repair mini-game moves the colour from broken to
	/// good as the part's status rises.
	/// </summary>
	public void SetCustomColor(Color color)
	{
		if (mMaterial == null)
			return;
		mMaterial.color = color;
		mRenderer.material = mMaterial;
	}
}
