/*
 * Builds the application's top menu bar as XHTML elements plus an inline script. Callers register
 * top-level items with AddMenu, passing sub-items as encoded strings, and then call
 * GetHTMLElement. That method renders each top item as a link, a dropdown button or a clickable
 * label, each paired with a hidden dropdown div. The generated showMenu and clearMenu functions
 * position and hide those dropdowns, and clearMenu runs on every mouseup on the document.
 */
using System;
using System.Web;
using System.Text;
using System.Collections.Generic;
using XHTML;

namespace MixLogic.UI
{
	internal class TopLevelMenu
	{
		public class MenuItem
		{
            public bool RightAlign = false;
			public bool Checked = false;
            /// <summary>
            /// A leading '&gt;' is stripped and marks the item right-aligned, so "&gt;Account"
            /// becomes Text "Account" with RightAlign true; an empty string is kept unchanged.
            /// </summary>
            private void InitMenuItem(string text, string href, bool translate)
            {
                if (text.Length > 0 && text[0] == '>')
                {
                    text = text.Substring(1);
                    RightAlign = true;
                }

                this.Text = text;
                this.HREF = href;
                this.Translate = translate;
            }

			public string Text = "";
			public string HREF = "";
			public List<MenuItem> SubItems = new List<MenuItem>();
			public bool Translate = true;

            public MenuItem(string text, string href, bool translate)
            {
                InitMenuItem(text, href, translate);
            }

			public MenuItem(string text, string href)
			{
                InitMenuItem(text, href, true);
			}
		}

		private List<MenuItem> TopItems = new List<MenuItem>();

		public TopLevelMenu()
		{
		}


		/// <summary>
		/// Each sub-item string may start with '*' to mark it checked and is split on '|' into text
		/// and link. Without a '|' the link becomes "#", which later renders disabled. Example:
		/// "*Show all|list.aspx" gives Text "Show all", HREF "list.aspx" and Checked true. Parts
		/// after a second '|' are ignored, and the '*' must come first to be seen.
		/// </summary>
		public void AddMenu(MenuItem mi, params string[] subitems)
		{
			TopItems.Add(mi);
			foreach (string s in subitems)
			{
				string t = s;
				bool check = false;
				if (t.IndexOf("*") == 0)
				{
					t = t.Substring(1);
					check = true;
				}
				string[] tmp = t.Split('|');
				if (tmp.Length == 1) tmp = new string[] { t, "#" };
				MenuItem tmi = new MenuItem(tmp[0], tmp[1]);
				tmi.Checked = check;
				mi.SubItems.Add(tmi);
			}
		}

		/// <summary>
		/// Parses sub-items exactly like the overload above, but builds the top item from menutext
		/// and href, so a leading '&gt;' in menutext makes it right-aligned.
		/// </summary>
		public void AddMenu(string menutext, string href, params string[] subitems)
		{
			MenuItem mi = new MenuItem(menutext, href);
			TopItems.Add(mi);
			foreach (string s in subitems)
			{
				string t = s;
				bool check = false;
				if (t.IndexOf("*") == 0)
				{
					t = t.Substring(1);
					check = true;
				}
				string[] tmp = t.Split('|');
				if (tmp.Length == 1) tmp = new string[] { t, "#" };
				MenuItem tmi = new MenuItem(tmp[0], tmp[1]);
				tmi.Checked = check;
				mi.SubItems.Add(tmi);
			}
		}



