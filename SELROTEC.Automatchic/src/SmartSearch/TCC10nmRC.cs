/*
 * Adapts a ReflectionGeometry to the ReflectionCurve contract by reading gloss and reflection
 * values straight from it instead of copying them.
 */
namespace SELROTEC.Automatchic.SmartSearch
{
	using System;

	using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
	using BRAMENEX.LANTALIA.Standards;

	internal class TCC10nmRC : ReflectionCurve
	{
		private readonly ReflectionGeometry _reflGeo;
		private Geometry _geometry;
		private WaveLengthRange _range;

		public override Geometry Geometry
		{
			get
			{
				// Built once, on first read, so later changes to the wrapped angles are not picked
				// up.
				if (_geometry == null)
					_geometry = new Geometry(_reflGeo.LightSourceAngle, _reflGeo.DetectorAngle, _reflGeo.AzimuthAngle, _reflGeo.DiffusenessFactor);

				return _geometry;
			}
		}

		public override WaveLengthRange Range
		{
			get
			{
				// A fixed range, the same for every instance no matter what the wrapped values
				// are.
				if (_range == null)
					_range = new WaveLengthRange(400, 10, 31);

				return _range;
			}
		}

		public override Double Gloss
		{
			get { return _reflGeo.GlossCorrection; }
		}

		public override Double this[Int32 index]
		{
			get { return _reflGeo.ReflectionValues[index].Value; }
		}

		public TCC10nmRC(ReflectionGeometry reflGeo)
		{
			_reflGeo = reflGeo;
		}

		protected override void Initialize(WaveLengthRange range, Double[] reflValues, Geometry geometry, Double gloss)
		{
			// Values come only from the wrapped object, so the base initialization path is
			// refused.
			throw new NotSupportedException("Cannot initialize this measurement");
		}
	}
}
