/*
 * Serves as the base for focusable data-entry controls: it records which key ended editing and
 * reports it through a LostFocus event, forwards navigation key codes to per-key events, and reads
 * a dotted property path off a bound object by reflection before formatting the value found.
 * GetRecursiveItemValue stores the last resolved property in a shared field, and
 * GetFormattedColumn reads that field to choose a conversion, so formatting depends on a preceding
 * lookup that found a property. Exit keys default to one Enter code, and subclasses record the key
 * that actually ended input through InternalExitKey.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Design;

namespace JalteNo.Controls
{
    //-------------------
    //- Data entry Base -
    //-------------------

    public abstract class TDataEntryBase : TControlBase

    {

        public delegate void UpPressed(object sender, EventArgs e);
        public delegate void DownPressed(object sender, EventArgs e);
        public delegate void PageUpPressed(object sender, EventArgs e);
        public delegate void PageDownPressed(object sender, EventArgs e);
        public delegate void HomePressed(object sender, EventArgs e);
        public delegate void EndPressed(object sender, EventArgs e);

        public class LostFocusEventArgs : EventArgs
        {
            public TKEYS keys;
            public TDataEntryBase control = null;
            public LostFocusEventArgs(TDataEntryBase control, TKEYS k)
            {
                this.control = control;
                this.keys = k;
            }
        }
        public delegate void LostFocus(object sender, LostFocusEventArgs e);

        // LostFocus event
        public event LostFocus OnLostFocus;
        public void RaiseLostFocus()
        {
            // Fires only when a handler is attached and a nonzero exit key was recorded; the int
            // becomes TKEYS by parsing its decimal string, and the sender is null, so handlers get
            // the control from the event args.
            if (OnLostFocus != null && this.ExitKey != 0)
                OnLostFocus(null, new LostFocusEventArgs(this, (TKEYS)Enum.Parse(typeof(TKEYS), (this.ExitKey).ToString())));
        }
        protected Delegate[] GetLostFocusDelegates()
        {
            // With no handler attached the event field is null, so this is meant for use once at
            // least one handler exists.
            return (Delegate[])OnLostFocus.GetInvocationList();
        }

        // Virtual Mapped - and formatted field
        PropertyInfo currentProperty = null;
        protected object GetRecursiveItemValue(string mappingName, object item)
        {
            if (item == null) return null;
            
            string prop = mappingName;

            // For "Customer.Address.City" this call reads Customer and recurses with
            // "Address.City", so three calls resolve the path; a null intermediate value or an
            // unknown name yields null.
            int pos = mappingName.IndexOf(".");
            if (pos >= 0)
            {
                prop = mappingName.Substring(0, pos);
                mappingName = mappingName.Substring(pos+1);
            }
            else
                mappingName = "";

            // Overwritten at every level, so after a full lookup it holds the property of the last
            // segment, or null if a segment was not found.
            currentProperty = item.GetType().GetProperty(prop);

            if (currentProperty == null) return null;

            object value = currentProperty.GetValue(item, null);
            
            if (mappingName.Length == 0)
                return value;
            else
                return GetRecursiveItemValue(mappingName, value);

        }

        protected string GetFormattedColumn(object item, string format)
        {
            if (item == null)
                return "";
            // Int32.MinValue and DateTime.MinValue act as empty markers and show as "", whether or
            // not a format is given.
            if (currentProperty.PropertyType.ToString() == "System.Int32" && (int)item == int.MinValue)
                return "";
            else if (currentProperty.PropertyType.ToString() == "System.DateTime" && (DateTime)item == DateTime.MinValue)
                return "";
                
            if (format.Length == 0)
                return item.ToString();

            // Only string, int, float and DateTime accept a format string, and for strings it is
            // ignored; for example an int 42 with "D4" gives "0042", while any other type throws
            // once a format is given.
            switch (currentProperty.PropertyType.ToString())
            {
                case "System.String": return (item).ToString();
                case "System.Int32": return ((int)item).ToString(format);
                case "System.Single": return ((float)item).ToString(format);
                case "System.DateTime": return ((DateTime)item).ToString(format);
                default: throw new InvalidOperationException("Property has invalid type!");
            }
        }

        public event UpPressed OnUpPressed;
        public event DownPressed OnDownPressed;
        public event PageUpPressed OnPageUpPressed;
        public event PageDownPressed OnPageDownPressed;
        public event HomePressed OnHomePressed;
        public event EndPressed OnEndPressed;

        /// <summary>
        /// Each comparison is independent against the KEY navigation codes, and handlers receive
        /// null for both sender and args.
        /// </summary>
        public void RaiseBaseEvents(int keycode)
        {
            if (keycode == (int)KEY.FIREFOX_Up && OnUpPressed != null) OnUpPressed(null, null);
            if (keycode == (int)KEY.FIREFOX_Down && OnDownPressed != null) OnDownPressed(null, null);
            if (keycode == (int)KEY.FIREFOX_PageUp && OnPageUpPressed != null) OnPageUpPressed(null, null);
            if (keycode == (int)KEY.FIREFOX_PageDown && OnPageDownPressed != null) OnPageDownPressed(null, null);
            if (keycode == (int)KEY.FIREFOX_Home && OnHomePressed != null) OnHomePressed(null, null);
            if (keycode == (int)KEY.FIREFOX_End && OnEndPressed != null) OnEndPressed(null, null);
        }

        // Exit Keys and Enums
        private class Property
        {
            public int ExitKey = 0;
            /// <summary>
            /// By default only Enter ends input.
            /// </summary>
            public int[] ExitKeys = new int[] { (int)KEY.FIREFOX_Enter };
        }
        private Property property = new Property();
        public int ExitKey
        {
            get { return property.ExitKey; }
        }
        public int[] ExitKeys
        {
            get { return property.ExitKeys; }
            set { property.ExitKeys = value; }
        }
        protected int InternalExitKey
        {
            get { return property.ExitKey; }
            set { property.ExitKey = value; }
        }
        public virtual void AddExitKey(int keyCode)
        {
            int[] a = ExitKeys;
            // The array is passed by ref and written back through the setter, so the stored list
            // takes the updated array.
            AddItemToArray(ref a, keyCode);
            ExitKeys = a;
        }
        protected bool IsExitKey(int keyCode)
        {
            // A linear scan, so a code listed twice still just matches.
            foreach (int i in ExitKeys)
                if (i == keyCode) return true;
            return false;
        }


        public TDataEntryBase() { }
        public TDataEntryBase(string id)
            : base(id)
        {
            // Only this constructor marks the control focusable; the parameterless one leaves the
            // base default.
            this.CanFocus = true;
        }


    }


}
