using System;
using System.ComponentModel;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.DataObjects;

namespace BRAMENEX.LANTALIA.Standards {
	#region BnP

	/// <summary>
	/// Used to gather the information for an instrument BnP value. 
	/// A BnP is a Bias and Precision value used to establish error bars for 
	/// certain quality targets/standards.
	/// </summary>
	public class BnP: BusinessEntityObject {
		#region Constructors

		/// <summary>
		/// Constructs a specific instance of the class.
		/// </summary>
		/// <param name="target">
		/// The name of the target the b/p values are specified for.
		/// In addition u and l will be handled for lower and upper
		/// bias in combination with above/below targets.
		/// For example: Below2um will be handled the same as regular below2um.
		/// In addition a "change" target name is available.
		/// </param>
		/// <param name="version">The version number of the BnP specification</param>
		public BnP(string target, int version): base(new BRAMENEX.LANTALIA.Standards.DataObjects.BnP()) {
			this.Target = target;
			this.Version = version;
		}

		/// <summary>
		/// Constructor wrapping a DataObject.
		/// </summary>
		/// <param name="dataobject"></param>
		protected internal BnP(BRAMENEX.LANTALIA.Standards.DataObjects.BnP dataobject): base(dataobject) {
		}

		/// <summary>
		/// Make a copy of the active object
		/// </summary>
		/// <remarks>
		/// <para>
		/// Values that are exposed readonly will not be copied.
		/// </para>
		/// <para>
		/// Method raises an exception if action called is not supported 
		/// in the current life cycle state of the object or any associated
		/// object. This indicates an error in the calling method.
		/// </para>
		/// </remarks>
		/// <returns>A copy of the portions referenced above.</returns>
		public BnP Copy() {
			// The copy wraps a new data object, and fields exposed as readonly are not carried
			// over.
			return new BnP((BRAMENEX.LANTALIA.Standards.DataObjects.BnP)bnp.Copy()); 
		}

		/// <summary>
		/// Delete the active object
		/// </summary>
		/// <remarks>
		/// Method raises an exception if action called is not supported 
		/// in the current life cycle state of the object or any associated
		/// object. This indicates an error in the calling method.
		/// </remarks>
		public void Delete() {
			this.InternalDelete();
		}
		#endregion

		#region overrides
		/// <summary>
		/// Override to produce a display for the user.
		/// </summary>
		/// <returns></returns>
		public override string ToString() {
			// Version 1 shows only the target name; other versions show it as Target(Version), for
			// example "Below2um(2)".
			if(this.Version == 1)
				return this.Target;
			else
				return string.Format("{0}({1})", Target, Version);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Returns the <see cref="Instrument"/> of the object
		/// </summary>
		public Instrument Parent {
			get { return (Instrument)base.Parent; }
		}  

		internal BRAMENEX.LANTALIA.Standards.DataObjects.BnP bnp {
			get { return (BRAMENEX.LANTALIA.Standards.DataObjects.BnP)this.dataObject; }
		}

		/// <summary>
		/// The name of the target the b/p values are specified for.
		/// In addition u and l will be handled for lower and upper
		/// bias in combination with above/below targets.
		/// For example: Below2um will be handled the same as regular below2um.
		/// In addition a "change" target name is available.
		/// </summary>
		[Description("The name of the target the b/p values are specified for."
			+ " In addition u and l will be handled for lower and upper"
			+ " bias in combination with above/below targets."
			+ " For example: Below2um will be handled the same as regular below2um."
			+ " In addition 'change' target name is available.")]
		public string Target {
			get { return bnp.Target; }
			set {
				if(value == null)
					throw new ArgumentNullException("Target", "Target can't be null");
				if(value.Length == 0)
					throw new ArgumentNullException("Target", "Target can't be empty");
				// Only a real change marks the object as modified, so setting the same value again
				// does nothing.
				if(bnp.Target != value) {
					this.SetModified(true);
					bnp.Target = value;
				}
			}
		}

		/// <summary>
		/// An optional version number of the BnP data....
		/// <para>0 is special case = 1</para>
		/// </summary>
		[Description("An optional version number of the BnP data....\n0 is special case = 1")]
		public int Version {
			get { return bnp.Version; }
			set {
				if(bnp.Version != value) {
					this.SetModified(true);
					bnp.Version = value;
				}
			}
		}

		/// <summary>
		/// Any remarks about this BnP.
		/// </summary>
		[Description("Any remarks about this BnP.")]
		public string Remarks {
			get { return bnp.Remarks; }
			set {
				if(value == null)
					throw new ArgumentNullException("Remarks", "Remarks can't be null");
				if(bnp.Remarks != value) {
					// Unlike Target and Version, changing Remarks calls SetModified with false.
					this.SetModified(false);
					bnp.Remarks = value;
				}
			}
		}
		
		/// <summary>
		/// A <see cref="BnPGeometryList"/> containing the b/p values..
		/// </summary>
		[Description("A BnPGeometryList containing the b/p values.")]
		public BnPGeometryList Geometries {
			get { return (BnPGeometryList)this.GetChildList(typeof(BnPGeometryList), typeof(BRAMENEX.LANTALIA.Standards.DataObjects.BnPGeometry)); }
		}
		#endregion
	}
	#endregion

