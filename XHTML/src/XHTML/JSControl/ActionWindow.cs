using System;
using System.Collections.Generic;

using XHTML;
using XHTML.Scripts;
using Translation;

namespace XHTML.JSControl
{
    /// <summary>
    /// Summary description for ActionWindow.
    /// </summary>
    public class ActionWindow
    {
        public string Title;
        public string Name;
	
        public List<ActionWindowItem> Items = new List<ActionWindowItem>();
        public List<ActionWindowState> States = new List<ActionWindowState>();

        public class ActionWindowState
        {
            public string StateName;
            /// <summary>
            /// Flag i applies to item i in the order of Items. Items past the end of the array are
            /// not touched by the state function.
            /// </summary>
            public bool[] awiStates = null;

            public string Extra = "";

            /// <summary>
            /// Initializes a new instance of the <see cref="ActionWindowState"/> class.
            /// </summary>
            /// <param name="statename">The statename.</param>
            /// <param name="awiStates">The awi states.</param>
            public ActionWindowState(string statename, params bool[] awiStates)
            {
                StateName = statename;
                this.awiStates = awiStates;
            }

            /// <summary>
            /// To the function.
            /// </summary>
            /// <param name="ownerName">Name of the owner.</param>
            /// <returns></returns>
            public string ToFunction(string ownerName)
            {
                ScriptBuilder s = new ScriptBuilder();
                // Defines owner.StateName as a function that shows or hides each indexed item,
                // then runs the Extra script.
                s.Append( ownerName + "." + StateName + " = function() {");
                
                for(int i = 0; i < awiStates.Length; ++i)
                {
                    s.Append(ownerName + ".IndexGetActionItem(" + i + ")."  +(awiStates[i] ? "Show();" : "Hide();"));
                }


                s.Append(Extra);

                s.Append("}");

                return s.ToString();
            }
        }

        /// <summary>
        /// Summary description for ActionWindowItem.
        /// </summary>
        public class ActionWindowItem
        {
            public string Name;
            public string Text;
            public string Image;
            public string JSAction;
            public bool IsVisible = true;
            public bool IsHeading = false;
            public bool NeverShow = false;
            public bool UseButton = true;
            public bool Forbidden = false;

            /// <summary>
            /// Initializes a new instance of the <see cref="ActionWindowItem"/> class.
            /// </summary>
            /// <param name="name">The name.</param>
            /// <param name="text">The text.</param>
            /// <param name="image">The image.</param>
            /// <param name="jsaction">The jsaction.</param>
            public ActionWindowItem(string name, string text, string image, string jsaction)
            {
                Name = name;
                Text = text;
                Image = image;
                JSAction = jsaction;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ActionWindowItem"/> class.
            /// </summary>
            /// <param name="name">The name.</param>
            /// <param name="text">The text.</param>
            /// <param name="image">The image.</param>
            /// <param name="jsaction">The jsaction.</param>
            /// <param name="usebutton">if set to <c>true</c> [usebutton].</param>
            public ActionWindowItem(string name, string text, string image, string jsaction,bool usebutton)
            {
                UseButton = usebutton;
                Name = name;
                Text = text;
                Image = image;
                JSAction = jsaction;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ActionWindowItem"/> class.
            /// </summary>
            /// <param name="name">The name.</param>
            /// <param name="text">The text.</param>
            /// <param name="image">The image.</param>
            /// <param name="jsaction">The jsaction.</param>
            /// <param name="usebutton">if set to <c>true</c> [usebutton].</param>
            /// <param name="aw">The aw.</param>
            public ActionWindowItem(string name, string text, string image, string jsaction,bool usebutton,ActionWindow aw)
            {
                Name = name;
                Text = text;
                Image = image;
                // An empty action is replaced with an alert, whose quotes are already
                // backslash-escaped.
                if(jsaction == "")
                {
                    jsaction = "alert(\\'Not Implemented\\');";
                }
                UseButton = usebutton;
                JSAction = jsaction;
                // These constructors register the item with the window themselves, so adding it to
                // Items again would list it twice.
                aw.Items.Add(this);
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ActionWindowItem"/> class.
            /// </summary>
            /// <param name="name">The name.</param>
            /// <param name="text">The text.</param>
            /// <param name="image">The image.</param>
            /// <param name="jsaction">The jsaction.</param>
            /// <param name="isHeading">if set to <c>true</c> [is heading].</param>
            /// <param name="usebutton">if set to <c>true</c> [usebutton].</param>
            /// <param name="aw">The aw.</param>
            public ActionWindowItem(string name, string text, string image, string jsaction,bool isHeading,bool usebutton, ActionWindow aw)
            {
                Name = name;
                Text = text;
                Image = image;
                JSAction = jsaction;
                UseButton = usebutton;
                IsHeading = isHeading;
                aw.Items.Add(this);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionWindow"/> class.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="name">The name.</param>
        public ActionWindow(string title, string name)
		{
			Title = title;
            Name = name;
		}

        /// <summary>
        /// Gets the script.
        /// </summary>
        /// <param name="parentid">The parentid.</param>
        /// <returns></returns>
        public Script GetScript(string parentid)
        {
            return GetScript(parentid, new Script(null));
        }

        /// <summary>
        /// Gets the script.
        /// </summary>
        /// <param name="parentid">The parentid.</param>
        /// <param name="sc">The sc.</param>
        /// <returns></returns>
        public Script GetScript(string parentid,Script sc)
        {
            sc.Append("var " + Name + " = new ActionWindow('" + (string)(Translation.strx)Title + "');");
            foreach (ActionWindowItem awi in Items)
            {
                // The single awi variable is declared again for every item, and each object is
                // pushed before the next one replaces it.
                sc.Append("var awi = new ActionWindowItem(" +
                          sc.ParamBuilder(awi.Name, (string)(Translation.strx)awi.Text, awi.Image, awi.JSAction) + 
                          ");");
                
                if(awi.IsHeading)
                {
                    sc.Append("awi.IsHeading = true;");
                }

                sc.Append("awi.IsVisible = " + awi.IsVisible.ToString().ToLower() + ";");
                sc.Append("awi.NeverShow = " + awi.NeverShow.ToString().ToLower() + ";");
                sc.Append("awi.Forbidden = " + awi.Forbidden.ToString().ToLower() + ";");
                sc.Append("awi.UseButton = " + awi.UseButton.ToString().ToLower() + ";");
                
                sc.Append(Name + ".ActionItems.push(awi);");

            }

            // The panel is attached to the parent before the state functions are defined.
            sc.Append("document.getElementById('" + parentid + "').appendChild(" + Name + ".Create());");

            foreach(ActionWindowState sta in States)
            {
                sc.Append(sta.ToFunction(Name));
            }
           
            return sc;
        }
    }
}
