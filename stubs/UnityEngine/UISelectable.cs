// Stand-in for the Unity engine: UnityEngine.UI selectables (Selectable, Button, Slider).
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	/// <summary>
	/// Base of the UI controls: whether it takes input and the graphic that shows its state.
	/// </summary>
	public class Selectable : UIBehaviour
	{
		[SerializeField]
		private bool m_Interactable = true;

		[SerializeField]
		private Graphic m_TargetGraphic;

		public bool interactable
		{
			get { return this.m_Interactable; }
			set { this.m_Interactable = value; }
		}

		/// <summary>
		/// The graphic the control tints. A control of the scene (a placeholder) has its own
		/// object's graphic there, as the editor sets it when the control is added.
		/// </summary>
		public Graphic targetGraphic
		{
			get
			{
				if (this.m_TargetGraphic == null && this.gameObject.mPlaceholder)
				{
					this.m_TargetGraphic = this.GetComponent<Graphic>();
				}
				return this.m_TargetGraphic;
			}
			set { this.m_TargetGraphic = value; }
		}

		public Image image
		{
			get { return this.targetGraphic as Image; }
			set { this.m_TargetGraphic = value; }
		}
	}

	/// <summary>
	/// A button: a click calls the onClick listeners.
	/// </summary>
	public class Button : Selectable
	{
		[Serializable]
		public class ButtonClickedEvent : UnityEvent
		{
		}

		[SerializeField]
		private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

		public ButtonClickedEvent onClick
		{
			get { return this.m_OnClick; }
			set { this.m_OnClick = value; }
		}
	}

	/// <summary>
	/// A slider: a value between 0 and 1 (the scene's sliders keep Unity's default limits).
	/// </summary>
	public class Slider : Selectable
	{
		[SerializeField]
		private float m_Value;

		public float value
		{
			get { return this.m_Value; }
			set { this.m_Value = Mathf.Clamp01(value); }
		}
	}
}
