using System;
using System.Data.SqlClient;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Standards
{
	/// <summary>
	/// One measurement geometry, whose angle setters reject out-of-range values instead of clamping
	/// them.
	/// </summary>
	public class ReflectionGeometry: BusinessEntityObject
	{
		public ReflectionGeometry(): base(new DataObjects.ReflectionGeometry())
		{
			// Every public constructor chains here, so new geometries default to ranged reflection
			// unless the bool overload overrides it.
			this.reflectionGeometry.RangedReflection = true;
		}

		public ReflectionGeometry(double lightSourceAngle, double detectorAngle): this(lightSourceAngle, detectorAngle, 0, 0)
		{
		}

		public ReflectionGeometry(double lightSourceAngle, double detectorAngle, double azimuthAngle): this(lightSourceAngle, detectorAngle, azimuthAngle, 0)
		{
		}

		public ReflectionGeometry(double lightSourceAngle, double detectorAngle, double azimuthAngle, double diffusenessFactor): this()
		{
			this.LightSourceAngle = lightSourceAngle;
			this.DetectorAngle = detectorAngle;
			this.AzimuthAngle = azimuthAngle;
			this.DiffusenessFactor = diffusenessFactor;
		}

		public ReflectionGeometry(bool rangedReflection): this()
		{
			this.reflectionGeometry.RangedReflection = rangedReflection;
		}

		internal ReflectionGeometry(DataObjects.ReflectionGeometry reflectionGeometry) : base (reflectionGeometry)
		{
		}

		public override string ToString()
		{
			return this.dataObject.ToString();
		}

		/// <summary>
		/// Creates a deep copy of this geometry.  
		/// </summary>
		public ReflectionGeometry Copy()
		{
			return new ReflectionGeometry((DataObjects.ReflectionGeometry)this.reflectionGeometry.Copy());
		}

		public void Delete()
		{
			InternalDelete();
		}

		internal DataObjects.ReflectionGeometry reflectionGeometry
		{
			get 
			{
				return (DataObjects.ReflectionGeometry)dataObject;
			}
		}
	
		/// <summary>
		/// Reflection values matching this setup.
		/// </summary>
		public ReflectionValueList ReflectionValues
		{
			get
			{
				return (ReflectionValueList)GetChildList(typeof(ReflectionValueList),typeof(DataObjects.ReflectionValue));
			}
		}

		public ReflectionColorDescriptorSettingList ColorDescriptorSettings
		{
			get
			{
				return (ReflectionColorDescriptorSettingList)GetChildList(typeof(ReflectionColorDescriptorSettingList),typeof(ReflectionColorDescriptorSettings));
			}
		}

		/// <summary>
		/// Source angle in degrees from the normalized surface in the detector plane. 0 is perpendicular light.
		/// </summary>
		public double LightSourceAngle
		{
			get 
			{
				return reflectionGeometry.LightSourceAngle;
			}
			set 
			{
				// Range check sits inside the change test, so assigning the current value never
				// throws even if it was loaded out of range.
				if (reflectionGeometry.LightSourceAngle != value)
				{
					if ((value < 0) || (value > 90))
					{
						throw new ArgumentOutOfRangeException("LightSourceAngle", value, "Light source angle must be within [0, 90]");
					}
					// Angle, azimuth and diffuseness changes flag with true; gloss fields and
					// descriptor values flag with false.
					SetModified(true);
					reflectionGeometry.LightSourceAngle = value; 
				}
			}
		}

		/// <summary>
		/// Detector angle in degrees from the normalized disk on the detector plane. 0 is perpendicular detection.
		/// To the opposite side of the surface normal the angle is negative.
		/// </summary>
		public double DetectorAngle
		{
			get 
			{
				return reflectionGeometry.DetectorAngle;
			}
			set 
			{
				if (reflectionGeometry.DetectorAngle != value)
				{
					if ((value < -90) || (value > 90))
					{
						throw new ArgumentOutOfRangeException("DetectorAngle", value, "Detector angle must be within [-90, 90]");
					}
					SetModified(true);
					reflectionGeometry.DetectorAngle = value; 				
				}				
			}
		}

		/// <summary>
		/// Angle in degrees between the light source angle of incidence and the detector angle of observation (true geometry).
		/// </summary>
		public double ResultingAngle
		{
			get
			{
				// The geometry is only defined in 1 dimension. The resulting angle is a simple addition of the lightsource and detector angles.
				return this.reflectionGeometry.LightSourceAngle + this.reflectionGeometry.DetectorAngle;
			}
		}

		/// <summary>
		/// Azimuth angle between the source and detector sides (relative).
		/// </summary>
		public double AzimuthAngle
		{
			get 
			{
				return reflectionGeometry.AzimuthAngle;
			}
			set 
			{
				if (reflectionGeometry.AzimuthAngle != value)
				{
					if ((value < -90) || (value > 90))
					{
						throw new ArgumentOutOfRangeException("AzimuthAngle", value, "Azimuth angle must be within [-90, 90]");
					}

					SetModified(true);
					reflectionGeometry.AzimuthAngle = value; 			
				}
			}
		}

		/// <summary>
		/// Off-angle diffuseness factor must be within [0, 1] where 0 defines a pure specular geometry and 1 a purely perfectly
		/// diffuse geometry.  
		/// </summary>
		public double DiffusenessFactor
		{
			get 
			{
				return reflectionGeometry.DiffusenessFactor;
			}
			set 
			{
				if (reflectionGeometry.DiffusenessFactor != value)
				{
					if ((value < 0) || (value > 1))
					{
						throw new ArgumentOutOfRangeException("DiffusenessFactor", value, "Diffuseness factor must be within [0, 1]");
					}

					SetModified(true);
					reflectionGeometry.DiffusenessFactor = value; 				

				}
			}
		}

		/// <summary>
		/// True if the gloss factor is included in the design data.
		/// </summary>
		public bool GlossIncluded
		{
			get 
			{
				return reflectionGeometry.GlossIncluded;
			}
			set 
			{
				if (reflectionGeometry.GlossIncluded != value)
				{
					SetModified(false);
					reflectionGeometry.GlossIncluded = value; 
				}
			}
		}

		/// <summary>
		/// Contains a numerical parameter defining an arbitrary gloss setup.
		/// </summary>
		public double GlossCorrection
		{
			get 
			{
				return this.reflectionGeometry.GlossCorrection;
			}
			set 
			{
				if (this.reflectionGeometry.GlossCorrection != value)
				{
					SetModified(false);
					this.reflectionGeometry.GlossCorrection = value; 
				}
			}
		}

		/// <summary>
		/// This flag determines which reflection values populate <ColorantReflectionDesign />.  
		/// True means all wavelengths in RFileHeaders.WaveStart-RFileHeaders.WaveStop 
		/// with an increment defined by RFileHeaders.WaveStep are assigned to the design data.
		/// False means that only Wavelength is added <br/>
		/// <br/>
		/// This parameter is projected to a capability in further versions of TCC.Standards.
		/// </summary>
		public bool RangedReflection
		{
			get 
			{
				return reflectionGeometry.RangedReflection;
			}
		}
		#region ColorDescriptor support
		/// <summary>
		/// Support for AddXYZ, AddLab, and AddLCh
		/// </summary>
		protected void AddColorDescriptor(TCoordinate cd, ObservationSetup os, double glossCorrection, String weightTable, String[] names)
		{
			// A setting is keyed by illuminant, observer, gloss correction and weight table
			// together; gloss matches by exact double equality, so 0.1 and 0.1000001 are distinct
			// keys.
			ReflectionColorDescriptorSetting found = ColorDescriptorSettings[os.Illuminant.ToString(), os.Observer.ToString(), glossCorrection, weightTable];
			if (found == null)
			{
				found = new ReflectionColorDescriptorSetting();
				found.Illuminant = os.Illuminant.ToString();
				found.Observer = os.Observer.ToString();
				found.GlossCorrection = glossCorrection;
				found.WeightTableDescription = weightTable;
                // Created on first use, so repeated Add calls with the same key update one setting
                // instead of adding duplicates.
                ColorDescriptorSettings.Add(found);
			}
			// names must hold at least cd.Count entries; each of the three name arrays has three.
			for (int i = 0; i < cd.Count; i++)
			{
				ReflectionColorDescriptor d = found.ColorDescriptors[names[i]];
				if (d == null) 
				{
					// Components are matched by name, so an existing component is overwritten and
					// a missing one is added.
					d = new ReflectionColorDescriptor(names[i]);
					found.ColorDescriptors.Add(d);
				}
				d.Value = cd[i];
			}
		}		

		/// <summary>
		/// Adds/updates XYZ with the specified parameters.
		/// </summary>
		/// <returns>The added/updated XYZ to allow further modifications (setting gloss etc)</returns>
		public TXYZ AddXYZ(ObservationSetup os, double glossCorrection, String weightTable)
		{
			// The value comes from ReflectionValues for the given setup and gloss; the weight
			// table only affects which setting stores it.
			TXYZ xyz = this.ReflectionValues.XYZ(os, glossCorrection);
			AddColorDescriptor(xyz, os, glossCorrection, weightTable, ReflectionColorDescriptor.XYZNames);
			return xyz;
		}

		/// <summary>
		/// Adds/updates XYZ with the specified parameters (using no weight table)
		/// </summary>
        public TXYZ AddXYZ(ObservationSetup os, double glossCorrection)
		{
			// The empty string is the key used for "no weight table", so Add and Retrieve must
			// both use it to match.
			return AddXYZ(os, glossCorrection, "");
		}

		/// <summary>
		/// Adds/updates XYZ with the specified parameters (using gloss correction 0).
		/// </summary>
		public TXYZ AddXYZ(ObservationSetup os)
		{
			return AddXYZ(os, 0);
		}


		/// <summary>
		/// Adds/updates Lab with the specified parameters.
		/// </summary>
		/// <returns>The added/updated Lab to allow further modifications (setting gloss etc)</returns>
		public TLab AddLab(ObservationSetup os, double glossCorrection, String weightTable)
		{
			TLab lab = this.ReflectionValues.Lab(os, glossCorrection);
			AddColorDescriptor(lab, os, glossCorrection, weightTable, ReflectionColorDescriptor.LabNames);
			return lab;
		}

		/// <summary>
		/// Adds/updates Lab with the specified parameters (using no weight table)
		/// </summary>
		public TLab AddLab(ObservationSetup os, double glossCorrection)
		{
			return AddLab(os, glossCorrection, "");
		}

		/// <summary>
		/// Adds/updates Lab with the specified parameters (using gloss correction 0).
		/// </summary>
		public TLab AddLab(ObservationSetup os)
		{
			return AddLab(os, 0);
		}

		/// <summary>
		/// Adds/updates LCh with the specified parameters.
		/// </summary>
		/// <returns>The added/updated LCh to allow further modifications (setting gloss etc)</returns>
		public TLCh AddLCh(ObservationSetup os, double glossCorrection, String weightTable)
		{
			TLCh LCh = this.ReflectionValues.LCh(os, glossCorrection);
			AddColorDescriptor(LCh, os, glossCorrection, weightTable, ReflectionColorDescriptor.LChNames);
			return LCh;
		}

		/// <summary>
		/// Adds/updates LCh with the specified parameters (using no weight table)
		/// </summary>
		public TLCh AddLCh(ObservationSetup os, double glossCorrection)
		{
			return AddLCh(os, glossCorrection, "");
		}

		/// <summary>
		/// Adds/updates LCh with the specified parameters (using gloss correction 0).
		/// </summary>
		public TLCh AddLCh(ObservationSetup os)
		{
			return AddLCh(os, 0);
		}

		#endregion

		#region ColorDescriptor retrieval
		/// <summary>
		/// Supports only TXYZ, TLab and TLCh; any other type throws before the settings are read.
		/// </summary>
		protected TCoordinate RetrieveColorDescriptor(Type cd, ObservationSetup os, double glossCorrection, String weightTable)
		{
			String[] names = null;
			if (cd == typeof(TXYZ))
			{
				names = ReflectionColorDescriptor.XYZNames;
			}
			else if (cd == typeof(TLab))
			{
				names = ReflectionColorDescriptor.LabNames;
			}
			else if (cd == typeof(TLCh))
			{
				names = ReflectionColorDescriptor.LChNames;
			}
			else 
			{
				throw new ApplicationException(String.Format("Colordescriptors of type {0} are not supported", cd.Name));
			}

			ReflectionColorDescriptorSetting found = this.ColorDescriptorSettings[os.Illuminant.ToString(), os.Observer.ToString(), glossCorrection, weightTable];
			
			if (found == null) 
			{
				// A missing setting yields null rather than an exception, so callers must check
				// the result.
				return null;
			}

			double[] values = new double[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				ReflectionColorDescriptor d = found.ColorDescriptors[names[i]];
				if (d == null)
				{
					// A partial set, such as Lab with b* missing, also yields null instead of a
					// coordinate built from defaults.
					return null;
				}
				else
				{
					values[i] = d.Value;
				}
			}
			// The chosen type must have a public constructor taking a single double[]; the values
			// follow the name-array order, e.g. X, Y, Z.
			return (TCoordinate)Activator.CreateInstance(cd, new Object[]{values});
		}		

		/// <summary>
		/// Retrieves XYZ with the specified parameters. null is returned if colordescriptorsetting or any colordescriptor
		/// component is missing.
		/// </summary>
		/// <returns>The retrieved XYZ or null</returns>
		public TXYZ RetrieveXYZ(ObservationSetup os, double glossCorrection, String weightTable)
		{
			return (TXYZ)RetrieveColorDescriptor(typeof(TXYZ), os, glossCorrection, weightTable);			
		}

		/// <summary>
		/// Retrieves XYZ with the specified parameters (using no weight table)
		/// </summary>
        public TXYZ RetrieveXYZ(ObservationSetup os, double glossCorrection)
		{
			// Defaults to the empty weight table, matching values stored by the two-argument
			// AddXYZ.
			return RetrieveXYZ(os, glossCorrection, "");
		}

		/// <summary>
		/// Retrieves XYZ with the specified parameters (using gloss correction 0).
		/// </summary>
		public TXYZ RetrieveXYZ(ObservationSetup os)
		{
			return RetrieveXYZ(os, 0);
		}

		/// <summary>
		/// Retrieves Lab with the specified parameters.  null is returned if colordescriptorsetting or any colordescriptor
		/// component is missing.
		/// </summary>
		/// <returns>The retrieved Lab or null</returns>
		public TLab RetrieveLab(ObservationSetup os, double glossCorrection, String weightTable)
		{
			return (TLab)RetrieveColorDescriptor(typeof(TLab), os, glossCorrection, weightTable);
		}

		/// <summary>
		/// Retrieves Lab with the specified parameters (using no weight table)
		/// </summary>
		public TLab RetrieveLab(ObservationSetup os, double glossCorrection)
		{
			return RetrieveLab(os, glossCorrection, "");
		}

		/// <summary>
		/// Retrieves Lab with the specified parameters (using gloss correction 0).
		/// </summary>
		public TLab RetrieveLab(ObservationSetup os)
		{
			return RetrieveLab(os, 0);
		}

		/// <summary>
		/// Retrieves LCh with the specified parameters.  null is returned if colordescriptorsetting or any colordescriptor
		/// component is missing.
		/// </summary>
		/// <returns>The retrieved LCh or null</returns>
		public TLCh RetrieveLCh(ObservationSetup os, double glossCorrection, String weightTable)
		{
			return (TLCh)RetrieveColorDescriptor(typeof(TLCh), os, glossCorrection, weightTable);			
		}

		/// <summary>
		/// Retrieves LCh with the specified parameters (using no weight table)
		/// </summary>
		public TLCh RetrieveLCh(ObservationSetup os, double glossCorrection)
		{
			return RetrieveLCh(os, glossCorrection, "");
		}

		/// <summary>
		/// Retrieves LCh with the specified parameters (using gloss correction 0).
		/// </summary>
		public TLCh RetrieveLCh(ObservationSetup os)
		{
			return RetrieveLCh(os, 0);
		}
		#endregion

	}
}
