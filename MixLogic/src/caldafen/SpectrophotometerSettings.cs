using BaseObject;
using System;

namespace caldafen
{
	[Serializable]
	public class SpectrophotometerSettings : PropertyObject
	{
		// All members should be using the Property pattern, except to support binary serialization
		// (as opposed to xml or custom serialization). Binary serialization cannot deal with generics
		// As such, we are storing these values in a sub-object.
		[Serializable]
		private class Property
		{
			/// <summary>
			/// Empty until set.
			/// </summary>
			public string CommunicationsPort = string.Empty;
		}
		private Property property = new Property();

		public override object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListSpectrophotometerSettings; }
		}

		protected SpectrophotometerSettings() { /* nothing to do */ }
		public static SpectrophotometerSettings CreateSpectrophotometerSettings()
		{
			return new SpectrophotometerSettings();
		}

		// Begin .NET specific
		public override object this[int index]
		{
			get
			{
				// Index 0 is the port; every other index shifts down by one into the base object.
				if (index == 0) return this.CommunicationsPort;
				return base[index - 1];
			}

			set
			{
				if (index == 0) this.CommunicationsPort = Conversion.Convert.ToString(value);
				else base[index - 1] = value;
			}
		}

		public override object this[string name]
		{
			get
			{
				// The name is matched in any case.
				switch (name.ToLower())
				{
					case "communicationsport": return this.CommunicationsPort;
					default: return base[name];
				}
			}

			set
			{
				switch (name.ToLower())
				{
					case "communicationsport": this.CommunicationsPort = Conversion.Convert.ToString(value); break;
					default: base[name] = value; break;
				}
			}
		}

		public override int Count
		{
			// One own property comes before the base object's.
			get { return 1 + base.Count; }
		}
		// End .NET specific

		public virtual string CommunicationsPort
		{
			get { return this.property.CommunicationsPort; }
			set { this.property.CommunicationsPort = value; }
		}

		public override string GetName(int index)
		{
			// Keep in step with the int indexer's order.
			if (index == 0) return "CommunicationsPort";
			return base.GetName(index - 1);
		}

		// Begin .NET specific
		public static implicit operator SpectrophotometerSettings(string[] s)
		{
			SpectrophotometerSettings o = ObjectMap.ActiveMap.SpectrophotometerSettings;
			foreach (string str in s)
			{
				// Only entries with exactly one '=' are applied; others are ignored silently and
				// keys are not trimmed.
				string[] toks = str.Split('=');
				if (toks.Length == 2) o[toks[0]] = toks[1];
			}
			return (o);
		}
		// End .NET specific
	}
}
