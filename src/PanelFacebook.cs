/*
 * Adds nothing to PanelMain, so all its behaviour comes from that base.
 */
using UnityEngine;

public class PanelFacebook : PanelMain
{
}
