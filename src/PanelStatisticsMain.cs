/*
 * Root page of the statistics screen; going back from it returns home.
 */
using UnityEngine;

public class PanelStatisticsMain : PanelMain
{
    public override void Back()
    {
        Home();
    }
}
