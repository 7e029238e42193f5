using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace SELROTEC.Automatchic.OldDomain
{
	/// <summary>
	/// Summary description for MeasurementDeserializationBinder.
	/// </summary>
	public sealed class MeasurementDeserializationBinder : SerializationBinder 
	{
		/// <summary>
		/// Type names containing the older namespace are rewritten onto these classes in this
		/// assembly; other names are resolved through Type.GetType as they stand.
		/// </summary>
		public override Type BindToType( string assemblyName, string typeName )
		{
			Type ret = null;

			String executingAssembly = Assembly.GetExecutingAssembly().FullName;
			
			if(typeName.Contains("GARRAZO.Automatchic.Domain"))
				{
					// Replace acts on every occurrence, so any other "Domain" or "GARRAZO" in a
					// generic or nested name is rewritten too.
					typeName = typeName.Replace( "Domain", "OldDomain" ).Replace("GARRAZO","SELROTEC");
					ret = Type.GetType( String.Format( "{0}, {1}", typeName, executingAssembly));
				}
				else
				{
					// A null return leaves type resolution to the formatter's default.
					ret = Type.GetType( String.Format( typeName));
				}
			return ret;
		}
	}
}
