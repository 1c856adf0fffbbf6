/*
 * Root page of the workshop; going back from it returns home.
 */
using UnityEngine;

public class PanelWorkshopMain : PanelMain
{
    public override void Back()
    {
        Home();
    }
}
