/*
 * Describes an instrument type by id and name, with an untyped list of calculation models kept as
 * the caller supplies it.
 */
using System;
using System.Collections;


namespace SELROTEC.Automatchic.OldDomain
{
	[Serializable]
	public class InstrumentType
	{
		#region variables miembro
		private int _instrumentTypeId;
		private string _typeName;
		private InstrumentType _compatibleType;
		private ArrayList _cm;
		#endregion//variables miembro

		#region constructors
		public InstrumentType()
		{}
		#endregion//constructors
		
		#region properties

		#region Id
		public int InstrumentTypeId
		{
			get
			{ 
				return _instrumentTypeId;
			}

			set
			{ 
				_instrumentTypeId = value;
			}
		}
		#endregion//Id

		#region memberVariables
		public string TypeName
		{
			get
			{ 
				// Returns an upper-cased copy using the current culture while the stored name
				// keeps its case; if the name was never set, this throws NullReferenceException.
				return _typeName.ToUpper();
			}

			set
			{ 
				_typeName = value;
			}
		}

		public ArrayList CalculationModels
		{
			get
			{
				return _cm;
			}
			set
			{
				_cm = value;
			}
		}

		#endregion //memberVariables
		#endregion//properties
	}
}