		/// <summary>
		/// Each top item gets a hidden, absolutely positioned dropdown div with ID tmi1, tmi2 and
		/// so on, in TopItems order. sb collects the statements that become the body of clearMenu.
		/// </summary>
		public Element GetHTMLElement()
		{
			Div mcontainer = new Div(null);
			mcontainer.Style.width_pct(100);
			mcontainer.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            mcontainer.Style.height_len("20px");
            mcontainer.attrID = "MainMenuContainer";
			StringBuilder sb = new StringBuilder();
			int idcounter = 1;
			foreach (MenuItem mi in TopItems)
			{
				Div dvFloat = new Div(mcontainer);
				dvFloat.Style.paddingright_len("5px");
                dvFloat.Style.lineheight_len("20px");
	            if (mi.RightAlign)
	            {
	                dvFloat.Style.float_right();
	            }
	            else
	            {
                    dvFloat.Style.float_left();
	            }

				Div dvMenu = new Div(dvFloat);
				// The FILTER property is the legacy Internet Explorer drop-shadow filter.
				dvMenu.Style.SetProperty("FILTER", "progid:DXImageTransform.Microsoft.Shadow(direction=135,color=#bbbbbb,strength=2); ");
				dvMenu.Style.position_absolute();
				dvMenu.Style.border_solid_1px("Gray");
				dvMenu.Style.backgroundColor_rgb("#ffffff");
				dvMenu.attrID = "tmi" + idcounter;
				dvMenu.Style.maxwidth_len("250px");
				dvMenu.Style.minwidth_len("100px");
				dvMenu.Style.display_none();
				dvMenu.Style.paddingleft_len("5px");
				dvMenu.Style.paddingright_len("5px");
				dvMenu.Style.paddingtop_len("5px");
				dvMenu.Style.paddingbottom_len("5px");
				dvMenu.Style.zindex_integer(500);
				sb.Append("document.getElementById('" + dvMenu.ID + "').style.display = 'none';\r\n");				
				foreach (MenuItem mnuit in mi.SubItems)
				{
					// A sub-item whose text is exactly "-" becomes a 1px grey separator line
					// instead of an entry.
					if (mnuit.Text == "-")
					{
						Element lin = new Div(dvMenu);
						lin.Style.height_len("1px");
						lin.Style.lineheight_len("1px");
						lin.Style.width_len("200px");
						lin.Style.backgroundColor_rgb("#eeeeee");
						lin.Style.marginleft_len("10px");
					}
					else
					{
						Div tmp = new Div(dvMenu);
						tmp.Style.width_len("150px");
						tmp.Style.overflow_hidden();
						tmp.Style.SetProperty("text-overflow", "ellipsis");
						tmp.Style.SetProperty("white-space", "noWrap");
						Div tmp2 = new Div(tmp);
						tmp2.Style.overflow_hidden();
						tmp2.Style.SetProperty("text-overflow", "ellipsis");
						tmp2.Style.SetProperty("white-space", "noWrap");
		
						Div dvcheck = new Div(tmp2);
						dvcheck.Style.width_len("10px");
						dvcheck.Style.float_left();
						Image imCheck = new Image(dvcheck, "images/checkm.png");
						imCheck.SetAttribute("MenuImageName", mnuit.Text);
						imCheck.SetAttribute("IsMenuUImage", true);
						// The image ID is built from the item text, so two sub-items with the same
						// text get the same ID; the image stays hidden unless the item was marked
						// with '*'.
						imCheck.attrID = "MenuImage_" + mnuit.Text;
						sb.Append("MenuCheckImages.push('" + imCheck.ID + "');\r\n");
						if (mnuit.Checked == false)
						{
							imCheck.Style.display_none();
						}
						Anchor mnui = new Anchor(tmp2, mnuit.Text, mnuit.HREF);
						
	                    mnui.SetAttribute("hideFocus", "hideFocus");
		
	                    // Entries with the "#" placeholder link are marked disabled and get no
	                    // hover highlighting.
	                    if (mnuit.HREF == "#")
	                    {
                            mnui.SetAttribute("disabled", "true");
		                }
						
						else
						{
							mnui.evtMouseOutAndBlur = "this.parentNode.style.backgroundColor = 'White'; this.style.color = 'Black';";
							mnui.evtMouseOverAndFocus = "this.parentNode.style.backgroundColor = '#9CB6De'; this.style.color = 'White';";
						}
					}
				}
				// Three renderings: a non-empty HREF gives a plain link, and nothing here wires
				// its dropdown to showMenu. A right-aligned item without a link becomes an
				// image-backed dropdown button with a user icon. Anything else becomes a clickable
				// span that opens its dropdown.
				if (mi.HREF != "")
				{
					dvFloat.AddNonBreakingSpace();
					Anchor mlink = new Anchor(dvFloat, mi.Text, mi.HREF);
				}
                else if (mi.RightAlign)
                {
                    Element leftImage = new Image(dvFloat, "images/smalluser.png");
                    leftImage.Style.float_left();
                    leftImage.Style.paddingtop_len("2px");
                    Div centerDiv = new Div(dvFloat);
		            centerDiv.Style.float_left();
		            centerDiv.Style.cursor_pointer();
		            centerDiv.Style.height_len("20px");
		            centerDiv.evtOnMouseOver = "OnTopMenuItemOver(this)";
                    centerDiv.evtOnMouseOut = "OnTopMenuItemOut(this)";
                    // A click runs the button's own handler and then opens this item's dropdown.
                    centerDiv.evtOnClick = "OnTopMenuItemOnClick(this);" + "showMenu('" + dvMenu.ID + "');";

                    // Four divs, each floated left with its own background image, form the button:
                    // left cap, text, dropdown arrow and right cap.
                    Element octdLeft = new Div(centerDiv);
                    octdLeft.Style.float_left();
                    octdLeft.Style.lineheight_len("20px");
                    octdLeft.attrClass = "TopLevelMenuButton";
                    octdLeft.Style.width_len("4px");
                    octdLeft.Style.backgroundImage_URL("images/btnLeft20.png");

                    Element octdCenter = new Div(centerDiv);
                    octdCenter.Style.float_left();
                    octdCenter.Style.lineheight_len("20px");
                    octdCenter.attrClass = "TopLevelMenuButton";
                    octdCenter.Style.backgroundImage_URL("images/btnMiddle20.png");
                    octdCenter.AddInternalText(mi.Text, false);

                    Element octdRight = new Div(centerDiv);
                    octdRight.Style.float_left();
                    octdRight.Style.lineheight_len("20px");
                    octdRight.attrClass = "TopLevelMenuButton";
                    octdRight.Style.width_len("10px");
                    octdRight.Style.backgroundImage_URL("images/btnDropDown20.png");
                    octdRight.AddNonBreakingSpace();

                    Element octdRight2 = new Div(centerDiv);
                    octdRight2.Style.float_left();
                    octdRight2.Style.lineheight_len("20px");
                    octdRight2.attrClass = "TopLevelMenuButton";
                    octdRight2.Style.width_len("4px");
                    octdRight2.Style.backgroundImage_URL("images/btnRight20.png");

                }
				else
				{
                    dvFloat.AddNonBreakingSpace();
					Span dvspan = new Span(dvFloat);
					dvspan.Style.cursor_pointer();
					dvspan.evtOnClick = "javascript:showMenu('" + dvMenu.ID + "');";
					Element elp = new Span(dvspan);
					elp.AddInternalText(mi.Text);
				}
				idcounter++;
			}
      
					
			Script scr = new Script(mcontainer);
			scr.AddInternalText("var MenuCheckImages = new Array();\r\n");
			// showMenu first hides every dropdown, then places the chosen one 16px below its
			// parent. If it would start within 150px of the right edge it is pulled back and fixed
			// at 150px wide, so a parent at X 900 in a 1000px window gives left 850. A dropdown
			// with no child nodes stays hidden.
			scr.AddInternalText("function showMenu(mnuid) { clearMenu(); var mnu = document.getElementById(mnuid); var pt = GetLocationOfElement(mnu.parentElement); if (pt.X > document.documentElement.clientWidth - 150) {pt.X = document.documentElement.clientWidth - 150; mnu.style.width = '150px';} mnu.style.left =pt.X + 'px'; mnu.style.top = (pt.Y + 16) + 'px'; if (mnu.childNodes.length > 0) mnu.style.display = 'block'; }\r\n");
			// sb holds both the hide statements and the MenuCheckImages.push calls, so both run
			// each time clearMenu is called.
			scr.AddInternalText("function clearMenu() {\r\n" + sb.ToString() + "}\r\n");
			// attachEvent is the Internet Explorer event API; it hooks clearMenu to every mouseup
			// on the document, so a click elsewhere closes an open dropdown.
			scr.AddInternalText("document.attachEvent('onmouseup',clearMenu);\r\n");
			return mcontainer;
		}
	}
}
