/// <summary>
/// Side panel type that adds nothing to PanelSide.
/// </summary>
public class PanelLeftGift : PanelSide {  
}
