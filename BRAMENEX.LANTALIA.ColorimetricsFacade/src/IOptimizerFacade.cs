#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade
{
    using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

    /// <summary>
    /// Describes the optimization related functionality
    /// </summary>
    public interface IOptimizerFacade
    {
        /// <summary>
        /// Optimizes the KM color receipe based on the optimization goal in LCh color space.
        /// </summary>
        /// <param name="targetMeasurement">The target measurements, representing the goal.</param>
        /// <param name="formula">The start formula, which will be optimized.</param>
        /// <param name="ksMap">The color data base in KM format.</param>
        /// <param name="bounds">The minimal and maximale colorant concentrations.</param>
        /// <param name="saunderson">The saunderson parameters.</param>
        /// <returns>Optimal receipe as formula.</returns>
        FormulaOptimizerResult OptimizeKMdLCh(Diffuse8ReflectionMeasurement targetMeasurement, Formula formula, Diffuse8KSMap ksMap, BoundsMap bounds, Saunderson saunderson);

        /// <summary>
        /// Optimizes the KM color receipe based on the optimization goal in LCh or Reflection.
        /// </summary>
        /// <param name="targetMeasurement">The target measurements, representing the goal.</param>
        /// <param name="imitationFormula">The imitation formula given as starting point.</param>
        /// <param name="ksMap">The color data base in KM format.</param>
        /// <param name="bounds">The minimal and maximale colorant concentrations.</param>
        /// <param name="saunderson">The saunderson parameters.</param>
        /// <param name="optAttr">Optimizer options.</param>
        /// <returns>Optimal receipe as formula.</returns>
        FormulaOptimizerResult OptimizeKMReflection(Diffuse8ReflectionMeasurement targetMeasurement, Formula imitationFormula, Diffuse8KSMap ksMap, BoundsMap bounds, Saunderson saunderson, OptimizerOptions optAttr);

        /// <summary>
        /// Optimizes the SSM color receipe based on the optimization goal in LCh color space.
        /// </summary>
        /// <param name="targetMeasurement">The target measurements, representing the goal.</param>
        /// <param name="imitationFormula">The formula, which will be optimized.</param>
        /// <param name="ksMap">The color data base in SSM format.</param>
        /// <param name="bounds">The minimal and maximale colorant concentrations.</param>
        /// <returns>Optimal receipe as formula.</returns>
        FormulaOptimizerResult OptimizeSSMdLCh(MacBethReflectionMeasurement targetMeasurement, Formula imitationFormula, MacBethKSMap ksMap, BoundsMap bounds);

        /// <summary>
        /// Optimizes the SSM color receipe based on the optimization goal in LCh color space.
        /// </summary>
        /// <param name="targetMeasurement">The target measurements, representing the goal.</param>
        /// <param name="imitationFormula">The start formula, which will be optimized.</param>
        /// <param name="ksMap">The color data base in SSM format.</param>
        /// <param name="bounds">The minimal and maximale colorant concentrations.</param>
        /// <returns>Optimal receipe as formula.</returns>
        FormulaOptimizerResult OptimizeSSMdLCh(BykMacReflectionMeasurement targetMeasurement, Formula imitationFormula, BykMacKSMap ksMap, BoundsMap bounds);

        /// <summary>
        /// Optimizes the SSM color receipe based on the optimization goal in LCh color space.
        /// </summary>
        /// <param name="targetMeasurement">The target measurements, representing the goal.</param>
        /// <param name="imitationFormula">The start formula, which will be optimized.</param>
        /// <param name="ksMap">The color data base in SSM format.</param>
        /// <param name="bounds">The minimal and maximale colorant concentrations.</param>
        /// <returns>Optimal receipe as formula.</returns>
        FormulaOptimizerResult OptimizeSSMdLCh(AM3ReflectionMeasurement targetMeasurement, Formula imitationFormula, AM3KSMap ksMap, BoundsMap bounds);

        /// <summary>
        /// Optimizes the SSM color receipe based on the optimization goal in LCh or Reflection.
        /// </summary>
        /// <param name="targetMeasurement">The target measurements, representing the goal.</param>
        /// <param name="imitationFormula">The imitation formula, wich will be optimized.</param>
        /// <param name="ksMap">The color data base in SSM format.</param>
        /// <param name="bounds">The minimal and maximale colorant concentrations.</param>
        /// <param name="optAttr">Optimizer options.</param>
        /// <returns>Optimal receipe as formula.</returns>
        FormulaOptimizerResult OptimizeSSMReflection(MacBethReflectionMeasurement targetMeasurement, Formula imitationFormula, MacBethKSMap ksMap, BoundsMap bounds, OptimizerOptions optAttr);

        /// <summary>
        /// Optimizes the SSM color receipe based on the optimization goal in LCh or Reflection.
        /// </summary>
        /// <param name="targetMeasurement">The target measurements, representing the goal.</param>
        /// <param name="imitationFormula">The start formula, which will be optimized.</param>
        /// <param name="ksMap">The color data base in SSM format.</param>
        /// <param name="bounds">The minimal and maximale colorant concentrations.</param>
        /// <param name="optAttr">Optimizer options.</param>
        /// <returns>Optimal receipe as formula.</returns>
        FormulaOptimizerResult OptimizeSSMReflection(AM3ReflectionMeasurement targetMeasurement, Formula imitationFormula, AM3KSMap ksMap, BoundsMap bounds, OptimizerOptions optAttr);

        /// <summary>
        /// Optimizes the SSM color receipe based on the optimization goal in LCh or Reflection.
        /// </summary>
        /// <param name="targetMeasurement">The target measurements, representing the goal.</param>
        /// <param name="imitationFormula">The start formula, which will be optimized.</param>
        /// <param name="ksMap">The color data base in SSM format.</param>
        /// <param name="bounds">The minimal and maximale colorant concentrations.</param>
        /// <param name="optAttr">Optimizer options.</param>
        /// <returns>Optimal receipe as formula.</returns>
        FormulaOptimizerResult OptimizeSSMReflection(BykMacReflectionMeasurement targetMeasurement, Formula imitationFormula, BykMacKSMap ksMap, BoundsMap bounds, OptimizerOptions optAttr);

        /// <summary>
        /// Calculates the transparency of imitation measurement hiding a black background.
        /// </summary>
        /// <param name="formula">The imitation formula.</param>
        /// <param name="ksMap">The color data in KM format.</param>
        /// <param name="baseToner">The colorant black background.</param>
        /// <param name="saundersons">The saunderson parameters.</param>
        /// <param name="corrAttr">The correction attributes.</param>
        /// <returns>The hiding layer thickness.</returns>
        double KMHidingLayerThickness(Formula formula, Diffuse8KSMap ksMap, KS baseToner, Saunderson saundersons, HidingOptions corrAttr);

        /// <summary>
        /// Optimizes imitation formula of original samples.
        /// </summary>
        /// <param name="imitationFormula">The original imitation formula.</param>
        /// <param name="sampleMeasurements">The sample measurements.</param>
        /// <param name="targetMeasurement">The target measurement.</param>
        /// <param name="bounds">The minimal and maximale colorant concentrations.</param>
        /// <returns>Imitation formula of original samples.</returns>
        MultiSampleResult MultiSampleImitation(Formula[] imitationFormula, ReflectionMeasurement[] sampleMeasurements, ReflectionMeasurement targetMeasurement, BoundsMap bounds);

        double EffectBinderOptimizer(ReflectionMeasurement[] standard, ReflectionMeasurement[] batch, LCh[][] effects, LCh[][] weights, bool onlyL);

        /// <summary>
        /// Optimizes the K/M data set using the quality control standard and batch measurements and the mixtures
        /// of it's thirty age variation.
        /// </summary>
        /// <param name="colorant">The colorant.</param>
        /// <param name="tinters">The tinters.</param>
        /// <param name="bounds">The bounds.</param>
        /// <param name="binder">The binder.</param>
        /// <param name="binderLower">The binder lower.</param>
        /// <param name="binderUpper">The binder upper.</param>
        /// <param name="tolerances">The tolerances.</param>
        /// <param name="standard">The standard.</param>
        /// <param name="batch">The batch.</param>
        /// <param name="mixturesQC">The mixtures qc.</param>
        /// <param name="ksMap">The ks map.</param>
        /// <param name="saunderson">The saunderson.</param>
        /// <returns>
        /// The kubelka/munk colorant set optimized according to the QC standard and batch.
        /// </returns>
        QCOptimizerResult OptimizeKMdLCHQC(string colorant, Formula tinters, BoundsMap bounds, double binder, double binderLower, double binderUpper, LCh[] tolerances, Diffuse8ReflectionMeasurement[] standard, Diffuse8ReflectionMeasurement[] batch, Formula[] mixturesQC, Diffuse8KSMap ksMap, Saunderson saunderson);

        /// <summary>
        /// Optimizes the KM data set using the quality control standard and batch measurements and the mixtures
        /// of it's thirty age variation.
        /// </summary>
        /// <param name="colorant">The colorant.</param>
        /// <param name="mixtures">The mixtures.</param>
        /// <param name="measurements">The measurements.</param>
        /// <param name="ksMap">The ks map.</param>
        /// <param name="saunderson">The saunderson.</param>
        /// <returns>The kubelka/munk colorant set optimized according to the QC standard and batch.</returns>
        Diffuse8KSMap OptimizeKSKMQC(string colorant, Formula[] mixtures, Diffuse8ReflectionMeasurement[] measurements, Diffuse8KSMap ksMap, Saunderson saunderson);
    }
}
#pragma warning restore 1591
