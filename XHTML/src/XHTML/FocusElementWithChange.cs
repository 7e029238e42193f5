namespace XHTML
{
	/// <summary>
	/// For controls that hold a value, adding the change handler on top of the focus and mouse
	/// handlers.
	/// </summary>
	public class FocusElementWithChange : FocusElement
	{
		#region Constructors

		public FocusElementWithChange(Element parent, string tag) : base(parent, tag)
		{
		}
		public FocusElementWithChange(Element parent, string tag, ElementID id) : base(parent, tag, id)
		{
		}
		
		#endregion Constructors


		/// <summary>
		/// The onchange event occurs when a control loses the input focus and its value has been modified since gaining focus.
		/// </summary>
		public string evtOnChange
		{
			set
			{
				// Writes the onchange attribute; this class adds no other attribute.
				SetAttribute("onchange", value);
			}
		}    
	}
}
