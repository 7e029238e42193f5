namespace XHTML
{
	/// <summary>
	/// Base for elements that accept pointer event handlers; each setter writes the handler script
	/// as the named attribute.
	/// </summary>
	public class MouseEventElement : Element
	{
		#region Constructors

		/// <summary>
		/// An element with no id; the second overload also passes an ElementID to the base.
		/// </summary>
		public MouseEventElement(Element parent, string tag) : base(parent, tag)
		{
		}
		public MouseEventElement(Element parent, string tag, ElementID id) : base(parent, tag, id)
		{
		}

		#endregion Constructors


		/// <summary>
		/// The onclick event occurs when the pointing device button is clicked over the element.
		/// </summary>
		public string evtOnClick
		{
			set
			{
				// Setting this again passes the new script to SetAttribute under the same
				// attribute name.
				SetAttribute("onclick", value);
			}
		}


		/// <summary>
		/// The ondblclick event occurs when the pointing device button is double clicked over the element.
		/// </summary>
		public string evtOnDblClick
		{
			set
			{
				SetAttribute("ondblclick", value);
			}
		}


		/// <summary>
		/// The onmousedown event occurs when the pointing device button is pressed over the element.
		/// </summary>
		public string evtOnMouseDown
		{
			set
			{
				SetAttribute("onmousedown", value);
			}
		}


		/// <summary>
		/// The onmousemove event occurs when the pointing device is moved while it is over the element.
		/// </summary>
		public string evtOnMouseMove
		{
			set
			{
				SetAttribute("onmousemove", value);
			}
		}


		/// <summary>
		/// The onmouseout event occurs when the pointing device is moved away from the element.
		/// </summary>
		public string evtOnMouseOut
		{
			set
			{
				// Written by evtMouseOutAndBlur too, so a later direct assignment here gives the
				// two attributes different scripts.
				SetAttribute("onmouseout", value);
			}
		}


		/// <summary>
		/// The onmouseover event occurs when the pointing device is moved onto the element.
		/// </summary>
		public string evtOnMouseOver
		{
			set
			{
				// Written by evtMouseOverAndFocus too, so assigning this afterwards separates the
				// mouse script from the focus script.
				SetAttribute("onmouseover", value);
			}
		}


		/// <summary>
		/// The onmouseup event occurs when the pointing device button is released over an element.
		/// </summary>
		public string evtOnMouseUp
		{
			set
			{
				SetAttribute("onmouseup", value);
			}
		}
	}
}
