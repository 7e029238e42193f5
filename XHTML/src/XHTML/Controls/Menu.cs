using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;

namespace XHTML.Controls
{
	/// <summary>
	/// This class should be used to
	/// create toplevel menus
	/// </summary>
	public class Menu
	{
		/// <summary>
		/// List of MenuItems this Menu holds
		/// </summary>
		private List<MenuItem> MenuItems = new List<MenuItem>();

		/// <summary>
		/// This list contains the current active submenu items
		/// </summary>
		public List<MenuItem> CurrentSubMenuItems = new List<MenuItem>();

		public class MenuItem
		{
			public string Url;
			/// <summary>
			/// This is visible text as well as used to derive the anchors id when rendered
			/// </summary>
			public string Text;
			/// <summary>
			/// Returns "mnu" followed by the letters of the text in uppercase,
			/// so that it can be used as an id
			/// </summary>
			public string ID
			{
				get
				{
					// For example, the text "Save & Exit" gives "mnuSAVEEXIT". Two items whose
					// letters match give the same id.
					string id = "mnu";
					string s1 = Text;
					for(int i=0; i< s1.Length; i++) {
						char c = s1[i];
						if(char.IsLetter(c)) {
							id += char.ToUpper(c).ToString();
						}
					}
					return id;
				}
			}
			public List<MenuItem> MenuItems = new List<MenuItem>();
			/// <summary>
			/// If this is true then the sub menu items are expanded
			/// </summary>
			public bool SubItemsExpanded = false;
			public Style AnchorStyle = new Style();

			/// <summary>
			/// The default constructor sets the text and url
			/// </summary>
			/// <param name="text"></param>
			/// <param name="url"></param>
			public MenuItem(string text, string url)
			{
				Text = text;
				Url = url;
			}

			/// <summary>
			/// This constructor uses the text and url params
			/// but also allows the setting of the SubItemsExpanded property
			/// </summary>
			/// <param name="text"></param>
			/// <param name="url"></param>
			/// <param name="expandsubitems"></param>
			public MenuItem(string text, string url, bool expandsubitems)
			{
				Text = text;
				Url = url;
				SubItemsExpanded = expandsubitems;
			}

			/// <summary>
			/// This constructor uses the text, url params
			/// but also checks the expandedtext to set
			/// the SubItemsExpanded property
			/// </summary>
			/// <param name="text"></param>
			/// <param name="url"></param>
			/// <param name="expandedmenutext"></param>
			public MenuItem(string text, string url, string expandedmenutext)
			{
				Text = text;
				Url = url;

				CheckExpand(expandedmenutext);
			}

			/// <summary>
			/// Use this method to check the expandmenutext so that the
			/// SubItemsExpanded property can be set
			/// </summary>
			/// <param name="expandedmenutext"></param>
			public void CheckExpand(string expandedmenutext)
			{
				if (string.Compare(Text, expandedmenutext, true)==0)
				{
					this.SubItemsExpanded = true;
				}
				else
				{
					this.SubItemsExpanded = false;
				}
			}

			/// <summary>
			/// This method returns the rendered menu
			/// </summary>
			/// <param name="idents"></param>
			/// <returns></returns>
			public string Render(int idents)
			{
				// The href starts as "#". It is replaced by Url only when the item has no sub
				// items.
				Anchor a = new Anchor((Element)null, Text, "#");

				a.attrID = new ElementID(ID);

				a.Style = AnchorStyle;

				if (SubItemsExpanded)
				{
					a.attrClass = "MenuCurrent";
				}

				// A leaf item links straight to its Url, and no pop-up box is rendered.
				if (MenuItems.Count==0)
				{
					// the anchor has not menuitems so the href is the url
					a.SetAttribute("href", Url);
					return a.ToString();
				}
				else 
				{
					Div d = new Div(null);

					d.attrClass = "MenuBox";
					// The box id comes from the raw Text, not from ID. Menu.ToString builds the
					// same id, so clearMenu can hide this box.
					d.attrID = new ElementID(Text+"_MenuBox");

					// On click, the item's box is shown just below and beside the anchor. The
					// click returns false, so the "#" href is not followed.
					a.evtOnClick= "javascript: hideSelect(); "+d.getElementById+".style.display = 'inline';"+d.getElementById+".style.top = this.offsetTop + 20;"+d.getElementById+".style.left = this.offsetLeft + 1; return false; ";

					foreach(MenuItem mi in MenuItems)
					{
						// Sub items render recursively into the box. The idents argument is passed
						// along, but rendering does not use it.
						d.AddInternalHTML(mi.Render(idents+1));
						d.AddBreak();
					}

					// The box is emitted before its anchor.
					return d.ToString() + a.ToString();
				}
			}

			public MenuItem AddMenuItem(string text, string url)
			{
				MenuItem mi = new MenuItem(text, url);
				this.MenuItems.Add(mi);
				return mi;
			}

			public MenuItem AddMenuItem(string text, string url, bool expandsubitems)
			{
				MenuItem mi = new MenuItem(text, url, expandsubitems);
				this.MenuItems.Add(mi);
				return mi;
			}

