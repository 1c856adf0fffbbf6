/*
 * Opens store pages for other games from a sub-page of the options menu. Each handler passes a
 * fixed address to Application.OpenURL, choosing an iOS store page or an Android market URI from
 * Application.platform; one handler opens a desktop store page on every platform. Back returns to
 * the options main page.
 */
using UnityEngine;

public class PanelMoreGames : PanelMain
{
	public override void Back() 
	{ 
		// Back does not go Home; it selects the options main page as the active child, so the
		// options panel stays open.
		SelectChildPanelNoHome(Interface.mPanelOptions.mPanelMain);  
	}
	
	/// <summary>
	/// There is no platform check, so this address is opened on every platform, mobile included.
	/// </summary>
	public void onCarMechanic2015() { Application.OpenURL("http://store.steampowered.com/app/320300"); }

	/// <summary>
	/// On platforms other than iPhone and Android, this handler and the similar ones below do
	/// nothing.
	/// </summary>
	public void onCarMechanic2014() 
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			Application.OpenURL("https://itunes.apple.com/us/app/car-mechanic-simulator-2014/id880054307");
		}
		else if(Application.platform == RuntimePlatform.Android) 
		{
			Application.OpenURL("market://details?id=com.belrora.cms2014");
		}
	}
	
	public void onTruckFix()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			Application.OpenURL("https://itunes.apple.com/us/app/truck-fix-simulator-2014/id910078091");
		}
		else if(Application.platform == RuntimePlatform.Android) 
		{
			Application.OpenURL("market://details?id=com.belrora.truckfix");
		}
	}
	
	public void onFarmFix()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			Application.OpenURL("https://itunes.apple.com/us/app/farm-fix-simulator-2014/id908629744");
		}
		else if(Application.platform == RuntimePlatform.Android) 
		{
			Application.OpenURL("market://details?id=com.belrora.farmfix");
		}
	}
	
	public void onDinerMania()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			Application.OpenURL("https://itunes.apple.com/us/app/diner-mania/id781438722");
		}
		else if(Application.platform == RuntimePlatform.Android) 
		{
			Application.OpenURL("market://details?id=pl.calsabex.dinermania");
		}
	}
	
	public void onCarMechanicManager()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			Application.OpenURL("https://itunes.apple.com/us/app/car-mechanic-manager/id1040140851");
		}
		else if(Application.platform == RuntimePlatform.Android) 
		{
			Application.OpenURL("market://details?id=com.belrora.carmechanicmanager");
		}
	}
}
