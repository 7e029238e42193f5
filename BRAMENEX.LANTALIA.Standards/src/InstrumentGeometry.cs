using System;

// The following is to avoid problems with the build scripts. Do not change.
using DEV=BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards
{
	/// <summary>
	/// The geometry from which an instrument reports K&amp;S values.
	/// </summary>
	public class InstrumentGeometry:BRAMENEX.LANTALIA.Standards.Construction.BusinessEntityObject
	{
		#region CTR
		/// <summary>
		/// Instantiates an <see cref="InstrumentGeometry"/> object.
		/// </summary>
		public InstrumentGeometry():base(new BRAMENEX.LANTALIA.Standards.DataObjects.InstrumentGeometry())
		{
		}
		/// <summary>
		/// Instantiates an <see cref="InstrumentGeometry"/> object.
		/// </summary>
		public InstrumentGeometry(double lightSourceAngle, double detectorAngle):this(lightSourceAngle, detectorAngle, 0.0, 0.0)
		{
		}
		/// <summary>
		/// Instantiates an <see cref="InstrumentGeometry"/> object.
		/// </summary>
		public InstrumentGeometry(double lightSourceAngle, double detectorAngle, double azimuthAngle):this(lightSourceAngle, detectorAngle, azimuthAngle, 0.0)
		{
		}
		/// <summary>
		/// Instantiates an <see cref="InstrumentGeometry"/> object.
		/// </summary>
		public InstrumentGeometry(double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor):this()
		{
			// Each value goes through its property setter, so an out-of-range argument throws
			// partway through and leaves the earlier angles already set.
			LightSourceAngle=lightSourceAngle;
			DetectorAngle=detectorAngle;
			AzimuthAngle=azimuthAngle;
			DiffusenessFactor=diffusenessFactor;
		}

		/// <summary>
		/// Used by Copy and by list code to wrap an existing data object.
		/// </summary>
		protected internal InstrumentGeometry(DEV.InstrumentGeometry dataobject):base(dataobject) { }
		#endregion CTR
		
		/// <summary>
		/// Called to create a deep copy of this object.
		/// </summary>
		/// <returns>A deep copy of this <see cref="InstrumentGeometry"/>.</returns>
		public new InstrumentGeometry Copy()
		{
			return new InstrumentGeometry((DEV.InstrumentGeometry)instrumentGeometry.Copy());
		}

		/// <summary>
		/// Called to delete the specified instrument geometry.
		/// </summary>
		public new void Delete()
		{
			InternalDelete();
		}

		/// <summary>
		/// The text comes from the data object, so it is the same whichever wrapper is used.
		/// </summary>
		public override string ToString()
		{
			return dataObject.ToString();
		}

		/// <summary>
		/// References the parent instrument.
		/// </summary>
		public new Instrument Parent { get { return (Instrument)base.Parent; } }
		internal DEV.InstrumentGeometry instrumentGeometry { get { return (DEV.InstrumentGeometry)dataObject; } }

		/// <summary>
		/// Gets/sets the source angle.
		/// </summary>
		public double LightSourceAngle
		{
			get { return instrumentGeometry.LightSourceAngle; }
			set 
			{
				if (instrumentGeometry.LightSourceAngle!=value) 
				{ 
					// The range is only checked when the value changes, so a stored value outside
					// the range, such as one loaded from the database, can be written back
					// unchanged.
					if (value<0.0 || value>90.0) throw new ArgumentOutOfRangeException("LightSourceAngle", value, "Light source angle must be within [0, 90]");
					SetModified(true);
					instrumentGeometry.LightSourceAngle=value;
				} 
			}
		}
		/// <summary>
		/// Gets/sets the detector angle.
		/// </summary>
		public double DetectorAngle
		{
			get { return instrumentGeometry.DetectorAngle; }
			set
			{
				if (instrumentGeometry.DetectorAngle!=value) 
				{
					// Detector and azimuth angles may be negative; only the light source angle is
					// limited to [0, 90].
					if (value<-90.0 || value>90.0) throw new ArgumentOutOfRangeException("DetectorAngle", value, "Detector angle must be within [-90, 90]");
					SetModified(true);
					instrumentGeometry.DetectorAngle=value;
				}
			}
		}
		/// <summary>
		/// Gets the resulting view angle.
		/// </summary>
		public double ResultingAngle { get { return instrumentGeometry.LightSourceAngle+instrumentGeometry.DetectorAngle; } }
		/// <summary>
		/// Gets/sets the azimuth angle.
		/// </summary>
		public double AzimuthAngle
		{
			get { return instrumentGeometry.AzimuthAngle; }
			set
			{
				if (instrumentGeometry.AzimuthAngle!=value) 
				{
					if (value<-90.0 || value>90.0) throw new ArgumentOutOfRangeException("AzimuthAngle", value, "Azimuth angle must be within [-90, 90]");
					SetModified(true);
					instrumentGeometry.AzimuthAngle=value;
				}
			}
		}
		/// <summary>
		/// Gets/sets the diffuseness factor.
		/// </summary>
		public double DiffusenessFactor
		{
			get { return instrumentGeometry.DiffusenessFactor; }
			set
			{
				if (instrumentGeometry.DiffusenessFactor!=value) 
				{
					// The diffuseness factor is a fraction; the two shorter constructors pass 0.0.
					if (value<0.0 || value>1.0) throw new ArgumentOutOfRangeException("DiffusenessFactor", value, "Diffuseness factor must be within [0, 1]");
					SetModified(true);
					instrumentGeometry.DiffusenessFactor=value;
				}
			}
		}
	}
}