			public MenuItem AddMenuItem(MenuItem mi)
			{
				this.MenuItems.Add(mi);
				return mi;
			}
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public Menu()
		{
		}

		/// <summary>
		/// This method adds to its internal list of menu items
		/// the param that is supplied
		/// </summary>
		/// <param name="mi"></param>
		/// <returns>The added menu item</returns>
		public MenuItem AddMenuItem(MenuItem mi)
		{
			MenuItems.Add(mi);
			return mi;
		}

		/// <summary>
		/// Create a MenuItem based on the params supplied
		/// and adds it to the internal list of menu items
		/// </summary>
		/// <param name="text"></param>
		/// <param name="url"></param>
		/// <returns>The created menu item</returns>
		public MenuItem AddMenuItem(string text, string url)
		{
			MenuItem nmi = new MenuItem(text, url);
			MenuItems.Add(nmi);
			return nmi;
		}

		/// <summary>
		/// Create a MenuItem based on the params supplied
		/// and adds it to the internal list of menu items
		/// </summary>
		/// <param name="text"></param>
		/// <param name="url"></param>
		/// <param name="expandsubitems"></param>
		/// <returns>The created menu item</returns>
		public MenuItem AddMenuItem(string text, string url, bool expandsubitems)
		{
			MenuItem nmi = new MenuItem(text, url, expandsubitems);
			MenuItems.Add(nmi);
			return nmi;
		}

		/// <summary>
		/// Create a MenuItem based on the params supplied
		/// and adds it to the internal list of menu items
		/// </summary>
		/// <param name="text"></param>
		/// <param name="url"></param>
		/// <param name="expandmenu"></param>
		/// <returns>The created menu item</returns>
		public MenuItem AddMenuItem(string text, string url, string expandmenu)
		{
			MenuItem nmi = new MenuItem(text, url, expandmenu);
			MenuItems.Add(nmi);
			return nmi;
		}

		/// <summary>
		/// Renders the Menu
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// l1 collects the ids of items that have a pop-up box. l2 collects the script
			// expressions that look up those boxes.
			StringBuilder s = new StringBuilder();

			ArrayList l1 = new ArrayList();
			ArrayList l2 = new ArrayList();

			foreach(MenuItem mi in MenuItems)
			{
				if(mi.MenuItems.Count > 0)
				{
					l1.Add(mi.ID);

					ElementID id = new ElementID(mi.Text + "_MenuBox");

					l2.Add(id.getElementById);
				}

				s.Append(mi.Render(0));
			}

			// The helper scripts are emitted only when at least one item has sub items. The
			// onclick handlers of those items call hideSelect, which is defined here.
			if(l1.Count > 0)
			{
				Script scrpt = new Script((Element)null);

				scrpt.AddInternalHTML("function clearMenu()\r\n{");

				foreach(System.String str in l2)
				{
					scrpt.AddInternalHTML(str + ".style.display = 'none';\r\n");
				}

				scrpt.AddInternalHTML("showSelect();\r\n");

				scrpt.AddInternalHTML("}\r\n\r\n");

				// Any mouse-up anywhere on the page hides every pop-up box.
				scrpt.AddInternalHTML("document.onmouseup = clearMenu;");

				s.Append(scrpt);

				scrpt = new Script((Element)null);

				// The bodies of hideSelect, showSelect and hideDropDowns are inside JavaScript
				// block comments. They are emitted, so calls to them still resolve, but they do
				// nothing.
				scrpt.AddInternalHTML("function hideSelect()\r\n{");
				scrpt.AddInternalHTML("/*seleles = document.getElementsByTagName('select');\r\n for (i = 0; i < seleles.length; i++) {if (typeof(seleles[i].donothide) == 'undefined') { seleles[i].style.display = 'none';}};\r\n");
				scrpt.AddInternalHTML("hideDropDowns();\r\n");
				scrpt.AddInternalHTML("*/}\r\n\r\n");

				s.Append(scrpt);

				scrpt = new Script((Element)null);

				scrpt.AddInternalHTML("function showSelect()\r\n{");
				scrpt.AddInternalHTML("/*seleles = document.getElementsByTagName('select');\r\n for (i = 0; i < seleles.length; i++) {if (typeof(seleles[i].donothide) == 'undefined') {seleles[i].style.display = '';}};\r\n");
				scrpt.AddInternalHTML("hideDropDowns();\r\n");
				scrpt.AddInternalHTML("*/}\r\n\r\n");

				scrpt.AddInternalHTML("function hideDropDowns()\r\n{");
				scrpt.AddInternalHTML("/*seleles = document.getElementsByTagName('div');\r\n for (i = 0; i < seleles.length; i++) {if (seleles[i].className == 'SelectDiv') { seleles[i].style.display = 'none';}};\r\n");
				scrpt.AddInternalHTML("*/}\r\n\r\n");

				s.Append(scrpt);
			}

			return s.ToString();
		}
	}
}
