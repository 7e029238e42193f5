namespace XHTML
{
	/// <summary>
	/// Adds keyboard focus and tab order to the pointer events, so the same handler can serve both
	/// mouse and keyboard users.
	/// </summary>
	public class FocusElement : MouseEventElement
	{
		#region Constructors

		public FocusElement(Element parent, string tag) : base(parent, tag)
		{
		}
		public FocusElement(Element parent, string tag, ElementID id) : base(parent, tag, id)
		{
		}
		
		#endregion Constructors


		/// <summary>
		/// The tabindex attribute specifies the position of the current element in the tabbing order for the current document.
		/// </summary>
		public string TabIndex
		{
			set
			{
				// Passed through as a string; no range or number check is made here.
				SetAttribute("tabindex", value);
			}
		}


		/// <summary>
		/// A combination of onmouseout / onblur.
		/// </summary>
		public string evtMouseOutAndBlur
		{
			set 
			{
				// Both attributes receive the identical script, so one handler covers leaving by
				// pointer and by tabbing.
				evtOnMouseOut = value;
				evtOnBlur = value;
			}
		}
		/// <summary>
		/// A combination of onmouseover / onfocus.
		/// </summary>
		public string evtMouseOverAndFocus
		{
			set 
			{
				evtOnMouseOver = value;
				evtOnFocus = value;
			}
		}


		/// <summary>
		/// The onblur event occurs when an element loses focus either by the pointing device or by tabbing navigation. 
		/// </summary>
		public string evtOnBlur
		{
			set
			{
				SetAttribute("onblur", value);
			}
		}
		/// <summary>
		/// The onfocus event occurs when an element receives focus either by the pointing device or by tabbing navigation.
		/// </summary>
		public string evtOnFocus
		{
			set
			{
				SetAttribute("onfocus", value);
			}
		}
	}
}