	//
	#region BnPGeometry

	/// <summary>
	/// This class represents the actual instrument geometry for the wrapping
	/// <see cref="BnP"/>.
	/// </summary>
	public class BnPGeometry: BusinessEntityObjectWrapper {
		#region Constructors

		/// <summary>
		/// Constructor wrapping a DataObject.
		/// </summary>
		/// <param name="dataobject"></param>
		internal BnPGeometry(BRAMENEX.LANTALIA.Standards.DataObjects.BnPGeometry dataobject):
			base(dataobject) {
		}
		#endregion

		#region in-class API

		/// <summary>
		/// Get the BusinessEntityObjectList of the wrapped type.
		/// </summary>
		/// <returns>Returns the BusinessEntityObjectList of the wrapped type</returns>
		protected internal override BusinessEntityObjectList GetWrappedBEOList() {
			// Geometries are kept in the list of the grandparent, the Instrument, not in this BnP.
			return Parent.Parent.Geometries;
		}
		#endregion

		#region overrides
		/// <summary>
		/// Override to produce a display for the user.
		/// </summary>
		/// <returns></returns>
		public override string ToString() {
			return WrappedGeometry.ToString();
		}
		#endregion

		#region methods
		/// <summary>
		/// Delete the active object
		/// </summary>
		/// <remarks>
		/// Method raises an exception if action called is not supported 
		/// in the current life cycle state of the object or any associated
		/// object. This indicates an error in the calling method.
		/// </remarks>
		public void Delete() {
			this.InternalDelete();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Return the Parent <see cref="BnP"/> of this instance.
		/// </summary>
		public BnP Parent {
			get { return (BnP)base.Parent; }
		}

		private BRAMENEX.LANTALIA.Standards.DataObjects.BnPGeometry bnpGeometry {
			get { return (BRAMENEX.LANTALIA.Standards.DataObjects.BnPGeometry)this.dataObject; }
		}

		/// <summary>
		/// Helper to access the wrapped object properly or BE's.
		/// Use this member to provide all in-class access to
		/// the wrapped BE.
		/// </summary>
		protected InstrumentGeometry WrappedGeometry {
			// The geometry values are held by the wrapped InstrumentGeometry, so the setters below
			// change that shared geometry.
			get { return (InstrumentGeometry)((BRAMENEX.LANTALIA.Standards.DataObjects.BnPGeometry)dataObject).WrappedBE; }
		}

		/// <summary>
		/// The <see cref="BnPValues"/> for this specific geometry.
		/// </summary>
		public BnPValuesList Values {
			get { return (BnPValuesList)this.GetChildList(typeof(BnPValuesList), typeof(BRAMENEX.LANTALIA.Standards.DataObjects.BnPValues)); }
		}

		/// <summary>
		/// The requested center angle for the light source (Sub.Sol).
		/// <para>When set triggers an automatic update of the speciific directions and
		/// cannot be set to a value so small that the detector max angle is passed.</para> 
		/// </summary>
		public double LightSourceAngle {
			get { return WrappedGeometry.LightSourceAngle; }
			set { WrappedGeometry.LightSourceAngle = value; }
		}

		/// <summary>
		/// The requested center angle for the detector (Sub.Obs).
		/// <para>When set triggers an automatic update of the speciific directions and
		/// cannot be set to a value so small that the light source max angle is passed.</para> 
		/// </summary>
		public double DetectorAngle {
			get { return WrappedGeometry.DetectorAngle; }
			set { WrappedGeometry.DetectorAngle = value; }
		}

		/// <summary>
		/// Read Only: the resulting angle (phase) as defined by the settings for LightSourceAngle,
		/// DetectorAngle.
		/// </summary>
		public double ResultingAngle {
			get { return WrappedGeometry.ResultingAngle; }
		}
		
		/// <summary>
		/// The azimuth angle as set by a user graph.
		/// </summary>
		public double AzimuthAngle {
			get { return WrappedGeometry.AzimuthAngle; }
			set { WrappedGeometry.AzimuthAngle = value; }
		}

		/// <summary>
		/// A number from 0 to Inf, normally between 1.0 and 3.0 that
		/// represents the diffusnesss of the geometry.
		/// </summary>
		public double DiffusenessFactor {
			get { return WrappedGeometry.DiffusenessFactor; }
			set { WrappedGeometry.DiffusenessFactor = value; }
		}
		#endregion
	}
	#endregion
}
