/*
 * Converts between domain measurement and formula types and the facade library's types, and builds
 * KS data for optimisation. The constructor stores the physical model and builds one KS map
 * through the derived CreateKSMap, caching the geometries that map requires. GetKSMap fills that
 * same map from a KS table, with one KS per required geometry for each formula component. Convert
 * turns a facade reflection measurement into a domain Measurement. The static Map methods
 * translate illuminant and observer enums and reject any value they do not list.
 */
using System;
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.Automatchic.Colorimetrics.TccDomain
{
    abstract internal class BaseFacade
    {
        readonly IFacadeFactory _facadeFactory;
        /// <summary>
        /// Built once in the constructor and returned by every GetKSMap call, so entries added for
        /// one formula are still there for the next call.
        /// </summary>
        readonly KSMap _ksMap;
        /// <summary>
        /// Component name whose KS entry is rebuilt on each GetKSMap call instead of being kept.
        /// </summary>
        const string PSEUDO = "PSEUDO";
        readonly int _geoCount;
        /// <summary>
        /// Geometries the KS map requires, in the order the KS arrays are built. If CreateKSMap
        /// returns null, this stays null and the count stays zero.
        /// </summary>
        readonly BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry[] _geos;

        /// <summary>
        /// Runs inside the base constructor, so it runs before any derived constructor body. Its
        /// result is the map that GetKSMap fills.
        /// </summary>
        protected abstract KSMap CreateKSMap();

        protected IFacadeFactory FacadeFactory
        {
            get { return _facadeFactory; }
        }
		/// <summary>
		/// Gets the physical model type.
		/// </summary>
		/// <value>
		/// The type of the physical model.
		/// </value>
		protected PhysicalModelType PhysicalModelType { get; private set; }

        protected BaseFacade(IFacadeFactory facadeFactory,PhysicalModelType physicalmodeltype)
        {
			PhysicalModelType = physicalmodeltype;
            _facadeFactory = facadeFactory;
            _ksMap = CreateKSMap();

            if (_ksMap != null)
            {
                _geos = _ksMap.RequiredGeometries;
                _geoCount = _geos.Length;
            }
        }

        /// <summary>
        /// Adds KS data from ksTable to the cached map for each formula component and returns that
        /// map. Components missing from the table are skipped. Names already in the map are left as
        /// they are, except PSEUDO, which is removed and rebuilt. The map from CreateKSMap must not
        /// be null.
        /// </summary>
        protected KSMap GetKSMap(FdFormula formula, KSTable ksTable)
        {
            foreach (var component in formula)
            {
                var ksRanges = ksTable[component.Name];
                if (ksRanges == null)
                {
                    continue;
                }

                if (_ksMap.Contains(component.Name))
                {
                    if (component.Name == PSEUDO)
                    {
                        _ksMap.Remove(PSEUDO);
                    }
                    else
                    {
                        continue;
                    }
                }

                // Holds one KS per required geometry in the same order as _geos, so slot i holds
                // the data for _geos[i].
                var kkssList = new KS[_geoCount];
                for (var i = 0; i < _geoCount; i++)
                {
                    var geometry = _geos[i];
                    // The table is keyed by domain geometry code, so the facade geometry's angles
                    // and diffuseness are first mapped to a domain geometry.
                    var geometryCode = SELROTEC.Automatchic.Domain.Geometries.Get(geometry.LightSourceAngle, 
                        geometry.DetectorAngle,
                        geometry.AzimuthAngle,
                        geometry.DiffusenessFactor).Code;
                    var ksRange = ksRanges[geometryCode];
                    var kk = new double[ksRange.Count];
                    var ss = new double[ksRange.Count];
                    // Splits the pairs into parallel K and S arrays, where index j of each array
                    // comes from the j-th pair of the range.
                    for (var j = 0; j < kk.Length; j++)
                    {
                        var pair = ksRange[j];
                        kk[j] = pair.K;
                        ss[j] = pair.S;
                    }

                    kkssList[i] = new KS(geometry, WaveLengthRange.Default10nm, kk, ss);
                }

                _ksMap.Add(component.Name, kkssList);
            }

            return _ksMap;
        }

        protected Measurement Convert(ReflectionMeasurement tccMeasurement)
        {
            var measurement = new Measurement();
            measurement.Reflections = new List<Reflection>();
            for (int i = 0; i < tccMeasurement.CurveCount; i++)
            {
                measurement.Reflections.Add(Convert(tccMeasurement[i]));
            }
            return measurement;
        }

        /// <summary>
        /// Facade curves carry only values, so each wavelength is rebuilt from the default 10 nm
        /// range: value i gets Start plus i times Step, so the third value sits at Start + 2·Step.
        /// </summary>
        Reflection Convert(ReflectionCurve reflectionCurve)
        {
            var reflection = new Reflection();
            reflection.ReflectionValues = new List<ReflectionValue>();
            var wavelength = WaveLengthRange.Default10nm.Start;
            for (int i = 0; i < reflectionCurve.Count; i++)
            {
                reflection.ReflectionValues.Add(new ReflectionValue(wavelength, reflectionCurve[i]));
                wavelength += WaveLengthRange.Default10nm.Step;
            }

            reflection.Geometry = Domain.Geometries.Get(reflectionCurve.Geometry.LightSourceAngle, 
                reflectionCurve.Geometry.DetectorAngle, 
                reflectionCurve.Geometry.AzimuthAngle, 
                reflectionCurve.Geometry.DiffusenessFactor);
            return reflection;
        }

        /// <summary>
        /// Only D65, A, F11 and F2 are mapped; any other illuminant throws NotSupportedException.
        /// </summary>
        protected static CIEIlluminant Map(IlluminantType illuminant)
        {
            switch (illuminant)
            {
                case IlluminantType.D65:
                    return CIEIlluminant.D65;
                case IlluminantType.A:
                    return CIEIlluminant.A;
                case IlluminantType.F11:
                    return CIEIlluminant.F11;
                case IlluminantType.F2:
                    return CIEIlluminant.F2;
            }
            throw new NotSupportedException(string.Format("Unsupported illuminant {0}.", illuminant));
        }

        /// <summary>
        /// Maps the 2 and 10 degree observers; any other value throws NotSupportedException.
        /// </summary>
        protected static CIEObserver Map(ObserverType observer)
        {
            switch (observer)
            {
                case ObserverType.Observer2Degree:
                    return CIEObserver.Observer2Degree;
                case ObserverType.Observer10Degree:
                    return CIEObserver.Observer10Degree;
            }
            throw new NotSupportedException(string.Format("Unsupported observer {0}.", observer));
        }

    }
}
