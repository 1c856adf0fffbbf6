/*
 * Explains why a unit cannot be detached or attached yet, and offers to handle the blocking part
 * first. Set asks the unit for that part and picks the message from the mode and the part's
 * order-unit status. OnAccept hides the panel, runs the accept callback, then marks the unit and
 * detaches or attaches the part.
 */
using UnityEngine;

public class PanelAttachDetach: Panel
{
	private Unit 				mUnit;
	private bool				mDetach;
	
	private UnityEngine.UI.Text 	mInfo;
	private UnityEngine.UI.Image  mIcon;
	
	private EventAttachDetach 	onAccept;
	private EventAttachDetach	onCancel;

	/// <summary>
	/// May be null. In that case Set shows only the generic message with no part name or icon.
	/// </summary>
	private Unit				mNeedDetachAttach;
		
	public override void Awake()
	{
		base.Awake();
		mInfo 	= transform.Find( "Info" ).GetComponent<UnityEngine.UI.Text>();
		mIcon 	= transform.Find( "Icon" ).GetComponent<UnityEngine.UI.Image>();
	}	

	public void Set( Unit unit, bool detach, EventAttachDetach accept, EventAttachDetach cancel )
	{
		mUnit 				= unit;
		mDetach				= detach;
		
		onAccept			= accept;
		onCancel			= cancel;

		mNeedDetachAttach	= mDetach ? mUnit.GetFirstNeedDetached() : mUnit.GetFirstNeedAttached();
		
		if ( mDetach )
		{
			mInfo.text 		= Localization.Get( TranslateState.CarUnitDetachedFirst );
		}
		else
		{
			// In attach mode the message follows the blocking part's order status: Miss asks to
			// buy it, Yellow to repair it, Red to change it. Any other status, or no order unit,
			// gives the generic attach message.
			if ( mNeedDetachAttach != null && mNeedDetachAttach.mOrderUnit != null )
			{
				switch ( mNeedDetachAttach.mOrderUnit.mStatusType )
				{
					case UnitStatus.Miss : 
					{
						mInfo.text = Localization.Get( TranslateState.CarUnitBuyFirst );
						break;
					}
					
					case UnitStatus.Yellow : 
					{
						mInfo.text = Localization.Get( TranslateState.CarUnitRepairFirst );
						break;
					}
					
					case UnitStatus.Red : 
					{
						mInfo.text = Localization.Get( TranslateState.CarUnitChangeFirst );
						break;
					}
					
					default : 
					{
						mInfo.text = Localization.Get( TranslateState.CarUnitAttachedFirst );
						break;
					}
				}
			}
			else
			{
				mInfo.text 		= Localization.Get( TranslateState.CarUnitAttachedFirst );
			}
		}
		
		if ( mNeedDetachAttach != null )
		{
			mInfo.text 			+= "\n" + Localization.Get( mNeedDetachAttach.mData.mUnitName );	
			mIcon.sprite 		= Content.GetUnitUI( mNeedDetachAttach.mData.mIcon );
			mIcon.SetNativeSize();
		}
	}
	
	public void OnCancel()
	{
		Hide();	
		
		if ( onCancel != null ) onCancel();
	}
	
	/// <summary>
	/// Callbacks run before the part is changed. When attaching, a part whose order unit is not
	/// Green causes an early return, so nothing is attached.
	/// </summary>
	public void OnAccept()
	{
		Hide();
		
		if ( onAccept != null ) onAccept();
		
		if ( mDetach )
		{
			mUnit.SetCanBeDetached();
			mNeedDetachAttach.Detach();
		}
		else
		{
			if ( mNeedDetachAttach.mOrderUnit != null && mNeedDetachAttach.mOrderUnit.mStatusType != UnitStatus.Green ) return;
			mUnit.SetCanBeAttached();
			mNeedDetachAttach.Attach();
		}
	}
	
	public delegate void EventAttachDetach();
}
