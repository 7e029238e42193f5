/*
 * Exposes a standards reflection geometry as a read-only facade curve. The geometry is built once
 * from its angles and diffuseness, gloss comes from its gloss correction, and values are looked up
 * by wavelength.
 */
using System;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.TCC.Engines.Rendering.UI
{
    /// <summary>
    /// Facade reflection curve over a standards (TCC) reflection geometry, read at 400-700 nm in 10 nm steps.
    /// </summary>
    sealed class TCC10nmRC : ReflectionCurve
    {
        private readonly BRAMENEX.LANTALIA.Standards.ReflectionGeometry reflGeo;
        private Geometry geometry;

        public TCC10nmRC(BRAMENEX.LANTALIA.Standards.ReflectionGeometry reflGeo)
        {
            if (reflGeo == null)
            {
                throw new ArgumentNullException("reflGeo");
            }
            this.reflGeo = reflGeo;
        }

        public override Geometry Geometry
        {
            get { return geometry ?? (geometry = new Geometry(reflGeo.LightSourceAngle, reflGeo.DetectorAngle, reflGeo.AzimuthAngle, reflGeo.DiffusenessFactor)); }
        }

        public override WaveLengthRange Range
        {
            get { return WaveLengthRange.Default10nm; }
        }

        public override double Gloss
        {
            get { return reflGeo.GlossCorrection; }
        }

        public override double this[int index]
        {
            // Index 0 reads 400 nm and each step adds 10 nm, so index 30 reads 700 nm; the
            // wavelength is boxed because the values are keyed by object.
            get { return reflGeo.ReflectionValues[(object)(400 + 10 * index)].Value; }
        }

        protected override void Initialize(WaveLengthRange range, double[] reflValues, Geometry geometry, double gloss)
        {
            throw new NotSupportedException();
        }
    }
}
