/*
 * Wraps objects from the SI standards library so they can be handed on as the facade's
 * DataDefinition types: reflection measurements, B-and-P parameter sets, colorant bounds and
 * mixing components. Each measurement or BnP constructor takes an SI object, turns every one of
 * its geometries into a TCCReflectionCurve or TCCBnPParameters, and passes the resulting array to
 * its base class. The curve and parameter wrappers keep the SI geometry and read from it on
 * demand, caching only the converted Geometry and Range. Their Initialize overrides go the other
 * way, building a new SI geometry from plain facade values.
 */
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using System;
using System.Text;
using SI = BRAMENEX.LANTALIA.Standards;
using CE = BRAMENEX.LANTALIA.Common;
using CP = BRAMENEX.LANTALIA.Common.ProductProfiles;
using CST = BRAMENEX.LANTALIA.Standards.BaseBEOL;


namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
    /// <summary>
    /// Presents every geometry of an SI reflection measurement as a facade curve, keeping the SI
    /// object's geometry order.
    /// </summary>
    [Serializable]
    public class TCCAM3ReflectionMeasurement : AM3ReflectionMeasurement {

        public TCCAM3ReflectionMeasurement(SI.ReflectionMeasurement rm)
            : base(GetFacadeReflectionCurves(rm)) {
        }

        protected TCCAM3ReflectionMeasurement(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Static because it runs inside the base-constructor call, before the instance exists, so
        /// a null measurement throws before any base code runs. Curve i wraps geometry i, and a
        /// measurement with no geometries gives an empty array.
        /// </summary>
        private static ReflectionCurve[] GetFacadeReflectionCurves(SI.ReflectionMeasurement rm) {
            if (rm == null) {
                throw new ArgumentNullException("rm");
            }

            ReflectionCurve[] rCurves = new ReflectionCurve[rm.Geometries.Count];
            for (int i = 0; i < rm.Geometries.Count; i++) {
                rCurves[i] = new TCCReflectionCurve(rm.Geometries[i]);
            }
            return rCurves;
        }
    }

    /// <summary>
    /// Reads through to one SI.BnPGeometry; the two other fields are caches filled on first access.
    /// </summary>
    [Serializable]
    public class TCCBnPParameters : BnPParameters {

        private SI.BnPGeometry sBnPGeo;
        private DataDefinition.Geometry geometry;
        private DataDefinition.WaveLengthRange range;

        public override DataDefinition.Geometry Geometry {
            get {
                // Built once on first read and reused, so later reads return the same Geometry
                // instance.
                if (geometry == null) {
                    geometry = new DataDefinition.Geometry(sBnPGeo.LightSourceAngle, sBnPGeo.DetectorAngle,
                            sBnPGeo.AzimuthAngle, sBnPGeo.DiffusenessFactor);
                }
                return geometry;
            }
        }

        public override DataDefinition.WaveLengthRange Range {
            get {
                if (range == null) {
                    // Converted once, like Geometry; the cached range is never refreshed.
                    range = Helper.Convert(sBnPGeo.Values.Range);
                }
                return range;
            }
        }

        public override DataDefinition.BnPValues this[int index] {
            // Not cached: each access converts the SI value again and returns a new result.
            get { return Helper.Convert(sBnPGeo.Values[index]); }
        }

        internal TCCBnPParameters(SI.BnPGeometry sBnPGeo) {
            if (sBnPGeo == null) {
                throw new ArgumentNullException("sBnPGeo");
            }
            this.sBnPGeo = sBnPGeo;
        }

        protected TCCBnPParameters(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Rebuilds the wrapped geometry from facade values by creating a stand-alone SI instrument
        /// and BnP entry, because the SI geometry is obtained through Add calls on those
        /// collections.
        /// </summary>
        protected override void Initialize(DataDefinition.WaveLengthRange range, DataDefinition.BnPValues[] parameters
            , DataDefinition.Geometry geometry) {

            SI.Instrument sInstr = new SI.Instrument("Dummy");
            SI.BnP sBnP = sInstr.BnP.Add("Dummy", 0);
            this.sBnPGeo = sBnP.Geometries.Add(sInstr.Geometries.Add(geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor));
            // Values are added between BeginAdd and EndAdd, with the converted range given up
            // front.
            this.sBnPGeo.Values.BeginAdd(Helper.Convert(range));
            // Wavelengths are derived rather than read: with Start 400, Step 10 and three
            // parameter sets, the values go in at 400, 410 and 420. The count of parameters is not
            // checked against the range.
            int st = range.Start;
            foreach (BnPValues v in parameters) {
                this.sBnPGeo.Values.Add( st, v.B0, v.B1, v.B2, v.B3, v.B4);
                st += range.Step;
            }
            this.sBnPGeo.Values.EndAdd();
        }
    }

    /// <summary>
    /// Maps each colorant name in a sample formula to the lower and upper bound that the physical
    /// model holds for that colorant.
    /// </summary>
    [Serializable]
    public class TCCBoundsMap : BoundsMap {

        public TCCBoundsMap(SI.SampleFormula formula, SI.ProductPhysicalModel model) {

            if (formula == null) {
                throw new ArgumentNullException("formula");
            }

            if (model == null) {
                throw new ArgumentNullException("model");
            }

            // An empty formula leaves the map empty; only colorants in the formula are added,
            // whatever else the model holds.
            for (int i = 0; i < formula.Colorants.Count; i++) {
                SI.SampleColorant sc = formula.Colorants[i];
                SI.ProductPhysicalModelColorant ppmColorant = model.Colorants[sc.Name];

                // A formula colorant with no entry of the same name in the model stops
                // construction with an ArgumentException naming that colorant.
                if (ppmColorant == null) {
                    throw new ArgumentException(string.Format("Colorant {0} not found in the physical model", sc.Name), "model");
                }

                base.Add(sc.Name, new DataDefinition.BoundsInfo(ppmColorant.LowerBound, ppmColorant.UpperBound));
            }
        }

        /// <summary>
        /// Leaves the map empty.
        /// </summary>
        public TCCBoundsMap() { }

        protected TCCBoundsMap(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }
    }

    /// <summary>
    /// Presents every geometry of an SI BnP set as facade BnP parameters.
    /// </summary>
    [Serializable]
    public class TCCBykMacBnP : BykMacBnP {

        public TCCBykMacBnP(SI.BnP stdBnP)
            : base(GetBnPParameters(stdBnP)) {
        }

        protected TCCBykMacBnP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// One TCCBnPParameters per SI geometry, same order; null input throws before the base
        /// constructor runs.
        /// </summary>
        private static BnPParameters[] GetBnPParameters(SI.BnP stdBnP) {
            
            if (stdBnP == null) {
                throw new ArgumentNullException("stdBnP");
            }

            BnPParameters[] bnps = new BnPParameters[stdBnP.Geometries.Count];
            for (int i = 0; i < stdBnP.Geometries.Count; i++) {
                bnps[i] = new TCCBnPParameters(stdBnP.Geometries[i]);
            }
            return bnps;
        }
    }

    /// <summary>
    /// Same conversion as the AM3 measurement, but with a BykMac base class.
    /// </summary>
    [Serializable]
    public class TCCBykMacReflectionMeasurement : BykMacReflectionMeasurement {

        public TCCBykMacReflectionMeasurement(SI.ReflectionMeasurement rm)
            : base(GetFacadeReflectionCurves(rm)) {
        }

        protected TCCBykMacReflectionMeasurement(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context) {
        }

        /// <summary>
        /// Curve i wraps geometry i; no geometries gives an empty array.
        /// </summary>
        private static ReflectionCurve[] GetFacadeReflectionCurves(SI.ReflectionMeasurement rm) {
            if (rm == null) {
                throw new ArgumentNullException("rm");
            }

            ReflectionCurve[] rCurves = new ReflectionCurve[rm.Geometries.Count];
            for (int i = 0; i < rm.Geometries.Count; i++) {
                rCurves[i] = new TCCReflectionCurve(rm.Geometries[i]);
            }
            return rCurves;
        }
    }

    /// <summary>
    /// Same conversion as the BykMac BnP, with a Diffuse8 base class.
    /// </summary>
    [Serializable]
    public class TCCDiffuse8BnP : Diffuse8BnP {

        public TCCDiffuse8BnP(SI.BnP stdBnP)
            : base(GetBnPParameters(stdBnP)) {
        }

        protected TCCDiffuse8BnP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        private static BnPParameters[] GetBnPParameters(SI.BnP stdBnP) {

            if (stdBnP == null) {
                throw new ArgumentNullException("stdBnP");
            }

            BnPParameters[] bnps = new BnPParameters[stdBnP.Geometries.Count];
            for (int i = 0; i < stdBnP.Geometries.Count; i++) {
                bnps[i] = new TCCBnPParameters(stdBnP.Geometries[i]);
            }
            return bnps;
        }
    }

    /// <summary>
    /// Unlike the other measurement wrappers, passes a single curve to its base instead of an
    /// array.
    /// </summary>
    [Serializable]
    public class TCCDiffuse8ReflectionMeasurement : Diffuse8ReflectionMeasurement {

        public TCCDiffuse8ReflectionMeasurement(SI.ReflectionMeasurement rm)
            : base(GetFacadeReflectionCurve(rm)) {
        }

        protected TCCDiffuse8ReflectionMeasurement(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context) {
        }

        private static ReflectionCurve GetFacadeReflectionCurve(SI.ReflectionMeasurement rm) {
            if (rm == null) {
                throw new ArgumentNullException("rm");
            }
            // Exactly one geometry is accepted: a measurement with zero or two geometries throws
            // an ArgumentException.
            if (rm.Geometries.Count != 1) {
                throw new ArgumentException("The specified measurement is not a Diffuse8 measurement", "rm");
            }
            return new TCCReflectionCurve(rm.Geometries[0]);
        }
    }

    /// <summary>
    /// Same conversion as the other BnP wrappers, with a MacBeth base class.
    /// </summary>
    [Serializable]
    public class TCCMacBethBnp : MacBethBnP {

        public TCCMacBethBnp(SI.BnP stdBnP)
            :base(GetBnPParameters(stdBnP)) { 
        }

        protected TCCMacBethBnp(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context){ }

        private static BnPParameters[] GetBnPParameters(SI.BnP stdBnP) {
            
            if (stdBnP == null) {
                throw new ArgumentNullException("stdBnP");
            }

            BnPParameters[] bnps = new BnPParameters[stdBnP.Geometries.Count];
            for (int i = 0; i < stdBnP.Geometries.Count; i++) {
                bnps[i] = new TCCBnPParameters(stdBnP.Geometries[i]);
            }
            return bnps;
        }
    }

    /// <summary>
    /// Same conversion as the AM3 measurement, with a MacBeth base class.
    /// </summary>
    [Serializable]
    public class TCCMacBethReflectionMeasurement : MacBethReflectionMeasurement {

        public TCCMacBethReflectionMeasurement(SI.ReflectionMeasurement rm)
            : base(GetFacadeReflectionCurves(rm)) {
        }

        protected TCCMacBethReflectionMeasurement(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context) {
        }

        /// <summary>
        /// Curve i wraps geometry i; no geometries gives an empty array.
        /// </summary>
        private static ReflectionCurve[] GetFacadeReflectionCurves(SI.ReflectionMeasurement rm) {
            if (rm == null) {
                throw new ArgumentNullException("rm");
            }

            ReflectionCurve[] rCurves = new ReflectionCurve[rm.Geometries.Count];
            for (int i = 0; i < rm.Geometries.Count; i++) {
                rCurves[i] = new TCCReflectionCurve(rm.Geometries[i]);
            }
            return rCurves;
        }
    }

    /// <summary>
    /// Takes a colorant's name and concentration from an SI sample formula.
    /// </summary>
    [Serializable]
    public class TCCMixingComponent : MixingComponent {

        /// <summary>
        /// Hides the base property but forwards both get and set to it, so reads through either
        /// type see the same value.
        /// </summary>
        public new string Name {
            get {
                return base.Name;
            }
            set {
                base.Name = value;
            }
        }

        public new double Concentration {
            get {
                return base.Concentration;
            }
            set {
                base.Concentration = value;
            }
        }

        /// <summary>
        /// Copies name and concentration once; later changes to the SI colorant do not reach this
        /// object.
        /// </summary>
        public TCCMixingComponent(SI.SampleColorant sampleColorant) {
            if (sampleColorant == null) {
                throw new ArgumentNullException("sampleColorant");
            }
            base.Name = sampleColorant.Name;
            base.Concentration = sampleColorant.Concentration;
        }

        protected TCCMixingComponent(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }

    /// <summary>
    /// Reads reflection values and gloss straight from one SI.ReflectionGeometry; only Geometry and
    /// Range are cached.
    /// </summary>
    [Serializable]
    public class TCCReflectionCurve : ReflectionCurve {

        private SI.ReflectionGeometry reflGeo;
        private DataDefinition.Geometry geometry;
        private DataDefinition.WaveLengthRange range;

        public override DataDefinition.Geometry Geometry {
            get {
                // Built on first read and reused afterwards.
                if (geometry == null) {
                    geometry = new DataDefinition.Geometry(reflGeo.LightSourceAngle, reflGeo.DetectorAngle, reflGeo.AzimuthAngle, reflGeo.DiffusenessFactor);
                }
                return geometry;
            }
        }

        public override DataDefinition.WaveLengthRange Range {
            get {
                if (range == null) {
                    // Converted once and kept, so a later change to the SI range is not seen here.
                    range = Helper.Convert(reflGeo.ReflectionValues.Range);
                }
                return range;
            }
        }

        /// <summary>
        /// Read live from the SI geometry on every access.
        /// </summary>
        public override double Gloss { get { return this.reflGeo.GlossCorrection; } }

        public override double this[int index] {
            // Read live on every access, so an index outside the SI value list fails in the SI
            // collection.
            get{ return this.reflGeo.ReflectionValues[index].Value;}
        }

        public TCCReflectionCurve(SI.ReflectionGeometry reflGeo) {
            if (reflGeo == null) {
                throw new ArgumentNullException("reflGeo");
            }
            this.reflGeo = reflGeo;
        }

        protected TCCReflectionCurve(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context){ }

        /// <summary>
        /// Replaces the wrapped geometry with a new stand-alone SI geometry built from facade
        /// values and loads all reflection values in one call with the converted range.
        /// </summary>
        protected  override void  Initialize(WaveLengthRange range, double[] reflValues, Geometry geometry, double gloss) {
            this.reflGeo = new SI.ReflectionGeometry(geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor);
            // Gloss is marked as included before the correction value is stored.
            this.reflGeo.GlossIncluded = true;
            this.reflGeo.GlossCorrection = gloss;
            this.reflGeo.ReflectionValues.Add(Helper.Convert(range), reflValues);
        }
    }
}
