/*
 * Holds one geometry record as plain serializable data: an id, a model type id, a name, four float
 * angles or factors, a calculation model and a code. Each property reads or writes its backing
 * field directly with no checks, so unset numbers stay zero and unset references stay null.
 */
using System;

namespace SELROTEC.Automatchic.OldDomain
{
	/// <summary>
	/// Serializable lets binary serialization copy every private field by name, so the field names
	/// here are part of the stored form.
	/// </summary>
	[Serializable]
	public class Geometry
	{
		
		#region variables miembro
		private int _geometryId;
		private int _modelTypeId;
		private string _geometryName;
		private float _illuminantAngle;
		private float _observerAngle;
		private float _azimuthAngle;
		private float _resultingAngle;
		private float _diffusenessFactor;
		private CalculationModel _calculationModel;
		private int _code;
		#endregion//variables miembro

		#region constructors
		public Geometry()
		{}
		#endregion//constructors
		
		#region properties

		#region Id
		public int GeometryId
		{
			get
			{ 
				return _geometryId;
			}

			set
			{ 
				_geometryId = value;
			}
		}

		public int ModelTypeId
		{
			get
			{ 
				return _modelTypeId;
			}

			set
			{ 
				_modelTypeId = value;
			}
		}

		public string GeometryName
		{
			get
			{ 
				return _geometryName;
			}

			set
			{ 
				_geometryName = value;
			}
		}
		#endregion//Id

		#region memberVariables
		public float IlluminantAngle
		{
			get
			{ 
				return _illuminantAngle;
			}

			set
			{ 
				_illuminantAngle = value;
			}
		}

		public float ObserverAngle
		{
			get
			{ 
				return _observerAngle;
			}

			set
			{ 
				_observerAngle = value;
			}
		}

		public float AzimuthAngle
		{
			get
			{ 
				return _azimuthAngle;
			}

			set
			{ 
				_azimuthAngle = value;
			}
		}

		/// <summary>
		/// ReflectionComparer orders Reflection objects by this value, so changing it reorders any
		/// sort made with that comparer.
		/// </summary>
		public float ResultingAngle
		{
			get
			{ 
				return _resultingAngle;
			}

			set
			{ 
				_resultingAngle = value;
			}
		}
		
		public float DiffusenessFactor
		{
			get
			{ 
				return _diffusenessFactor;
			}

			set
			{ 
				_diffusenessFactor = value;
			}
		}

		public CalculationModel CalculationModel
		{
			get
			{
				return _calculationModel;
			}
			set
			{
				_calculationModel = value;
			}
		}

		public int Code
		{
			get
			{
				return _code;
			}
			set
			{
				_code = value;
			}
		}
		#endregion //memberVariables
		#endregion//properties
	}
}
