using System;
using System.Security.Permissions;
using BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.Optimizers
{
	/// <summary>
	/// ErrorCode for optimizations.
	/// </summary>
	public enum ErrorCode
	{
		/// <summary>
		/// An unkown optimization error was encountered.
		/// </summary>
		Unknown				= 3,

		/// <summary>
		/// Successfully completed.
		/// </summary>
		Correct				= 0,
		/// <summary>
		/// Successfully completed, at least one parameter is up against the boundary.
		/// </summary>
		CorrectWithActiveBounds = 2,
		/// <summary>
		/// Successfully completed, with the user requested maximum number of iterations reached.
		/// </summary>
		CorrectWithMaximumIterations = 6,
		/// <summary>
		/// Encountered a singular matrix. Optimization cannot continue.
		/// </summary>
		SingularMatrix = 1,
		/// <summary>
		/// Prematurely aborted with an unrecoverable error.
		/// </summary>
		Impossible = 9,
		/// <summary>
		/// User stopped this optimization before it could finish.
		/// </summary>
		UserIntervention = 7,

		/// <summary>
		/// The chi^2 reached its maximum.
		/// </summary>
		ChiSquareExceedsMaximum = 10,
		/// <summary>
		/// Invalid weights detected.
		/// </summary>
		InvalidWeights = 11,
		/// <summary>
		/// Has no doc comment; the name is its only description.
		/// </summary>
		InvalidConstraints =12,
		InvalidDerivatives = 13,
		/// <summary>
		/// Specified parameter number and free parameter numbers are not in agreement
		/// </summary>
		InvalidParameters =19,
		InvalidStepsize = 16,
		InvalidTarget = 20,


		/// <summary>
		/// The number of data points is smaller than the number of parameters
		/// </summary>
		Underdetermined = 4,
		/// <summary>
		/// The algorithmus did not reduce the chi^2 for more than a specified number of iterations (delta_chi^2 < TOLX)
		/// </summary>
		NoImprovement = 5,
		
		/// <summary>
		/// The optimization terminated because the runtime reached its maximum.
		/// </summary>
		CorrectWithMaximumRuntime = 8,

		/// <summary>
		/// Could not finish because no parameters were provided.
		/// </summary>
		NoParametersProvided = 15,
		/// <summary>
		/// No targets dataPointByWavelengths provided.
		/// </summary>
		NoTargetProvided = 17,
		NoWeightsProvided =18,
		NoScenesProvided =21,
		NoAngularSetupsProvided =22,
		NoModelProvided =23,

		/// <summary>
		/// Values are not consecutive and the members are not in numeric order, so callers should
		/// compare by name rather than by range or order.
		/// </summary>
		ProbablyConverged		= 14
	}


	/// <summary>
	/// Event delegate for subscribing to OnProgress events.
	/// </summary>
	public delegate void OnProgressDelegate(long Iterations, long MaximumIterations, TimeSpan Duration, TimeSpan MaximumDuration);

	/// <summary>
	/// Delegate that describes a user callable function.
	/// </summary>
	public delegate void Function(double[] yValues, double[] xValues, double[] Parameters);

	/// <summary>
	/// Delegate that describes the derivation of a callable function.
	/// </summary>
	public delegate void FunctionDerive(double[] sdYdP, double[] xValues, double[] Parameters);

	/// <summary>
	/// Interface Reflectionable spells out all you need to implement
	/// to be reflectionable in an optimizer.
	/// </summary>
	public interface ICanReflectReflections
	{
		/// <summary>
		/// Same signature as IModel.Function: fills Y for the given X and parameters.
		/// </summary>
		void ReflectionFunction(double [] Y, double [] X, double[] parameters) ;
	}	

	/// <summary>
	/// Interface IModel declares all necessary methods for a model used in an optimizer.
	/// </summary>
	public interface IModel
	{
		/// <summary>
		/// Gets or sets the ETA(learning rate) for iterative optimizing algorithms.
		/// </summary>
		double ETA { get; set; }
		/// <summary>
		/// Gets or sets the precision of the numerically derived function.
		/// </summary>
		double[] EPS { get;set; }
	    /// <summary>
	    /// Function itself
	    /// </summary>
	    /// <param name="Y">Y values - predicted.</param>
	    /// <param name="X">X values - dependent values.</param>
	    /// <param name="parameters">Parameter values.</param>
		void Function(double[] Y, double[] X, double[] parameters);
		/// <summary>
		/// Partial derivative of the functions.
		/// </summary>
		/// <param name="dYdP">gradient each row one parameter vector</param>
		/// <param name="X">Dependent variable value for each data point.</param>
		/// <param name="parameters">Parameter values for each data point.</param>
		void dFunction(double[] dYdP, double[] X, double[] parameters);
		/// <summary>
		/// Numerical derivation of the function.
		/// </summary>
		/// <param name="dYdP">Derived values.</param>
		/// <param name="X">Dependent variable values.</param>
		/// <param name="parameters">Parameter values.</param>
		void dNumerical(double[] dYdP, double[] X, double[] parameters);

		/// <summary>
		/// Calculates the model's prediction variance for a given covariance matrix of its parameters.
		/// </summary>
		/// <param name="X">Dependent variable values.</param>
		/// <param name="coVar">Assigned covariance matrix of the parameters.</param>
		/// <param name="parameters">Parameter values.</param>
		double[] FunctionVariance(double[] X, double[] coVar, double[] parameters);
		
	}
	

	/// <summary>
	/// Interface for optimizer.
	/// </summary>
	public interface IOptimizer
	{
		/// <summary>
		/// Event OnProgress fires every iteration.
		/// </summary>
		event OnProgressDelegate OnProgress;

		/// <summary>
		/// Gets or sets the interval at which progress is reported
		/// </summary>
		TimeSpan ProgressInterval { get;  set; }
		// Params

		/// <summary>
		/// Gets or sets the maximum number of iterations
		/// </summary>
		long MaximumIterations { get;  set; }
		/// <summary>
		/// Gets or sets the percent relative change in chi square, used as a stop criteria
		/// </summary>
		double MinimumRelativeChiSquareChange { get;  set; }

		/// <summary>
		/// Gets or sets the minimum relative parameter change.
		/// MinimumRelativeParameterChange denotes the terminating tolerance for the estimated parameters. 
		/// Larger values will decrease the optimization times at the cost of accuracy. 
		/// </summary>
		double MinimumRelativeParameterChange {get; set;}

		/// <summary>
		/// Gets or the floating point precision of the system
		/// </summary>
		double MachinePrecision { get;  set; }
		/// <summary>
		/// Gets or sets the estimated time for the optimization
		/// </summary>
		TimeSpan MaximumDuration {get; set;}
		/// <summary>
		/// Stops a running optimization.
		/// </summary>
		void Stop();

		// Readables
		/// <summary>
		/// Gets the optimization duration
		/// </summary>
		TimeSpan Duration { get; }

		/// <summary>
		/// Gets the actual iterations the optimizer has used
		/// </summary>
		long Iterations { get; }
		/// <summary>
		/// Gets the model used by the optimizer.
		/// </summary>
		IModel Model { get; } 

		/// <summary>
		/// Gets the variance of the optimization
		/// </summary>
		double GetVariance();

		/// <summary>
		/// Checks the optimizer's input.
		/// </summary>
		/// <param name="throwExceptions">Whether invalid input raises an exception.</param>
		/// <returns>The resulting error code.</returns>
		ErrorCode CheckInput(bool throwExceptions);
		/// <summary>
		/// Gets the error code uppon the last optimization.
		/// </summary>
		ErrorCode LastError { get; }
		/// <summary>
		/// Gets or sets a value indicating whether the derivation of the optimization function
		/// should be numeric or analytic.
		/// </summary>
		/// <value>
		/// <c>true</c> if numeric derivatives should be used otherwize, <c>false</c>.
		/// </value>
		bool NumericDerivatives { get; set; }

		/// <summary>
		/// Runs the optimization with the given model, data, and parameters.
		/// </summary>
		[EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
		void Run();
 
	}

	/// <summary>
	/// Notify callback in case of asynchronous usages
	/// </summary>
	public delegate void OnNextIterationEvent(ref bool proceed, double[] yValues, double[] xValues, double[] Parameters);
}
