#region

using System.Collections.Generic;

#endregion

namespace SELROTEC.TCC.Engines.Rendering
{
    delegate void Step<T>(T x);
    delegate bool Stop<T, U>(int iter, T x, U y);
    delegate U Function<T, U>(T x);
    delegate U[] FunctionGradient<T, U>(T x, U y);

    /// <summary>
    /// Result codes for the optimisation routines; 0 means still running, 2 to 7 are convergence
    /// outcomes, the rest are stops or failures.
    /// </summary>
    enum MinimizationInfo
    {
        Working = 0,/// Algorithm is still working.
        ActiveConstraintsDependency = 1,/// Algorithm has been terminated, because of active constraints dependency.
        ConvergenceOnFunction = 2,/// Convergence in function value.
        ConvergenceOnParameter = 3,/// Convergence in arguments.
        ConvergenceOnGradient = 4,/// Convergence in gradient.
        ConvergenceConstraintActive = 5,/// Convergence (algorithm reached constraint(-s)).
        ConvergenceConstraintsActive = 6,/// Convergence (algorithm reached constraint(-s)).
        ConvergenceAllConstraintsActive = 7,/// Convergence (algorithm reached constraints).
        FalseStart = 8,/// Algorithm terminated because initial point did not satisfy constraints.
        HugeStartResidual = 9,/// Algorithm failed because there are functions with too big values and it's impossible to start nonlinear optimization from this point.
        MaximumIterations = 10,/// Maximum number of iterations.
        MaximumBisections = 11,/// Maximum number for function value bisections (it means, that model has many constraints and in such situations algorithm can't improve current point)
        MaximumTime = 12,/// Algorithm has been terminated, because time limit was exceed. 
        NoIterations = 13,/// There were no iterations, because user set small number of iterations.
        IncorrectPartialDerivative = 14,/// Algorithm failed because of detected incorrect partial derivatives
        IncorrectCount = 15,
        IncorrectParameter = 16,
        IncorrectEpsF = 17,
        IncorrectEpsG = 18,
        IncorrectEpsX = 19,
        IncorrectDelegate = 20,
        IncorrectInput = 21,
        MoreParametersThanTargets = 22,
        UserIntervention = 23,
        SingularMatrix = 24,
        Spooky = 25,
    }

    public enum DisplayStyle
    {
        Tube = 0,
        BendPanel = 1,
        NaturalTransition = 2,
        Face = 3,
        Flop = 4,
        FaceFlopSharp = 5,
        FaceFlopSmooth = 6,
        FaceFlop = FaceFlopSharp,
        AnglesHorizontalAsc = 7,
        AnglesHorizontalDec = 8,
        AnglesVerticalAsc = 9,
        AnglesVerticalDec = 10,
    }

    /// <summary>
    /// Values are not contiguous, so casts from integers must use exactly these numbers; the Sun
    /// Gun entries sit at 1000 and above, apart from the CIE-based values.
    /// </summary>
    public enum MixableIlluminant
    {
        /// <summary>CIE Standard Illuminant A, Tungsten / Incandescent, 2856K</summary>
        A = 0,

        /// <summary>D65, Daylight, 6500K</summary>
        D65 = 1,

        /// <summary>D50, Daylight, 5000K</summary>
        D50 = 2,

        /// <summary>CIE Standard Illuminant F11, Fluorescent (TL84), 4000K</summary>
        F11 = 10,

        /// <summary>F11b, Retail D50 Fluorescent Philips TL955 Colour Kitchen Super 80, 5000K</summary>
        F11b = 17,

        /// <summary>Sun Gun</summary>
        SunGunLow = 1000, // 5000K simulation

        /// <summary>Sun Gun</summary>
        SunGunHigh = 1001, // 4000K simulation
    }

    /// <summary>
    /// Sun Gun variants split by Low or High and by a 10 or 20 nm step.
    /// </summary>
    enum SunGunType
    {
        Low10nm,
        Low20nm,
        High10nm,
        High20nm
    }

    /// <summary>
    /// Flags: Full is Coarseness | Glints, so checks should test bits rather than compare for
    /// equality with Full.
    /// </summary>
    [System.Flags]
    public enum TextureOptions
    {
        /// <summary>
        /// Huh? You shouldn't be using this
        /// </summary>
        None,
        Coarseness = 1,
        Glints = 2,
        Full = 3,
        // Set by the palette with its textures; the renderer itself reads only the bits above.
        Exposure = 4,
        IgnoreAspectRatio = 8
    }

    /* Other stuff */
    interface ISpline : System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<double, double>>
    {
        /// <summary>
        /// Maps a single parameter value to one output; the enumeration exposes the spline's key
        /// and value pairs.
        /// </summary>
        double Apply(double p);
    }

    interface ICoordinateSpline
    {
        /// <summary>
        /// Returns several coordinates for one parameter value, unlike ISpline, which returns one.
        /// </summary>
        double[] Apply(double p);
    }
}
