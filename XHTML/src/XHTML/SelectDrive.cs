/*
 * Builds a master select, a slave select and a script so that choosing a master value refills the
 * slave list. The constructor groups the FullSelection rows by DriverValue in first-seen order and
 * adds one master option per distinct driver. It then writes a function that picks that driver's
 * slave values and texts into arr1 and arr2, clears the slave select and recreates its options.
 * The script hooks this to the master's onchange by id as soon as it runs, so the master must
 * already be in the page.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace XHTML
{
	/// <summary>
	/// This class sets up a select drop-down that controls another
	/// select box.  On changing the value of the 'driver', the 
	/// slave values are rebuilt using the options that exist within
	/// the master select selection.
	/// 
	/// This script assumes the use of modern browsers, e.g.
	/// browsers that implement the DOM.
	/// </summary>
	public class SelectDrive 
	{
        /// <summary>
        /// One row of the mapping; rows sharing a DriverValue give that master option several slave
        /// options, in row order.
        /// </summary>
        public class FullSelection
        {
            public string DriverValue;
            public string DriverDisplay;
            public string SlaveValue;
            public string SlaveDisplay;

            public FullSelection(string drivervalue, string driverdisplay, string slavevalue, string slavedisplay)
            {
                this.DriverValue = drivervalue;
                this.DriverDisplay = driverdisplay;
                this.SlaveValue = slavevalue;
                this.SlaveDisplay = slavedisplay;
            }
        }

		public Select MasterSelect;
		public Select SlaveSelect;
		public Script Script;

		public SelectDrive (string masterid, string slaveid, List<FullSelection> sel)
		{
			this.MasterSelect = new Select(null, masterid);
			this.SlaveSelect = new Select(null, slaveid);
			this.Script = new Script(null);

			// stor maps each driver value to its "value\tdisplay" strings; keys keeps first-seen
			// order, which the Hashtable does not.
			Hashtable stor = new Hashtable();
			ArrayList keys = new ArrayList();

			foreach (FullSelection s in sel)
			{
				// A repeated driver value adds no second master option, and its later
				// DriverDisplay is ignored.
				if (!stor.ContainsKey(s.DriverValue))
				{
					stor.Add(s.DriverValue, new ArrayList());
					Option opt = new Option(null, "", s.DriverValue, s.DriverDisplay);
					this.MasterSelect.AddElement(opt);
					keys.Add(s.DriverValue);
				}
				ArrayList master = (ArrayList)stor[s.DriverValue];
				master.Add(s.SlaveValue + "\t" + s.SlaveDisplay);
			}

			StringBuilder sb = new StringBuilder();
			sb.Append("document.getElementById('" + masterid + "').onchange = function() {change" +slaveid + "(document.getElementById('" + masterid + "').value);};\r\n");
			sb.Append("function change" + slaveid + "(curval) {\r\n");
			sb.Append("var arr1 = new Array();\r\n");
			sb.Append("var arr2 = new Array();\r\n");

			foreach (string drv in keys)
			{
				ArrayList slv = (ArrayList)stor[drv];
				int inix = 0;

				// One if block on the driver is written per slave entry, each assigning that
				// driver's full arrays; inix makes only the first of them a plain if.
				foreach (string dta in slv)
				{
					sb.Append((inix == 0) ? "": "else ");
					// Single quotes are backslash-escaped to stay inside the quoted script
					// literals, so it's becomes 'it\'s'.
					sb.Append("if (curval == '" + drv.Replace("'", "\\'") + "')\r\n{\r\n");
					StringBuilder sb1 = new StringBuilder();
					StringBuilder sb2 = new StringBuilder();
					for (int i=0; i<slv.Count; i++)
					{
						string[] sd = slv[i].ToString().Split('\t');
						if (i > 0)
						{
							sb1.Append(",");
							sb2.Append(",");
						}
						sb1.Append("'" + sd[0].Replace("'", "\\'") + "'");
						sb2.Append("'" + sd[1].Replace("'", "\\'") + "'");
					}
					sb.Append("arr1 = new Array(" + sb1.ToString() + ");\r\n");
					sb.Append("arr2 = new Array(" + sb2.ToString() + ");\r\n");
					sb.Append("}\r\n");
					inix++;
				}
			}

			sb.Append("\r\n");

			sb.Append("var sel = document.getElementById('" + this.SlaveSelect.ID + "');\r\n");
			// If no branch matched, arr1 stays empty and the slave list is left with no options.
			sb.Append("while (sel.options.length > 0)\r\n{\r\nsel.removeChild(sel.options[0]);\r\n}\r\n");
			sb.Append("for (i = 0; i < arr1.length; i++)\r\n{\r\n sv = arr1[i];\r\nsd = arr2[i];\r\nvar opt = document.createElement('option');\r\n");
			sb.Append("opt.setAttribute('value', sv);\r\nvar mn = document.createTextNode(arr2[i]);\r\nopt.appendChild(mn);\r\nsel.appendChild(opt);\r\n}\r\n}\r\n");

			this.Script.AddInternalText(sb.ToString());

		}
	}
}
