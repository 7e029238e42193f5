/*
 * Builds the client-side script that creates a JavaScript ButtonGroup object from parallel arrays
 * of button texts, actions and optional ids. SetButtonText must run before SetButtonAction,
 * because it allocates ButtonEnabled with every entry false. SetButtonAction then enables each
 * button whose action is not empty. GetScript writes the arrays as JavaScript literals and calls
 * Create on the element with the given id; it needs both texts and actions to have been set.
 */
using System;
using System.Text;
using XHTML;
using Translation;

namespace XHTML.JSControl
{
    /// <summary>
    /// Summary description for ButtonGroup.
    /// </summary>
    public class ButtonGroup
    {
        private string[] _buttonText;
        private string[] _buttonAction;
        private string[] _buttonIds;

        public bool[] ButtonEnabled = null;

        public int AcceptButtonIndex = -1;
        public int CancelButtonIndex = -1;

        private readonly string _name = "";

        public bool DeactivateAll = false;


        /// <summary>
        /// Initializes a new instance of the <see cref="ButtonGroup"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public ButtonGroup(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Sets the button ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        public void SetButtonIds(params string[] ids)
        {
            _buttonIds = ids;
        }

        /// <summary>
        /// Sets the button text.
        /// </summary>
        /// <param name="text">The text.</param>
        public void SetButtonText(params string[] text)
        {
            _buttonText = text;
            ButtonEnabled = new bool[text.Length];

            for(int i = 0; i < ButtonEnabled.Length; ++i)
            {
                ButtonEnabled[i] = false;
            }
        }

        /// <summary>
        /// Sets the button action.
        /// </summary>
        /// <param name="action">The action.</param>
        public void SetButtonAction(params string[] action)
        {
            _buttonAction = action;

            // Actions index ButtonEnabled by position, so passing more actions than texts throws
            // IndexOutOfRangeException.
            for(int i = 0; i < _buttonAction.Length; ++i)
            {
                if(_buttonAction[i] != "")
                {
                    ButtonEnabled[i] = true;
                }
            }
        }

        /// <summary>
        /// Gets the script.
        /// </summary>
        /// <param name="parentid">The parentid.</param>
        /// <returns></returns>
		public Script GetScript(string parentid)
		{
			Script s = new Script(null);
		    
            StringBuilder sb = new StringBuilder();
            // The script variable gets a "Button" suffix; for example, name "save" yields var
            // saveButton = new ButtonGroup('save').
            string name = _name + "Button";

            sb.Append("\r\nvar " + name + " = new ButtonGroup('" + _name + "');\r\n");

            // Ids are optional; when they are unset, no ButtonIds assignment is written.
            if (_buttonIds != null)
            {
                sb.Append(name + ".ButtonIds = [");

                for (int i = 0; i < _buttonIds.Length; ++i)
                {
                    if (i > 0)
                    {
                        sb.Append(",");
                    }

                    sb.Append("'" + _buttonIds[i] + "'");
                }

                sb.Append("];\r\n");
            }

            sb.Append(name + ".ButtonText = [");

            for(int i = 0; i < _buttonText.Length; ++i)
            {
                if(i > 0)
                {
                    sb.Append(",");
                }

                // Button texts are translated, which writes quotes as unicode escapes; like
                // actions, any other backslash is escaped.
                sb.Append("'" + System.Text.RegularExpressions.Regex.Replace((string)(Translation.strx)_buttonText[i], @"\\(?!u[0-9a-fA-F]{4})", @"\\") + "'");
            }

            sb.Append("];\r\n");

            // Both indexes are written as they are; -1 is the value when the caller sets none.
            sb.Append(name + ".AcceptButtonIndex = " + AcceptButtonIndex + ";\r\n");
            sb.Append(name + ".CancelButtonIndex = " + CancelButtonIndex + ";\r\n");

            sb.Append(name + ".ButtonAction = [");

            for (int i = 0; i < _buttonAction.Length; ++i)
            {
                if (i > 0)
                {
                    sb.Append(",");
                }

                sb.Append("'" + _buttonAction[i].Replace("\\", "\\\\").Replace("'", "\\u0027") + "'");
            }

            sb.Append("];\r\n");
            
            sb.Append(name + ".ButtonEnabled = [");

            // Loops over the action count, not the text count, so the emitted ButtonEnabled array
            // lines up with ButtonAction.
            for (int i = 0; i < _buttonAction.Length; ++i)
            {
                if (i > 0)
                {
                    sb.Append(",");
                }

                sb.Append(ButtonEnabled[i].ToString().ToLower());
            }

            sb.Append("];\r\n");


            // Create runs only after every array has been assigned, and DeactivateAll is emitted
            // after Create so it acts on the created buttons.
            sb.Append(name + ".Create(document.getElementById('" + parentid + "'));\r\n");

            if (DeactivateAll)
            {
                sb.Append(name + ".DeactivateAll();\r\n");
            }

            s.AddInternalText(sb.ToString());

            return s;
		}
	}
}
