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

		/// <summary>
		/// Takes input when interactable and no canvas group above forbids it.
		/// </summary>
		public virtual bool IsInteractable()
		{
			if (!this.m_Interactable)
			{
				return false;
			}
			foreach (CanvasGroup lGroup in CanvasGroup.GroupsOf(this.transform))
			{
				if (!lGroup.interactable)
				{
					return false;
				}
			}
			return true;
		}
	}

	/// <summary>
	/// A button: a click calls the onClick listeners.
	/// </summary>
	public class Button : Selectable, IPointerClickHandler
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

		/// <summary>
		/// A left click from the event system: the listeners run when the button is active and
		/// interactable.
		/// </summary>
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left)
			{
				return;
			}
			if (!this.IsActive() || !this.IsInteractable())
			{
				return;
			}
			this.m_OnClick.Invoke();
		}
	}

	/// <summary>
	/// A slider: a value between minValue and maxValue; a change calls onValueChanged.
	/// </summary>
	public class Slider : Selectable
	{
		[Serializable]
		public class SliderEvent : UnityEvent<float>
		{
		}

		[SerializeField]
		private float m_MinValue = 0f;

		[SerializeField]
		private float m_MaxValue = 1f;

		[SerializeField]
		private float m_Value;

		[SerializeField]
		private SliderEvent m_OnValueChanged = new SliderEvent();

		public float minValue
		{
			get { return this.m_MinValue; }
			set
			{
				this.m_MinValue = value;
				this.Set(this.m_Value);
			}
		}

		public float maxValue
		{
			get { return this.m_MaxValue; }
			set
			{
				this.m_MaxValue = value;
				this.Set(this.m_Value);
			}
		}

		public float value
		{
			get { return this.m_Value; }
			set { this.Set(value); }
		}

		public SliderEvent onValueChanged
		{
			get { return this.m_OnValueChanged; }
			set { this.m_OnValueChanged = value; }
		}

		/// <summary>
		/// Keeps the value within the limits; a value that changes calls the listeners.
		/// </summary>
		private void Set(float input)
		{
			float lValue = Mathf.Clamp(input, this.m_MinValue, this.m_MaxValue);
			if (this.m_Value == lValue)
			{
				return;
			}
			this.m_Value = lValue;
			this.m_OnValueChanged.Invoke(lValue);
		}
	}
}
