/*
 * Wraps a physical-model colorant data object and exposes it as a child of a ProductPhysicalModel.
 * Name, TypeName, Type, Density and PigmentCode are read and written on the shared ProductColorant
 * behind the data object. LowerBound and UpperBound belong to this model's data object. Writes to
 * the bounds clamp the value to [0, 1] and keep lower ≤ upper.
 */
using System;
using System.Data.SqlClient;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;

namespace BRAMENEX.LANTALIA.Standards
{
	public class ProductPhysicalModelColorant: BusinessEntityObjectWrapper
	{
		public new ProductPhysicalModel Parent
		{
			get
			{
				return (ProductPhysicalModel)base.Parent;
			}
		}

		internal ProductPhysicalModelColorant(DataObjects.PhysicalModelColorant colorant): base(colorant)
		{
		}

		protected internal override BusinessEntityObjectList GetWrappedBEOList()
		{
			// The wrapped entity's list is the Colorants list of the parent model's own parent,
			// not a list held by the model.
			return (BusinessEntityObjectList)Parent.Parent.Colorants;
		}

		public override string ToString()
		{
			return this.WrappedColorant.ToString();
		}

		public void Delete()
		{
			InternalDelete();
		}

		private DataObjects.PhysicalModelColorant colorant
		{
			get
			{
				return (DataObjects.PhysicalModelColorant)dataObject;
			}
		}

		/// <summary>
		/// Edits made through this property change the wrapped ProductColorant, not this
		/// model-specific data object.
		/// </summary>
		protected ProductColorant WrappedColorant
		{
			get
			{
				return (ProductColorant)((DataObjects.PhysicalModelColorant)dataObject).WrappedBE;
			}
		}
		
		public ProductColorantGeometryList Geometries
		{
			get
			{
				return (ProductColorantGeometryList)GetChildList(typeof(ProductColorantGeometryList),typeof(DataObjects.ColorantGeometry));
			}
		}

		public string Name
		{
			get
			{
				return this.WrappedColorant.Name;
			}
			set
			{
				this.WrappedColorant.Name = value;
			}
		}

		public string TypeName 
		{
			get 
			{
				return WrappedColorant.TypeName;
			}
			set
			{
				WrappedColorant.TypeName = value;
			}
		}

		public ProductColorant.Types Type
		{
			get 
			{
				return WrappedColorant.Type;
			}
			set
			{
				WrappedColorant.Type = value;
			}
		}

		/// <summary>
		/// The value is clamped to [0, 1], and nothing happens if it is unchanged. A lower bound
		/// above the current upper bound pulls the upper bound up with it. For example, bounds
		/// 0.2–0.5 with LowerBound set to 0.7 become 0.7–0.7.
		/// </summary>
		public double LowerBound
		{
			get
			{
				return colorant.LowerBound;
			}
			set
			{
				if (value < 0)
				{
					value = 0;
				}
				else if (value > 1)
				{
					value = 1;
				}
				if (colorant.LowerBound != value)
				{
					colorant.LowerBound = value;
					if (value > colorant.UpperBound)
					{
						colorant.UpperBound = value;
					}
					SetModified(false);
				}
			}
		}

		/// <summary>
		/// The same clamping applies here, and a new upper bound below the lower bound pulls the
		/// lower bound down. For example, 1.4 is stored as 1, and UpperBound set to 0.1 with lower
		/// 0.3 gives 0.1–0.1.
		/// </summary>
		public double UpperBound
		{
			get
			{
				return colorant.UpperBound;
			}
			set
			{
				if (value < 0)
				{
					value = 0;
				}
				else if (value > 1)
				{
					value = 1;
				}
				if (colorant.UpperBound != value)
				{
					colorant.UpperBound = value;
					if (value < colorant.LowerBound)
					{
						colorant.LowerBound = value;
					}
					SetModified(false);
				}
			}
		}

		public double Density
		{
			get
			{
				return WrappedColorant.Density;
			}
			set
			{
				WrappedColorant.Density = value;
			}
		}

		public string PigmentCode
		{
			get
			{
				return WrappedColorant.PigmentCode;
			}
			set
			{
				WrappedColorant.PigmentCode = value;
			}
		}
	}
}
