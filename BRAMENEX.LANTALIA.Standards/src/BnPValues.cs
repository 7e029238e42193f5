using System;

// The following is to avoid problems with the build scripts. Do not change.
using DEV=BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards
{
	/// <summary>
	/// The B&amp;P values of a formulation at a specific wave length.
	/// </summary>
	public class BnPValues:BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject, BRAMENEX.LANTALIA.Standards.BaseBEOL.IRangedValue
	{
		/// <summary>
		/// Instantiates a <see cref="BnPValues"/> object.
		/// </summary>
		public BnPValues():base(new BRAMENEX.LANTALIA.Standards.DataObjects.BnPValues())
		{
		}
		/// <summary>
		/// Instantiates a <see cref="BnPValues"/> object.
		/// </summary>
		public BnPValues(int wavelength):base(new BRAMENEX.LANTALIA.Standards.DataObjects.BnPValues())
		{
			bnpValues.WaveLength=wavelength;
		}
		/// <summary>
		/// Instantiates a <see cref="BnPValues"/> object.
		/// </summary>
		public BnPValues(int wavelength, params double[] values):base(new BRAMENEX.LANTALIA.Standards.DataObjects.BnPValues())
		{
			// The length check comes before any field is set, so a wrong count leaves the new
			// object untouched; a null array throws a NullReferenceException here instead.
			if (values.Length!=5) throw new ArgumentException("There must be 5 B&P values specified", "values");
			// WaveLength has no public setter, so the constructors write it straight into the data
			// object.
			bnpValues.WaveLength=wavelength;
			B0=values[0];
			B1=values[1];
			B2=values[2];
			B3=values[3];
			B4=values[4];
		}
		/// <summary>
		/// Instantiates a <see cref="BnPValues"/> object.
		/// </summary>
		public BnPValues(int wavelength, double b0, double b1, double b2, double b3, double b4):base(new BRAMENEX.LANTALIA.Standards.DataObjects.BnPValues())
		{
			bnpValues.WaveLength=wavelength;
			B0=b0;
			B1=b1;
			B2=b2;
			B3=b3;
			B4=b4;
		}
		/// <summary>
		/// Wraps an existing data object without copying it, so changes made through this object
		/// show up in that data object.
		/// </summary>
		protected internal BnPValues(DEV.BnPValues reflectionValue):base(reflectionValue) { }

		/// <summary>
		/// Called to create a deep copy of this object.
		/// </summary>
		/// <returns>A deep copy of this business entity object.</returns>
		public new BnPValues Copy()
		{
			// The data object is copied and wrapped in a new business object; the copy gets no
			// parent from this call.
			return new BnPValues((DEV.BnPValues)bnpValues.Copy());
		}

		/// <summary>
		/// References the parent object.
		/// </summary>
		public new BnPGeometry Parent { get { return (BnPGeometry)base.Parent; } }
		internal DEV.BnPValues bnpValues { get { return (DEV.BnPValues)dataObject; } }

		/// <summary>
		/// Element is the IRangedValue key, and here it is the wave length.
		/// </summary>
		public int Element { get { return WaveLength; } }
		/// <summary>
		/// Gets the wave length value.
		/// </summary>
		public int WaveLength { get { return bnpValues.WaveLength; } }
		/// <summary>
		/// Gets/Sets the B0 value.
		/// </summary>
		public double B0 
		{ 
			get { return bnpValues.B0; } 
			// The object is marked modified only when the value really changes, and before the new
			// value is written; the false argument differs from the true used for instrument names
			// and geometry angles.
			set { if (bnpValues.B0!=value) { SetModified(false); bnpValues.B0=value; } } 
		}
		/// <summary>
		/// Gets/Sets the B1 value.
		/// </summary>
		public double B1
		{ 
			get { return bnpValues.B1; } 
			set { if (bnpValues.B1!=value) { SetModified(false); bnpValues.B1=value; } } 
		}
		/// <summary>
		/// Gets/Sets the B2 value.
		/// </summary>
		public double B2
		{ 
			get { return bnpValues.B2; } 
			set { if (bnpValues.B2!=value) { SetModified(false); bnpValues.B2=value; } } 
		}
		/// <summary>
		/// Gets/Sets the B3 value.
		/// </summary>
		public double B3
		{ 
			get { return bnpValues.B3; } 
			set { if (bnpValues.B3!=value) { SetModified(false); bnpValues.B3=value; } } 
		}
		/// <summary>
		/// Gets/Sets the B4 value.
		/// </summary>
		public double B4
		{ 
			get { return bnpValues.B4; } 
			set { if (bnpValues.B4!=value) { SetModified(false); bnpValues.B4=value; } } 
		}
	}
}
