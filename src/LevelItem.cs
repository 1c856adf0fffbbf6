/*
 * Fills a reward tile with a localized name, an icon placed and scaled for each reward kind, and a
 * background that marks car and part rewards as plain and faded.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reward tile for a licence, tool, car or part.
/// </summary>
public class LevelItem : MonoBehaviour
{
    private Text mName;
    private Image mIcon;
    private Image mBackground;

    private void Awake()
    {
        mName = transform.Find("Name").GetComponent<Text>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mBackground = GetComponent<Image>();
    }

    /// <summary>
    /// SetNativeSize sizes the rect to the sprite, and localScale then shrinks it, so scale is
    /// relative to the sprite's own size.
    /// </summary>
    private void SetIcon(Sprite icon, Vector2 pos, float scale)
    {
        mIcon.sprite = icon;
        mIcon.rectTransform.anchoredPosition = pos;
        mIcon.rectTransform.localScale = new Vector3(scale, scale);
        mIcon.SetNativeSize();
    }

    private void SetBackground(bool simple)
    {
        mBackground.sprite = (simple) ? Content.mButtonSimple : Content.mButtonNormal;
        // Plain tiles are drawn at 40% opacity.
        mBackground.color = (simple) ? new Color(1, 1, 1, 0.4f) : Color.white;
    }

    public void SetLicence(LicenceData licence)
    {
        mName.text = Localization.Get(licence.mName);
        SetIcon(Content.GetIcon("Color" + licence.mCar), new Vector2(0, -35), 0.6f);
        SetBackground(false);
    }

    public void SetTool(ToolData tool)
    {
        mName.text = Localization.Get(tool.mName);
        // The icon key joins the tool type and a one-based index, so index 0 gives a key ending in
        // "_1".
        SetIcon(Content.GetIcon(string.Format("{0}_{1}", tool.mType.ToString(), tool.mIndex + 1)), new Vector2(0, -39), 0.98f);
        SetBackground(false);
    }

    public void SetCar(CarData car)
    {
        // The label is a fixed "available new parts" text, not the car's name.
        mName.text = Localization.Get(TranslateState.AvailableNewParts);
        SetIcon(Content.GetIcon("Color" + car), new Vector2(0, -35), 0.6f);
        SetBackground(true);
    }

    public void SetUnit(UnitData unit)
    {
        mName.text = Localization.Get(unit.mUnitName);
        SetIcon(Content.GetUnitUI(unit.mIcon), new Vector2(0, -35), 0.9f);
        SetBackground(true);
    }

}
