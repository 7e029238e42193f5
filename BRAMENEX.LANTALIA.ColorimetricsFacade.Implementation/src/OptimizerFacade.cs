/*
 * Converts facade colour data (measurements, formulas, K&S maps, bounds) into the Optimizers
 * component's types, runs recipe, hiding-thickness, binder and QC optimizations on it, and
 * converts the results back. Each public method follows the same path. It validates its arguments,
 * converts inputs through Helper.Convert and Helper.CreateProductKM or CreateProductSSM, and
 * copies per-colorant bounds into a Hashtable. It then sets weights on geometries or single
 * wavelengths, configures one optimizer object, runs it, and wraps the final mixture or value with
 * the success flag and last error. The only shared state is the observation setup provider and the
 * WADE configuration given at construction, plus two static weight tables chosen by wavelength
 * range. The QC methods add an outer binder loop and a single-colorant K and S refit.
 */
using System;
using System.Collections;

using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Optimizers;
using BRAMENEX.LANTALIA.Optimizers.HidingThickness;
using BRAMENEX.LANTALIA.Optimizers.PaintKS;

using Facade = BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using Optimizer = BRAMENEX.LANTALIA.Optimizers.HidingThickness;
using BEO = BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
    /// <summary>
    /// Facade to TCC optimizers encapsulating paint optimizer functionalities of the Optimizers component.
    /// </summary>
    class OptimizerFacade : IOptimizerFacade
    {
        #region Attributen

        // Constante 'gloss' wordt gebruikt ter simulatie van een normaal verf platform.
        private const double Gloss = 0.032;
        // Way to pass WADEConfiguration to OptimizerFacade
        private readonly WADEConfiguration _bykMac;
        /// <summary>
        /// Source of every observation setup used here; each call asks it again for D65, A or F11
        /// setups on the measurement's range, and nothing is cached in this class.
        /// </summary>
        private readonly ObservationSetupProvider _osProvider;

        /// <summary>
        /// Per-wavelength weights for 20 nm data, 16 entries. It is chosen when the range is
        /// Default20nm, and entry i goes to the i-th reflection value of every geometry, so such a
        /// geometry may hold at most 16 values.
        /// </summary>
        private static readonly double[] invFrieleWeightsCC20nm = new double[]
        {
            1.0, 0.041666666666666664, 0.0125, 0.0125, 0.017857142857142856, 0.012658227848101266,
            0.00819672131147541, 0.007936507936507936, 0.012658227848101266, 0.015151515151515152,
            0.008695652173913044, 0.00909090909090909, 0.01639344262295082, 0.04, 0.16666666666666666, 1.0
        };

        /// <summary>
        /// Table of 31 weights, all 1.0, used for every range other than Default20nm and always by
        /// the AM3 overload; geometries weighted from it may hold at most 31 reflection values.
        /// </summary>
        private static readonly double[] invFrieleWeightsBykMac10nm = new double[]
        {
            1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0,
            1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0,
            1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0,
            1.0
        };
        #endregion

        #region Ctor
        /// <summary>
        /// Both dependencies are kept for the lifetime of the facade: the provider feeds all scene
        /// lists, and the WADE configuration weights BykMac targets in OptimizeSSMdLCh and
        /// six-geometry targets in MultiSampleImitation.
        /// </summary>
        public OptimizerFacade(ObservationSetupProvider osProvider, WADEConfiguration bykMac)
        {
            _osProvider = osProvider;
            _bykMac = bykMac;
        }
        #endregion

        #region IOptimizer Members

        /// <summary>
        /// Fits the concentrations of imitationFormula to a diffuse/8 target with the product from
        /// Helper.CreateProductKM, minimising weighted L, C, h differences under three scenes. Only
        /// the bounds-against-formula check runs before conversion. The result holds whatever
        /// mixture the optimizer ends with, its Successful flag and its LastError text, even when
        /// the run did not succeed.
        /// </summary>
        public Facade.FormulaOptimizerResult OptimizeKMdLCh(
            Facade.Diffuse8ReflectionMeasurement targetMeasurement,
            Facade.Formula imitationFormula,
            Facade.Diffuse8KSMap ksMap,
            Facade.BoundsMap bounds,
            Facade.Saunderson saunderson)
        {
            // The bounds loop below indexes bounds by every formula colorant and reads Lower and
            // Upper, so this check has to stay ahead of it.
            if (!bounds.CheckWithFormula(imitationFormula))
                throw new ArgumentException("Not all components from the formula exist in the Boundsmap", "bounds");

            //
            // All input is valid, now we can convert the data.
            //
            var product = Helper.CreateProductKM(ksMap, saunderson, imitationFormula, bounds);
            // Only geometry 0 is set up after conversion: gloss is switched off for it, and it
            // gets L, C, h weights of 1.5, 1.0 and 1.0.
            var targetMeasurements = Helper.Convert(targetMeasurement);
            targetMeasurements.Geometries[0].GlossIncluded = false;
            Optimizers.Weights.SetLCHWeights(targetMeasurements.Geometries[0], new[] { 1.5, 1.0, 1.0 });

            // The converted formula is the optimizer's starting Mixture; the answer is read back
            // from optimizer.Mixture after Run.
            var sampleFormula = Helper.Convert(imitationFormula);
            // The range is taken through the facade base type and converted, so the three
            // observation setups are built on the measurement's own wavelength grid.
            var range = Helper.Convert(((Facade.ReflectionMeasurement)targetMeasurement).Range);
            // Scenes use the OBS10 observer with illuminants D65, A and F11 in that order, and
            // each gets weight 1.0 through SceneWeights below.
            var os_d65_10 = _osProvider.GetObservationSetup(Standards.ColorDescriptors.Illuminants.D65, Standards.ColorDescriptors.Observers.OBS10, range);
            var os_a_10 = _osProvider.GetObservationSetup(Standards.ColorDescriptors.Illuminants.A, Standards.ColorDescriptors.Observers.OBS10, range);
            var os_f11_10 = _osProvider.GetObservationSetup(Standards.ColorDescriptors.Illuminants.F11, Standards.ColorDescriptors.Observers.OBS10, range);
            var obsSetups = new Standards.ColorDescriptors.ObservationSetup[] { os_d65_10, os_a_10, os_f11_10 };

            // The optimizer takes bounds as a Hashtable keyed by colorant name; a name that
            // appears twice in the formula simply overwrites the same key.
            Hashtable bnd = new Hashtable();
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                Facade.BoundsInfo b = bounds[colorant];
                bnd[colorant] = new BRAMENEX.LANTALIA.Optimizers.MixtureOptimizer.ColorantBounds(b.Lower, b.Upper);
            }

            //
            // Everything is converted, we can now create the optimizer and run it.
            //
            BRAMENEX.LANTALIA.Optimizers.KMdLCHMixtureOptimizer optimizer = new BRAMENEX.LANTALIA.Optimizers.KMdLCHMixtureOptimizer
            {
                Target = targetMeasurements,
                Scenes = obsSetups,
                SceneWeights = new[] { 1.0d, 1.0d, 1.0d },
                MaximumIterations = 20,
                Product = product,
                Bounds = bnd,
                SumBound = imitationFormula.GetSumConcentrations(),
                Mixture = sampleFormula,
                NumericDerivatives = false
            };
            // Runs for at most 20 iterations with analytic derivatives, since NumericDerivatives
            // is false.
            optimizer.Run();

            return new Facade.FormulaOptimizerResult(
                Helper.Convert(optimizer.Mixture),
                optimizer.Successful,
                optimizer.LastError.ToString());
        }

        /// <summary>
        /// Fits concentrations by matching the reflectance curve of a diffuse/8 target wavelength
        /// by wavelength, each weighted from a Friele table, rather than colour differences under
        /// scenes. optAttr decides the start. With Start_With_Black the optimizer initialises the
        /// mixture itself; any other value keeps the given concentrations and sets SumBound to
        /// their total.
        /// </summary>
        public Facade.FormulaOptimizerResult OptimizeKMReflection(
            Facade.Diffuse8ReflectionMeasurement targetMeasurement,
            Facade.Formula imitationFormula,
            Facade.Diffuse8KSMap ksMap,
            Facade.BoundsMap bounds,
            Facade.Saunderson saunderson,
            Facade.OptimizerOptions optAttr)
        {
            // All checks run before any conversion: null maps, a colorant without bounds, fewer
            // than two colorants or a colorant without K&S data each throw ArgumentException or
            // ArgumentNullException.
            if (ksMap == null) throw new ArgumentNullException("ksMap");
            if (bounds == null) throw new ArgumentNullException("bounds");
            if (!bounds.CheckWithFormula(imitationFormula))
                throw new ArgumentException("Not all components from the formula exist in the Boundsmap", "bounds");
            if (imitationFormula.Count < 2)
                throw new ArgumentException("'imitationFormula' must contains two or more components", "imitationFormula");
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                if (!ksMap.Contains(colorant))
                    throw new ArgumentException(string.Format("K&S values for colorant {0} not found in KSMap", colorant), "ksMap");
            }

            //
            // All input is valid, now we can convert the data.
            //
            var product = Helper.CreateProductKM(ksMap, saunderson, imitationFormula, bounds);
            // Gloss is excluded on geometry 0 only; any further geometries keep the setting they
            // had after conversion.
            var measurement = Helper.Convert(targetMeasurement);
            measurement.Geometries[0].GlossIncluded = false;
            var sampleFormula = Helper.Convert(imitationFormula);
            // The mixture is stamped with the name and version of the product built above, so it
            // refers to that product model.
            sampleFormula.ProductName = product.Name;
            sampleFormula.ProductVersion = product.Version;
            //
            // Everything is converted, we can now create the optimizer and run it.
            //
            var optimizer = new KMReflectionMixtureOptimizer
            {
                Target = measurement,
                Product = product,
            };

            // We have to transfer the bounds to a Hashtable object. 
            Hashtable bnd = new Hashtable();
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                Facade.BoundsInfo b = bounds[colorant];
                bnd[colorant] = new BRAMENEX.LANTALIA.Optimizers.MixtureOptimizer.ColorantBounds(b.Lower, b.Upper);
            }
            optimizer.Bounds = bnd;
            optimizer.Mixture = sampleFormula;
            // InitializeMixture is called only after Target, Product, Bounds and Mixture are
            // assigned, and on that path no SumBound is set. Otherwise SumBound is the sum of the
            // given concentrations, for example 0.4 and 0.6 give 1.0.
            if (optAttr == Facade.OptimizerOptions.Start_With_Black)
            {
                optimizer.InitializeMixture();
            }
            else
            {
                optimizer.SumBound = imitationFormula.GetSumConcentrations();
            }
            double[] freiele_weights;
            // The table is picked from the range of the converted measurement's first geometry:
            // Default20nm takes the 16-entry table, any other range the 31 ones.
            if (measurement.Geometries[0].ReflectionValues.Range == Standards.ColorDescriptors.TRange.Default20nm)
                freiele_weights = invFrieleWeightsCC20nm;
            else
                freiele_weights = invFrieleWeightsBykMac10nm;

            // Every geometry, not just the first, receives per-wavelength weights, with reflection
            // value i taking table entry i.
            foreach (Standards.ReflectionGeometry geometry in measurement.Geometries)
            {
                for (int i = 0; i < geometry.ReflectionValues.Count; i++)
                {
                    Optimizers.Weights.SetWeight(geometry.ReflectionValues[i], freiele_weights[i]);
                }
            }
            // This path allows 1000 iterations, against 20 for the other recipe optimizers in this
            // class.
            optimizer.MaximumIterations = 1000;

            // Disable Numeric derivatives
            optimizer.NumericDerivatives = false;
            optimizer.Run();

            return new Facade.FormulaOptimizerResult(
                Helper.Convert(optimizer.Mixture),
                optimizer.Successful,
                optimizer.LastError.ToString());
        }

        /// <summary>
        /// MacBeth targets are weighted with the built-in MacBeth2005 WADE configuration; the
        /// private overload does all the work.
        /// </summary>
        public Facade.FormulaOptimizerResult OptimizeSSMdLCh(
            Facade.MacBethReflectionMeasurement targetMeasurement,
            Facade.Formula imitationFormula,
            Facade.MacBethKSMap ksMap,
            Facade.BoundsMap bounds)
        {
            return OptimizeSSMdLCh(targetMeasurement, imitationFormula, ksMap, bounds, WADEConfiguration.MacBeth2005);
        }

        /// <summary>
        /// AM3 targets use the built-in AM3_2008 WADE configuration with the same shared body.
        /// </summary>
        public Facade.FormulaOptimizerResult OptimizeSSMdLCh(
            Facade.AM3ReflectionMeasurement targetMeasurement,
            Facade.Formula imitationFormula,
            Facade.AM3KSMap ksMap,
            Facade.BoundsMap bounds)
        {
            return OptimizeSSMdLCh(targetMeasurement, imitationFormula, ksMap, bounds, WADEConfiguration.AM3_2008);
        }

        /// <summary>
        /// BykMac targets use the configuration injected through the constructor instead of a
        /// built-in one.
        /// </summary>
        public Facade.FormulaOptimizerResult OptimizeSSMdLCh(
            Facade.BykMacReflectionMeasurement targetMeasurement,
            Facade.Formula imitationFormula,
            Facade.BykMacKSMap ksMap,
            Facade.BoundsMap bounds)
        {
            return OptimizeSSMdLCh(targetMeasurement, imitationFormula, ksMap, bounds, _bykMac);
        }

        /// <summary>
        /// Shared body of the three multi-geometry colour-difference fits. It validates, weights
        /// each of config.GeometryCount geometries from the WADE parameters, builds the product
        /// with Helper.CreateProductSSM, and runs an SSMdLCHMixtureOptimizer over D65, F11 and A
        /// scenes. Unlike the KM fits, target and K&amp;S ranges must be equal, and the gloss flag
        /// is left as converted.
        /// </summary>
        private Facade.FormulaOptimizerResult OptimizeSSMdLCh(
            Facade.ReflectionMeasurement targetMeasurement,
            Facade.Formula imitationFormula,
            Facade.KSMap ksMap,
            Facade.BoundsMap bounds,
            WADEConfiguration config)
        {
            if (targetMeasurement == null) throw new ArgumentNullException("targetMeasurement");
            if (imitationFormula == null) throw new ArgumentNullException("imitationFormula");
            if (ksMap == null) throw new ArgumentNullException("ksMap");
            if (config == null) throw new ArgumentNullException("config");
            if (bounds == null) throw new ArgumentNullException("bounds");

            // Check if the mixture does not contain colorants without bounds
            if (!bounds.CheckWithFormula(imitationFormula))
                throw new ArgumentException("Not all components from the formula exist in the Boundsmap", "bounds");

            if (imitationFormula.Count < 2)
                throw new ArgumentException("'imitationFormula' must contains two or more components", "imitationFormula");
            // Ranges are compared on the facade values before conversion; a measurement on one
            // wavelength grid is not combined with K&S data on another.
            if (targetMeasurement.Range != ksMap.Range)
                throw new ArgumentException("Range mismatch between KSMap and reflection measurement", "ksMap");

            // Check if the mixture does not contain colorants without KS-set
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                if (!ksMap.Contains(colorant))
                    throw new ArgumentException(string.Format("K&S values for colorant {0} not found in KSMap", colorant), "ksMap");
            }

            //
            // All input is valid, now we can convert the data.
            //
            var simpleImitationFormula = Helper.Convert(imitationFormula);
            var measurement = Helper.Convert(targetMeasurement);
            // For geometry i the L weight is Luminescence, the C weight is Chroma, the hue weight
            // is fixed at 1, and the whole geometry gets 1/Wade, so Wade 2.0 gives 0.5. The loop
            // indexes both geometries and weights up to config.GeometryCount, so both need at
            // least that many entries.
            WADEConfiguration.Weights[] geometryWeights = config.GetParameters().GeometryWeights;
            for (int i = 0; i < config.GeometryCount; i++)
            {
                var geometry = measurement.Geometries[i];
                Optimizers.Weights.SetLCHWeights(geometry, new[] { geometryWeights[i].Luminescence, geometryWeights[i].Chroma, 1 });
                Optimizers.Weights.SetWeight(geometry, 1.0 / geometryWeights[i].Wade);
            }
            // Obtain bounds from the BoundsMap
            var product = Helper.CreateProductSSM(ksMap, imitationFormula, bounds, false);

            // Same name-keyed Hashtable of bounds as in the KM fits; it is filled only after the
            // K&S and bounds checks have passed.
            var allowedBounds = new Hashtable();
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                Facade.BoundsInfo b = bounds[colorant];
                allowedBounds[colorant] = new BRAMENEX.LANTALIA.Optimizers.MixtureOptimizer.ColorantBounds(b.Lower, b.Upper);
            }

            // Ties the mixture to the name and version of the product model just built.
            simpleImitationFormula.ProductName = product.Name;
            simpleImitationFormula.ProductVersion = product.Version;
        
            // Create the Observer Setups.
            var range = targetMeasurement.Range;
           

            // Same three illuminants as the KM fit but ordered D65, F11, A, with the facade's
            // default observer; all three are weighted 1.0.
            var os_d65_10 = _osProvider.GetObservationSetup(Facade.CIEIlluminant.D65, Facade.CIEObserver.Default, range);
            var os_f11_10 = _osProvider.GetObservationSetup(Facade.CIEIlluminant.F11, Facade.CIEObserver.Default, range);
            var os_a_10 = _osProvider.GetObservationSetup(Facade.CIEIlluminant.A, Facade.CIEObserver.Default, range);
            var obsSetups = new Standards.ColorDescriptors.ObservationSetup[]
                                    {
                                        os_d65_10,
                                        os_f11_10,
                                        os_a_10,
                                    };


            //
            // Everything is converted, we can now create the optimizer and run it.
            //
            var optimizer = new SSMdLCHMixtureOptimizer
            {
                Target = measurement,
                Scenes = obsSetups,
                SceneWeights = new[] { 1.0d, 1.0d, 1.0d },
                MaximumIterations = 20,
                Product = product,
                Bounds = allowedBounds,
                Mixture = simpleImitationFormula,
                SumBound = imitationFormula.GetSumConcentrations()
            };
            // At most 20 iterations; the mixture is converted back whether or not the optimizer
            // reports success.
            optimizer.Run();

            return new Facade.FormulaOptimizerResult(
                Helper.Convert(optimizer.Mixture),
                optimizer.Successful,
                optimizer.LastError.ToString());
        }

        /// <summary>
        /// Spectral fit of a MacBeth target with the model from Helper.CreateProductSSM. Every
        /// wavelength of every geometry is weighted from a Friele table picked by range, then an
        /// SSMReflectionMixtureOptimizer runs for up to 20 iterations. optAttr chooses between
        /// InitializeMixture and a SumBound equal to the formula's total.
        /// </summary>
        public Facade.FormulaOptimizerResult OptimizeSSMReflection(
            Facade.MacBethReflectionMeasurement targetMeasurement,
            Facade.Formula imitationFormula,
            Facade.MacBethKSMap ksMap,
            Facade.BoundsMap bounds,
            Facade.OptimizerOptions optAttr)
        {
            if (targetMeasurement == null) throw new ArgumentNullException("targetMeasurement");
            if (imitationFormula == null) throw new ArgumentNullException("imitationFormula");
            if (ksMap == null) throw new ArgumentNullException("ksMap");
            if (bounds == null) throw new ArgumentNullException("bounds");
            // Check if the mixture does not contain colorants without bounds
            if (!bounds.CheckWithFormula(imitationFormula))
                throw new ArgumentException("Not all components from the formula exist in the Boundsmap", "bounds");

            if (imitationFormula.Count < 2)
                throw new ArgumentException("'imitationFormula' must contains two or more components", "imitationFormula");

            if (targetMeasurement.Range != ksMap.Range)
                throw new ArgumentException("Range mismatch between KSMap and reflection measurement", "ksMap");

            // Check if the mixture does not contain colorants without KS-set
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                if (!ksMap.Contains(colorant))
                    throw new ArgumentException(string.Format("K&S values for colorant {0} not found in KSMap", colorant), "ksMap");
            }
            //
            // All input is valid, now we can convert the data.
            //
            double[] freiele_weights;
            // The facade range is converted and compared here, whereas OptimizeKMReflection
            // compares the converted geometry's range; both choose between the same two tables.
            if (Helper.Convert(targetMeasurement.Range) == Standards.ColorDescriptors.TRange.Default20nm)
            {
                freiele_weights = invFrieleWeightsCC20nm;
            }
            else
            {
                freiele_weights = invFrieleWeightsBykMac10nm;
            }
            var mixture = Helper.Convert(imitationFormula);
            var measurement = Helper.Convert(targetMeasurement);
            foreach (Standards.ReflectionGeometry geometry in measurement.Geometries)
            {
                for (int i = 0; i < geometry.ReflectionValues.Count; i++)
                {
                    Optimizers.Weights.SetWeight(geometry.ReflectionValues[i], freiele_weights[i]);
                }
            }
            // Obtain bounds from the BoundsMap
            var product = Helper.CreateProductSSM(ksMap, imitationFormula, bounds, false);

            // Bounds are copied by colorant name after the product exists but before the optimizer
            // is created, so they can go straight into its initializer.
            Hashtable allowedBounds = new Hashtable();
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                Facade.BoundsInfo b = bounds[colorant];
                allowedBounds[colorant] = new BRAMENEX.LANTALIA.Optimizers.MixtureOptimizer.ColorantBounds(b.Lower, b.Upper);
            }

            // Stamps the product name and version on the mixture before it becomes the optimizer's
            // starting point.
            mixture.ProductName = product.Name;
            mixture.ProductVersion = product.Version;
            //
            // Everything is converted, we can now create the optimizer and run it.
            //
            var optimizer = new SSMReflectionMixtureOptimizer
            {
                Target = measurement,
                MaximumIterations = 20,
                Product = product,
                Bounds = allowedBounds,
                Mixture = mixture,
            };
            // The start is chosen after the optimizer exists, because InitializeMixture is called
            // on it; on the Start_With_Black path SumBound stays unset.
            if (optAttr == Facade.OptimizerOptions.Start_With_Black)
            {
                optimizer.InitializeMixture();
            }
            else
            {
                optimizer.SumBound = imitationFormula.GetSumConcentrations();
            }
            // Disable numeric derivatives
            optimizer.NumericDerivatives = false;
            optimizer.Run();

            return new Facade.FormulaOptimizerResult(
                Helper.Convert(optimizer.Mixture),
                optimizer.Successful,
                optimizer.LastError.ToString());
        }

        /// <summary>
        /// Same steps as the MacBeth overload, except the weight table is never chosen by range.
        /// AM3 targets always take the 31-entry table of ones, so their geometries may hold at most
        /// 31 reflection values.
        /// </summary>
        public Facade.FormulaOptimizerResult OptimizeSSMReflection(
            Facade.AM3ReflectionMeasurement targetMeasurement,
            Facade.Formula imitationFormula,
            Facade.AM3KSMap ksMap,
            Facade.BoundsMap bounds,
            Facade.OptimizerOptions optAttr)
        {
            if (targetMeasurement == null) throw new ArgumentNullException("targetMeasurement");
            if (imitationFormula == null) throw new ArgumentNullException("imitationFormula");
            if (ksMap == null) throw new ArgumentNullException("ksMap");
            if (bounds == null) throw new ArgumentNullException("bounds");
            // Check if the mixture does not contain colorants without bounds
            if (!bounds.CheckWithFormula(imitationFormula))
                throw new ArgumentException("Not all components from the formula exist in the Boundsmap", "bounds");

            if (imitationFormula.Count < 2)
                throw new ArgumentException("'imitationFormula' must contains two or more components", "imitationFormula");

            if (targetMeasurement.Range != ksMap.Range)
                throw new ArgumentException("Range mismatch between KSMap and reflection measurement", "ksMap");

            // Check if the mixture does not contain colorants without KS-set
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                if (!ksMap.Contains(colorant))
                    throw new ArgumentException(string.Format("K&S values for colorant {0} not found in KSMap", colorant), "ksMap");
            }
            //
            // All input is valid, now we can convert the data.
            //
            double[] freiele_weights = invFrieleWeightsBykMac10nm;
            
            var mixture = Helper.Convert(imitationFormula);
            var measurement = Helper.Convert(targetMeasurement);
            foreach (Standards.ReflectionGeometry geometry in measurement.Geometries)
            {
                for (int i = 0; i < geometry.ReflectionValues.Count; i++)
                {
                    Optimizers.Weights.SetWeight(geometry.ReflectionValues[i], freiele_weights[i]);
                }
            }
            // Obtain bounds from the BoundsMap
            var product = Helper.CreateProductSSM(ksMap, imitationFormula, bounds, false);

            Hashtable allowedBounds = new Hashtable();
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                Facade.BoundsInfo b = bounds[colorant];
                allowedBounds[colorant] = new BRAMENEX.LANTALIA.Optimizers.MixtureOptimizer.ColorantBounds(b.Lower, b.Upper);
            }

            mixture.ProductName = product.Name;
            mixture.ProductVersion = product.Version;
            //
            // Everything is converted, we can now create the optimizer and run it.
            //
            var optimizer = new SSMReflectionMixtureOptimizer
            {
                Target = measurement,
                MaximumIterations = 20,
                Product = product,
                Bounds = allowedBounds,
                Mixture = mixture,
            };
            if (optAttr == Facade.OptimizerOptions.Start_With_Black)
            {
                optimizer.InitializeMixture();
            }
            else
            {
                optimizer.SumBound = imitationFormula.GetSumConcentrations();
            }
            // Disable numeric derivatives
            optimizer.NumericDerivatives = false;
            optimizer.Run();

            return new Facade.FormulaOptimizerResult(
                Helper.Convert(optimizer.Mixture),
                optimizer.Successful,
                optimizer.LastError.ToString());
        }

        /// <summary>
        /// Same steps as the MacBeth overload, with BykMac measurement and K&amp;S types. The
        /// weight table is still picked by range, and the injected WADE configuration plays no part
        /// in this spectral path.
        /// </summary>
        public Facade.FormulaOptimizerResult OptimizeSSMReflection(
            Facade.BykMacReflectionMeasurement targetMeasurement,
            Facade.Formula imitationFormula,
            Facade.BykMacKSMap ksMap,
            Facade.BoundsMap bounds,
            Facade.OptimizerOptions optAttr)
        {
            if (targetMeasurement == null) throw new ArgumentNullException("targetMeasurement");
            if (imitationFormula == null) throw new ArgumentNullException("imitationFormula");
            if (ksMap == null) throw new ArgumentNullException("ksMap");
            if (bounds == null) throw new ArgumentNullException("bounds");
            // Check if the mixture does not contain colorants without bounds
            if (!bounds.CheckWithFormula(imitationFormula))
                throw new ArgumentException("Not all components from the formula exist in the Boundsmap", "bounds");

            if (imitationFormula.Count < 2)
                throw new ArgumentException("'imitationFormula' must contains two or more components", "imitationFormula");

            if (targetMeasurement.Range != ksMap.Range)
                throw new ArgumentException("Range mismatch between KSMap and reflection measurement", "ksMap");

            // Check if the mixture does not contain colorants without KS-set
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                if (!ksMap.Contains(colorant))
                    throw new ArgumentException(string.Format("K&S values for colorant {0} not found in KSMap", colorant), "ksMap");
            }
            //
            // All input is valid, now we can convert the data.
            //
            double[] freiele_weights;
            // Default20nm takes the 16-entry table; every other BykMac range takes the 31 ones.
            if (Helper.Convert(targetMeasurement.Range) == Standards.ColorDescriptors.TRange.Default20nm)
            {
                freiele_weights = invFrieleWeightsCC20nm;
            }
            else
            {
                freiele_weights = invFrieleWeightsBykMac10nm;
            }
            var mixture = Helper.Convert(imitationFormula);
            var measurement = Helper.Convert(targetMeasurement);
            foreach (Standards.ReflectionGeometry geometry in measurement.Geometries)
            {
                for (int i = 0; i < geometry.ReflectionValues.Count; i++)
                {
                    Optimizers.Weights.SetWeight(geometry.ReflectionValues[i], freiele_weights[i]);
                }
            }
            // Obtain bounds from the BoundsMap
            var product = Helper.CreateProductSSM(ksMap, imitationFormula, bounds, false);

            Hashtable allowedBounds = new Hashtable();
            for (int i = 0; i < imitationFormula.Count; i++)
            {
                string colorant = imitationFormula[i].Name;
                Facade.BoundsInfo b = bounds[colorant];
                allowedBounds[colorant] = new BRAMENEX.LANTALIA.Optimizers.MixtureOptimizer.ColorantBounds(b.Lower, b.Upper);
            }

            mixture.ProductName = product.Name;
            mixture.ProductVersion = product.Version;
            //
            // Everything is converted, we can now create the optimizer and run it.
            //
            var optimizer = new SSMReflectionMixtureOptimizer
            {
                Target = measurement,
                MaximumIterations = 20,
                Product = product,
                Bounds = allowedBounds,
                Mixture = mixture,
            };
            if (optAttr == Facade.OptimizerOptions.Start_With_Black)
            {
                optimizer.InitializeMixture();
            }
            else
            {
                optimizer.SumBound = imitationFormula.GetSumConcentrations();
            }
            // Disable numeric derivatives
            optimizer.NumericDerivatives = false;
            // Up to 20 iterations, started either from InitializeMixture or from the given
            // concentrations under SumBound.
            optimizer.Run();

            return new Facade.FormulaOptimizerResult(
                Helper.Convert(optimizer.Mixture),
                optimizer.Successful,
                optimizer.LastError.ToString());
        }

        /// <summary>
        /// Computes a hiding layer thickness for formula with the product from
        /// Helper.CreateProductKM, passing the base toner's S values to the builder. The K&amp;S
        /// map range picks the hiding setup and corrAttr picks a corrected or standard builder. The
        /// number returned is read from a HidingThicknessCalculator built around that builder.
        /// </summary>
        public double KMHidingLayerThickness(
            Facade.Formula formula,
            Facade.Diffuse8KSMap ksMap,
            Facade.KS baseToner,
            Facade.Saunderson saundersons,
            Facade.HidingOptions corrAttr)
        {
            if (baseToner == null) throw new ArgumentNullException("baseToner");
            // Base toner and K&S map must share a range; further down only Default20nm and
            // Default10nm are accepted.
            if (baseToner.Range != ksMap.Range)
                throw new ArgumentException("KS range does not match with range specified for base toner", "ksMap");

            //
            // All input is valid, now we can convert the data.
            //
            var product = Helper.CreateProductKM(ksMap, saundersons, formula);
            var mixture = Helper.Convert(formula);

            // No bounds map is involved here, so the product above is built from K&S data,
            // Saunderson values and the formula alone.
            HidingSetup hidingSetup;
            // 20 nm data needs a D65 observation setup from the provider; the 10 nm setup is built
            // without one, and any other range throws NotSupportedException before a builder
            // exists.
            if (ksMap.Range == Facade.WaveLengthRange.Default20nm)
            {
                BEO.ObservationSetup os = _osProvider.GetObservationSetup(Facade.CIEIlluminant.D65, Facade.CIEObserver.Default, ksMap.Range);
                hidingSetup = new HidingSetUp20nm(os);
            }
            else if (ksMap.Range == Facade.WaveLengthRange.Default10nm)
            {
                hidingSetup = new HidingSetUp10nm();
            }
            else throw new NotSupportedException("Unsupported range for hiding layer thickness dark and light backgrounds");

            HidingThicknessBuilder hidingThicknessBuilder;
            // Use_Correction gives HidingThicknessCorrector, any other option
            // HidingThicknessStandard. Both get the same setup, mixture, first physical model of
            // the product, base toner S values, the Gloss constant 0.032 and 0.1.
            if (corrAttr == Facade.HidingOptions.Use_Correction)
            {
                hidingThicknessBuilder = new HidingThicknessCorrector(hidingSetup,
                                                                      mixture,
                                                                      product.PhysicalModels[0],
                                                                      baseToner.S,
                                                                      Gloss,
                                                                      0.1);
            }
            else
            {
                hidingThicknessBuilder = new HidingThicknessStandard(hidingSetup,
                                                                     mixture,
                                                                     product.PhysicalModels[0],
                                                                     baseToner.S,
                                                                     Gloss,
                                                                     0.1);
            }
            // The iteration cap is set on the builder before the calculator is created from it.
            hidingThicknessBuilder.MaximumIterations = 100;

            // Creeer de Calculator die de optimalisatie verzorgt.
            var hidingThicknessCalculator = new HidingThicknessCalculator(hidingThicknessBuilder);

            // Thickness is read straight after constructing the calculator; no separate run call
            // is made in this method.
            return hidingThicknessCalculator.Thickness;
        }


        /// <summary>
        /// Proposes a next formula for a target from several sample formulas and their
        /// measurements. Each formula is wrapped in a Sample, and everything goes into an
        /// Optimizers.MultiImitation with D65, F11 and A scenes. Geometry parameters follow the
        /// target's geometry count, and optional bounds override defaults. If no NextImitation is
        /// produced, the result's formula and measurement stay null and the success flag is false.
        /// </summary>
        public Facade.MultiSampleResult MultiSampleImitation(
            Facade.Formula[] imitationFormula,
            Facade.ReflectionMeasurement[] sampleMeasurements,
            Facade.ReflectionMeasurement targetMeasurement,
            Facade.BoundsMap bounds)
        {
            //
            // Check that all input is valid and usable.
            //
            if (imitationFormula == null) throw new ArgumentNullException("imitationFormula");
            if (sampleMeasurements == null) throw new ArgumentNullException("sampleMeasurements");
            // bounds may be null; it is only tested where bounds are applied after the geometry
            // parameters are set.
            if (targetMeasurement == null) throw new ArgumentNullException("targetMeasurement");
            
            var target = Helper.Convert(targetMeasurement);

            // Sample measurements are converted one to one, keeping their order.
            var measurements = new Standards.ReflectionMeasurement[sampleMeasurements.Length];
            for(int i=0;i<measurements.Length;i++)
            {
                measurements[i] = Helper.Convert(sampleMeasurements[i]);
            }

            Standards.Sample[] mix = new Standards.Sample[imitationFormula.Length];
            for (int i = 0; i < imitationFormula.Length; i++)
            {
                // Each formula becomes a Sample with fixed descriptive fields and the current
                // time; only the formula and its product name come from the input.
                Standards.SampleFormula sampleFormula = Helper.Convert(imitationFormula[i]);
                Standards.Sample sample = new Standards.Sample(sampleFormula.ProductName, "-", "MultiImitation", DateTime.Now, "TCC_FACADE", "_");
                sample.Formula = sampleFormula;
  
                mix[i] = sample;
            }            
           

            //
            // All input is valid, now we can convert the data.
            //

            // Create the Observer Setups.
            var range = targetMeasurement.Range;
            var os_d65_10 = _osProvider.GetObservationSetup(Facade.CIEIlluminant.D65, Facade.CIEObserver.Default, range);
            var os_f11_10 = _osProvider.GetObservationSetup(Facade.CIEIlluminant.F11, Facade.CIEObserver.Default, range);
            var os_a_10 = _osProvider.GetObservationSetup(Facade.CIEIlluminant.A, Facade.CIEObserver.Default, range);
            BEO.ObservationSetup[] obsSetups = new BEO.ObservationSetup[] { os_d65_10, os_f11_10, os_a_10 };

            // The geometry count is read from the MultiImitation object after construction, not
            // from the facade input.
            var multiImitation = new Optimizers.MultiImitation(mix, measurements, target, obsSetups);
            int nrOfParams = multiImitation.NrOfGeoParams;

            // One geometry gets the explicit parameters 0, 1, 1.5 and 1, three take the
            // MacBeth2005 WADE set, and six take the injected BykMac set. Any other count throws
            // before Run.
            switch (nrOfParams)
            {
                case 1:
                    multiImitation.SetGeoParams(0, 1, 1.5, 1);
                    break;
                case 3:
                    multiImitation.SetGeoParams(WADEConfiguration.MacBeth2005);
                    break;
                case 6:
                    multiImitation.SetGeoParams(_bykMac);
                    break;
                default:
                    throw new NotSupportedException("Invalid target measurement! It should contain either 1, 3 or 6 geometries but " + multiImitation.NrOfGeoParams + " where found.");
            }

            // Null or empty bounds leave the optimizer's own bounds in place. Otherwise each
            // optimizer bound is looked up by its name, and a lookup that yields null keeps the
            // default.
            if (bounds != null && bounds.Count != 0)
            {
                for (int i = 0; i < multiImitation.NrOfBounds; i++)
                {
                    var b = multiImitation.GetBounds(i);
                    Facade.BoundsInfo bi = bounds[b.Name];
                    if(bi != null)
                    {
                        b.Change(bi.Lower, bi.Upper);
                    }
                }
            }

            //
            // Everything is converted, we can now create the optimizer and run it.
            //
            Facade.Formula resultImitation = null;
            Facade.ReflectionMeasurement resultMeasurement = null;
            bool succes = false;
            // Success is judged only by NextImitation being non-null; LastError is passed on
            // either way.
            multiImitation.Run();
            if (multiImitation.NextImitation != null)
            {
                succes = true;
                // The proposed formula is wrapped in TCCFormula and its measurement converted back
                // to the facade type.
                resultImitation = new TCCFormula(multiImitation.NextImitation.Formula);
                resultMeasurement = Helper.Convert(multiImitation.NextMeasurement);
            }

            return new Facade.MultiSampleResult(resultImitation, resultMeasurement, succes, multiImitation.LastError.ToString());
        }

        /// <summary>
        /// Computes a binder value from pairs of standard and batch measurements. Per-geometry
        /// effect and weight LCh values are attached to each converted standard geometry as named
        /// dimensions. Optimizers.EffectBinderOptimizer.CalculateBinder then runs in L-only or full
        /// LCh mode and its double is returned unchanged.
        /// </summary>
        public double EffectBinderOptimizer(
            Facade.ReflectionMeasurement[] standard,
            Facade.ReflectionMeasurement[] batch,
            Facade.LCh[][] effects,
            Facade.LCh[][] weights,
            bool onlyL)
        {
            // Create Standards
            if (standard == null) throw new ArgumentNullException("standard");
            if (batch == null) throw new ArgumentNullException("batch");
            if (effects == null) throw new ArgumentNullException("effects");
            if (weights == null) throw new ArgumentNullException("weights");
            // All four arrays must be non-empty and equally long; for example 3 standards need 3
            // batches, 3 effect rows and 3 weight rows.
            if (standard.Length == 0) throw new ArgumentException("No standard measurements specified.", "standard");
            if (batch.Length == 0) throw new ArgumentException("No batch measurements specified.", "batch");
            if (standard.Length != batch.Length) throw new ArgumentException("Number of batch measurements differs from the number of standard measurements.", "batch");
            if (effects.Length != standard.Length) throw new ArgumentException("Number of effect parameters differs from the number of standard measurements.", "effects");
            if (weights.Length != standard.Length) throw new ArgumentException("Number of weight parameters differs from the number of standard measurements.", "weights");

            var std = new Standards.ReflectionMeasurement[standard.Length];
            var bat = new Standards.ReflectionMeasurement[batch.Length];
            for (int i = 0; i < std.Length; i++)
            {
                // Standard and batch i are converted together, so their pairing is by array
                // position.
                std[i] = Helper.Convert(standard[i]);
                bat[i] = Helper.Convert(batch[i]);
                var measurement = std[i];

                // Each effect and weight row must have one entry per geometry of its own standard;
                // batch geometries are not counted here.
                if (measurement.Geometries.Count != effects[i].Length)
                    throw new ArgumentException(
                        string.Format("Number of effect parameters ({0}) for standard #{1} differs " +
                                      "from the {2} geometries of the standard", effects[i].Length, i,
                                      measurement.Geometries.Count), "effects");
                if (measurement.Geometries.Count != weights[i].Length)
                    throw new ArgumentException(
                        string.Format("Number of weight parameters ({0}) for standard #{1} differs from the " +
                                      "{2} geometries of the standard", weights[i].Length, i, measurement.Geometries.Count),
                        "weights");
                for (int j = 0; j < measurement.Geometries.Count; j++)
                {
                    var geometry = measurement.Geometries[j];

                    // Values reach the optimizer as dimensions stored on the standard's converted
                    // geometry under fixed names, not as separate arguments; a null entry throws
                    // even if earlier geometries were already filled.
                    if (effects[i][j] == null)
                        throw new ArgumentException(
                            string.Format("Effect parameter ({0}) for standard #{1} is null", j, i), "effects");
                    ((Standards.ReflectionGeometry)geometry).SetDimension("EffectBinderOptimizerEffects",
                                                                          true,
                                                                          new Standards.ColorDescriptors.TLCh(
                                                                              effects[i][j].L, effects[i][j].C,
                                                                              effects[i][j].h));
                    if (weights[i][j] == null)
                        throw new ArgumentException(
                            string.Format("Weight parameter ({0}) for standard #{1} is null", j, i), "weights");
                    ((Standards.ReflectionGeometry)geometry).SetDimension("EffectBinderOptimizerWeights",
                                                                          true,
                                                                          new Standards.ColorDescriptors.TLCh(
                                                                              weights[i][j].L, weights[i][j].C,
                                                                              weights[i][j].h));
                }
            }

            // onlyL true selects Mode.L and false selects Mode.LCh.
            return Optimizers.EffectBinderOptimizer.CalculateBinder(std, bat, onlyL
                                                                                  ? Optimizers.EffectBinderOptimizer.Mode.L
                                                                                  : Optimizers.EffectBinderOptimizer.
                                                                                        Mode.LCh);
        }

        


    #endregion

    #region Manual QC optimizer

        /// <summary>
        /// Manual QC: given tinters, a QC colorant and QC mixtures with standard and batch
        /// measurements, fits the tinter concentrations and a binder amount under D65. An outer
        /// loop of up to 50 passes reruns KMdLCHQCOptimizer, feeding back the tinter total and
        /// deriving binder from the fitted scaling factor. It stops once binder lies within its
        /// limits widened by 0.0001. The result holds the last pass's tinters, that binder and the
        /// optimizer's status.
        /// </summary>
        public Facade.QCOptimizerResult OptimizeKMdLCHQC(
            string colorant,
            Facade.Formula tinters,
            Facade.BoundsMap bounds,
            double binder,
            double binderLower,
            double binderUpper,
            Facade.LCh[] tolerances,
            Facade.Diffuse8ReflectionMeasurement[] standard,
            Facade.Diffuse8ReflectionMeasurement[] batch,
            Facade.Formula[] mixturesQC,
            Facade.Diffuse8KSMap ksMap,
            Facade.Saunderson saunderson)
        {
            //
            // Check that all input is valid and usable.
            //
            if (string.IsNullOrEmpty(colorant)) throw new ArgumentException("Colorant for which the QC is performed has not been specified.", "colorant");
            if (tinters == null) throw new ArgumentNullException("tinters");
            if (bounds == null) throw new ArgumentNullException("bounds");
            if (standard == null) throw new ArgumentNullException("standard");
            if (batch == null) throw new ArgumentNullException("batch");
            if (mixturesQC == null) throw new ArgumentNullException("mixturesQC");
            if (ksMap == null) throw new ArgumentNullException("ksMap");
            if (saunderson == null) throw new ArgumentNullException("saunderson");

            // Every tinter must have bounds, because the loop that seeds the mixture reads Lower
            // and Upper for each tinter name.
            if (!bounds.CheckWithFormula(tinters))
                throw new ArgumentException("Not all tinters have their bounds specified", "bounds");

            // standard, batch and the optional tolerances are parallel to mixturesQC: entry i of
            // each belongs to QC mixture i.
            int numMixes = mixturesQC.Length;
            if (numMixes == 0) throw new ArgumentException("No QC mixtures specified.", "mixturesQC");
            if (standard.Length != numMixes) throw new ArgumentException("Number of elements does not macth the number of QC mixtures.", "standard");
            if (batch.Length != numMixes) throw new ArgumentException("Number of elements does not macth the number of QC mixtures.", "batch");
            if (tolerances != null && tolerances.Length != numMixes) throw new ArgumentException("Number of elements does not macth the number of QC mixtures.", "tolerances");

            // The comparison is exact, so a value such as 0.9999 is refused as well.
            if (saunderson.Alpha != 1.0) throw new ArgumentException("Saunderson.Alpa has to be 1.0 otherwise the gloss is not handled correctly.");

            //
            // Build a sample that includes the tinters and the colorants that are used in the QC mixtures.
            //
            var combinedFormula = new Standards.SampleFormula("VirtualProduct", 1);
            // The combined formula lists every tinter and every colorant of any QC mixture once,
            // each at 0.0, so the product is built over all of them; a name already present is
            // skipped by the null lookup.
            for (int i = 0; i < tinters.Count; i++)
            {
                combinedFormula.Colorants.Add(tinters[i].Name, 0.0);
            }
            for (int i = 0; i < mixturesQC.Length; i++)
            {
                for (int j = 0; j < mixturesQC[i].Count; j++)
                {
                    string formulaColorant = mixturesQC[i][j].Name;
                    if (combinedFormula.Colorants[formulaColorant] == null)
                    {
                        combinedFormula.Colorants.Add(formulaColorant, 0.0);
                    }
                }
            }

            // This product is built without a bounds map, from the combined formula only.
            var product = Helper.CreateProductKM(ksMap, saunderson, new TCCFormula(combinedFormula));

            var standardMeasurements = new Standards.ReflectionMeasurement[numMixes];
            var batchMeasurements = new Standards.ReflectionMeasurement[numMixes];
            for (int i = 0; i < numMixes; i++)
            {
                standardMeasurements[i] = Helper.Convert(standard[i]);
                batchMeasurements[i] = Helper.Convert(batch[i]);

                // Gloss is excluded on geometry 0 of both standard and batch, the geometry that is
                // weighted below.
                standardMeasurements[i].Geometries[0].GlossIncluded = false;
                batchMeasurements[i].Geometries[0].GlossIncluded = false;
            }

            // Default tolerance is 1.5, 1.0, 1.0 for L, C, h; when tolerances is given, entry i
            // replaces it for mixture i. Only the standard geometries receive these weights.
            var tolerance = new Facade.LCh(1.5, 1.0, 1.0);
            for (int i = 0; i < numMixes; i++)
            {
                if (tolerances != null)
                {
                    tolerance = tolerances[i];
                }
                Optimizers.Weights.SetLCHWeights(standardMeasurements[i].Geometries[0], new[] { tolerance.L, tolerance.C, tolerance.h });
            }

            // The tinters, converted, become the mixture being fitted; the QC colorant is added to
            // it after the bounds loop.
            var qcSample = Helper.Convert(tinters);

            //
            // Make sure that the bounds are observed and set the bounds for the colorant to be optimized.
            //
            var allBounds = new Hashtable();
            // Each tinter gets DuplicateNr 1 and bounds built with the extra false argument, and
            // its start is clamped into [Lower, Upper], so 0.8 with bounds 0 to 0.5 starts at 0.5.
            for (int i = 0; i < qcSample.Colorants.Count; i++)
            {
                var sampleColorant = qcSample.Colorants[i];
                sampleColorant.DuplicateNr = 1;

                Facade.BoundsInfo boundsInfo = bounds[sampleColorant.Name];
                allBounds[sampleColorant.Name] = new BRAMENEX.LANTALIA.Optimizers.MixtureOptimizer.ColorantBounds(boundsInfo.Lower, boundsInfo.Upper, false);
                if (sampleColorant.Concentration < boundsInfo.Lower)
                    sampleColorant.Concentration = boundsInfo.Lower;
                else if (sampleColorant.Concentration > boundsInfo.Upper)
                    sampleColorant.Concentration = boundsInfo.Upper;

            }
            // The QC colorant is added after the loop at 1.0 with bounds 0 to double.MaxValue, so
            // it is neither clamped nor given DuplicateNr 1 there.
            qcSample.Colorants.Add(colorant, 1.0);
            allBounds[colorant] = new BRAMENEX.LANTALIA.Optimizers.MixtureOptimizer.ColorantBounds(0, double.MaxValue);

            // QC mixtures go to the optimizer as Samples named by index, separate from the mixture
            // being fitted.
            var qcMixtures = new Standards.Sample[mixturesQC.Length];
            for (int i = 0; i < mixturesQC.Length; i++)
            {
                qcMixtures[i] = new Standards.Sample("QC-mixture", i.ToString(), "-", DateTime.Now, "façade", "conversion");
                ((Standards.Sample)qcMixtures[i]).Formula = Helper.Convert(mixturesQC[i]);
            }

            // Create optimizer.
            BRAMENEX.LANTALIA.Optimizers.KMdLCHQCOptimizer optimizer = new BRAMENEX.LANTALIA.Optimizers.KMdLCHQCOptimizer
                                                                {
                                                                    MaximumIterations = 200,
                                                                    MaximumDuration = new TimeSpan(0, 0, 30),
                                                                    Stepsize = 0.00001,
                                                                    MinimumRelativeParameterChange = 0.0000000001,
                                                                    MinimumRelativeChiSquareChange = 0.0000000001,
                                                                    BoundsPrecision = 0.0000001,
                                                                    Samples = qcMixtures,
                                                                    Product = product,
                                                                    OriginalColorant = colorant
                                                                };
            // The scene range comes from the first standard, and only D65 is used, unlike the
            // three-scene recipe fits.
            var range = standard[0].Range;
            var os_d65_10 = _osProvider.GetObservationSetup(Facade.CIEIlluminant.D65, Facade.CIEObserver.Default, range);
            BEO.ObservationSetup[] obsSetups = new BEO.ObservationSetup[] { os_d65_10 };
            optimizer.Scenes = obsSetups;
            optimizer.Standard = standardMeasurements;
            optimizer.Batch = batchMeasurements;
            optimizer.Mixture = qcSample;
            optimizer.Bounds = allBounds;
            // CMC correction is switched on only when no tolerances were supplied, that is when
            // the default 1.5, 1.0, 1.0 weights are in use.
            optimizer.ApplyCMCCorrection = tolerances == null;

            // Starts from the tinters' given total; each pass replaces it with the total the
            // optimizer produced.
            double tinterConcentrationBeforeCorrection = tinters.GetSumConcentrations();
            // The accepted binder range is widened by 0.0001 on each side; for limits 1.0 to 3.0
            // the loop stops for any binder from 0.9999 to 3.0001.
            const double epsilon = 0.0001;
            double binderMin = binderLower - epsilon;
            double binderMax = binderUpper + epsilon;
            const int maxOuterIterations = 50;

            //
            // We used to have a tendency to oscillate around the correct solution when there are two colorants in the tints.
            // The algorithm will, however, convergate quickly on the second time around.
            // As a result the overriding code that updates the scaling factor and sets all colorants back to their original concentration proved to be unnessecary.
            //
            Standards.SampleFormula virtualMixture = null;
            // Each pass recomputes the scaling-factor bounds from the current tinter total. For
            // tinters 0.5, binder 2.0 and limits 1.0 to 3.0, the denominator is 1.5. The bounds
            // become 1/4.5 ≈ 0.222 and 1/2.5 = 0.4, and the start is 1/3.5 ≈ 0.286.
            for (int i = 1; i <= maxOuterIterations; i++)
            {
                //
                // The binder concentration is chosen such that the final geometries of the tinter-binder mixture are in a certain range.
                //
                double scalingFactorDenominator = 1.0 + tinterConcentrationBeforeCorrection;

                optimizer.ScalingFactorLowerBound = 1.0 / (scalingFactorDenominator + binderUpper);
                optimizer.ScalingFactorUpperBound = 1.0 / (scalingFactorDenominator + binderLower);

                // Clamp initial attempt at scaling factor
                optimizer.ScalingFactor = 1.0 / (scalingFactorDenominator + binder);
                // The clamp keeps the start inside the bounds when binder is outside its limits;
                // binder 5.0 in that example would give 1/6.5 ≈ 0.154, raised to 0.222.
                optimizer.ScalingFactor = Math.Max(optimizer.ScalingFactor, optimizer.ScalingFactorLowerBound);
                optimizer.ScalingFactor = Math.Min(optimizer.ScalingFactor, optimizer.ScalingFactorUpperBound);

                // The same optimizer object and Mixture are reused across passes, so the
                // concentrations one pass leaves, after the clamp below, are what the next pass
                // finds.
                optimizer.Run();

                // The tinter total and the returned formula are rebuilt from the optimized
                // mixture, skipping the QC colorant by exact name.
                tinterConcentrationBeforeCorrection = 0.0;
                virtualMixture = new Standards.SampleFormula("Virtual", 1);
                for (int j = 0; j < optimizer.Mixture.Colorants.Count; j++)
                {
                    var sampleColorant = optimizer.Mixture.Colorants[j];

                    if (sampleColorant.Name == colorant)
                        continue;

                    // Values are recorded and summed before the clamp, so virtualMixture and the
                    // tinter total keep the optimizer's raw concentrations, while the mixture held
                    // by the optimizer is raised to at least 0.
                    virtualMixture.Colorants.Add(sampleColorant.Name,
                                                 sampleColorant.Concentration);
                    tinterConcentrationBeforeCorrection += sampleColorant.Concentration;

                    // Restore concentrations; BUG #2116 - Don't allow concentration to become negative. 
                    sampleColorant.Concentration = Math.Max(0, sampleColorant.Concentration);
                }

                // Inverts the scaling factor: binder = 1/ScalingFactor − 1 − tinters.
                // ScalingFactor 0.25 with tinters 0.6 gives 4 − 1 − 0.6 = 2.4, which is inside 1.0
                // to 3.0, so the loop ends.
                binder = 1.0 / optimizer.ScalingFactor - 1.0 - tinterConcentrationBeforeCorrection;

                // If binder is within tolerance stop iterating.
                if (binder >= binderMin && binder <= binderMax)
                    break;
            }

            // If 50 passes never bring binder into range, the last pass's formula and binder are
            // returned anyway; virtualMixture is set because the loop body runs at least once.
            var resultFormula = Helper.Convert(virtualMixture);

            return new Facade.QCOptimizerResult(
                resultFormula,
                binder,
                optimizer.Successful,
                optimizer.LastError.ToString());
        }

        /// <summary>
        /// Refits the K and S curves of one colorant from mixtures that contain it and their
        /// diffuse/8 measurements, holding every other colorant fixed. The product is built over
        /// all colorants of all mixtures and copied. An OptimizeKM run with Levenberg-Marquardt
        /// fits the free colorant, and a new Diffuse8KSMap holding only that colorant's fitted
        /// values is returned.
        /// </summary>
        public Facade.Diffuse8KSMap OptimizeKSKMQC(
            string colorant,
            Facade.Formula[] mixtures,
            Facade.Diffuse8ReflectionMeasurement[] measurements,
            Facade.Diffuse8KSMap ksMap,
            Facade.Saunderson saunderson)
        {
            if (string.IsNullOrEmpty(colorant)) throw new ArgumentException("Colorant for which the K&S values need to be determined has not been specified.", "colorant");
            if (mixtures == null) throw new ArgumentNullException("mixtures");
            if (measurements == null) throw new ArgumentNullException("measurements");
            if (ksMap == null) throw new ArgumentNullException("ksMap");
            if (saunderson == null) throw new ArgumentNullException("saunderson");
            int numMixes = mixtures.Length;
            // Mixtures and measurements are paired by index, so both arrays must have the same
            // length; an empty pair of arrays passes this check.
            if (measurements.Length != numMixes) throw new ArgumentException("Number of measurements does not macth the number of mixtures.", "measurements");
            if (saunderson.Alpha != 1.0) throw new ArgumentException("Saunderson.Alpa has to be 1.0 otherwise the gloss is not handled correctly.");

            //
            // Build a sample that includes the tinters and the colorants that are used in the QC mixtures.
            //
            var combinedFormula = new Standards.SampleFormula("VirtualProduct", 1);
            // Every mixture must contain the colorant, compared ignoring case, and all mixture
            // colorants are collected once each into the combined formula at 0.0.
            for (int i = 0; i < mixtures.Length; i++)
            {
                bool containsColorant = false;
                for (int j = 0; j < mixtures[i].Count; j++)
                {
                    var formulaColorant = mixtures[i][j].Name;
                    containsColorant |= (string.Compare(formulaColorant, colorant, true) == 0);
                    if (combinedFormula.Colorants[formulaColorant] == null)
                        combinedFormula.Colorants.Add(formulaColorant, 0.0);
                }
                if(!containsColorant)
                    throw new ArgumentException(string.Format("Mixture #{0} does not contain the colorant {1} for which the K&S values are determined.", i, colorant), "mixtures");
            }

            // The fit works on its own copy of the product, and fitted values are later read back
            // from optimizer.PhysicalModel.
            var product = Helper.CreateProductKM(ksMap, saunderson, new TCCFormula(combinedFormula)).Copy();

            // Create the KSMap index vector. All colorants except the colorant to optimize.
            var ksMapKeys = new string[combinedFormula.Colorants.Count - 1];
            // ksMapKeys has one slot fewer than the combined formula, for the single entry
            // matching the colorant ignoring case; for colorants A, B and X with X optimized it
            // becomes [A, B].
            for (int i = 0, j = 0; i < combinedFormula.Colorants.Count; i++)
            {
                var sampleColorant = combinedFormula.Colorants[i].Name;
                if(string.Compare(sampleColorant, colorant,true) != 0)
                    ksMapKeys[j++] = sampleColorant; 
            }

            var qcMixtures = new Standards.Sample[mixtures.Length];
            for (int i = 0; i < mixtures.Length; i++)
            {
                // Samples are named "mixture" with their index as sequence, and those fields are
                // copied onto the matching measurement below.
                Standards.Sample sample = new Standards.Sample("mixture", i.ToString(), "-", DateTime.Now, "façade", "conversion");
                sample.Formula = Helper.Convert(mixtures[i]);
                qcMixtures[i] = sample;
            }

            var measurementsSimple = new Standards.ReflectionMeasurement[numMixes];
            for (int i = 0; i < numMixes; i++)
            {
                measurementsSimple[i] = Helper.Convert(measurements[i]);
                // Each measurement takes its sample's name, sequence and layer, so every sample
                // and measurement pair carries matching identity fields.
                measurementsSimple[i].SampleName = qcMixtures[i].Name;
                measurementsSimple[i].SampleSequence = qcMixtures[i].Sequence;
                measurementsSimple[i].SampleLayer = qcMixtures[i].Layer;
            }

            // At most 30 iterations in one attempt, K and S bounded below by 0 with no upper
            // bound, starting from the existing K&S values. FixK and FixS both list all other
            // colorants, leaving only the chosen colorant free.
            OptimizeKM optimizer = new OptimizeKM
                                       {
                                           MaxNrIterations = 30,
                                           Lowerbound = 0.0,
                                           IsLowerbound = true,
                                           IsUpperbound = false,
                                           IsStartingKS = true,
                                           Method = OptimizationMethod.LevenbergMarquardt,
                                           NrAttempts = 1,
                                           Samples = qcMixtures,
                                           Measurements = measurementsSimple,
                                           PhysicalModel = product.PhysicalModels[0],
                                           FixK = ksMapKeys,
                                           FixS = ksMapKeys
                                       };
            // Weights come from the dEcmc form with 1.5 and 1.0, the same pair used as default L
            // and C tolerance in the QC fit.
            optimizer.InitializeWeightsdEcmc(1.5, 1.0);

            optimizer.Run();

            // Results are looked up by the exact colorant name, and K and S are read from geometry
            // 0 of the fitted model.
            Standards.ProductPhysicalModelColorant colKM = optimizer.PhysicalModel.Colorants[colorant];
            var colorantK = colKM.Geometries[0].Characteristics[Standards.ProductCharacteristic.Types.K].Values;
            var colorantS = colKM.Geometries[0].Characteristics[Standards.ProductCharacteristic.Types.S].Values;

            // The returned map is newly created on the input map's range and holds only this
            // colorant, under the first required geometry.
            Facade.Diffuse8KSMap result = new Facade.Diffuse8KSMap(ksMap.Range);
            result.Add(colorant, new[]
                       { 
                           new Facade.KS(result.RequiredGeometries[0],ksMap.Range,colorantK.ToDoubleArray(),colorantS.ToDoubleArray())
                       });
            return result;
        }
    #endregion
    }
}
