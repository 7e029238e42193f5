/*
 * Wraps one string name in its own type, and ToString returns that string unchanged.
 */
using System;
using System.Web;
using Conversion;
namespace XHTML {
	public class ElementName { // class for a typed element name
        public string Name = string.Empty;
        public ElementName( String name ) {
            Name = name;
        }
        public override string ToString() {
            return Name;
        }
    }
	
	}
