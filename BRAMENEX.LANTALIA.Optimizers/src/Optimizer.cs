using System;
using System.Diagnostics;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.Optimizers
{
	/// <summary>
	/// Summary description for Optimizer.
	/// Abstract class, inhereit from this class to implement easily a new optimizer.
	/// </summary>
	public abstract class Optimizer : IOptimizer
	{

		// Some variables for output
		private DateTime lastOnProgress;			// Keeps track of changes in the output of iterations
		/// <summary>
		/// Stays at its default until Run or OptimizationError assigns it, so LastError and
		/// Successful describe only the latest call.
		/// </summary>
		private ErrorCode lastRunResult;			// Result of the latest run

		private IModel model;	// The model to optimize

		/// <summary>
		/// Checks whether the input is okay
		/// </summary>
		/// <param name="throwExceptions">Whether to throw exceptions if input is not okay</param>
		public abstract ErrorCode CheckInput(bool throwExceptions);

		/// <summary>
		/// Event handler is called when the interation output is updated
		/// </summary>
		public event OnProgressDelegate OnProgress;

		/// <summary>
		/// Actual optimization algoritmes
		/// </summary>
		protected PPOptimizer core = new PPOptimizer();

		/// <summary>
		/// Loads the target array into the added instance
		/// </summary>
		protected abstract void LoadTarget();

		/// <summary>
		/// Loads the parameters into the added instance
		/// </summary>
		protected abstract void LoadParameters();

		/// <summary>
		/// Defaults to one second; the setter rejects zero and negative spans.
		/// </summary>
		private TimeSpan progressInterval = new TimeSpan(0,0,1);

		/// <summary>
		/// Creates a new optimizer
		/// </summary>
		/// <param name="Model">An Model to optimize</param>
		protected Optimizer(IModel Model)
		{
			model=Model;
			// Routes every iteration of the core through OnNextIteration, which handles both trace
			// output and progress throttling.
			core.OnNextIteration = new OnNextIterationEvent(OnNextIteration);
		}

		/// <summary>
		/// Function that handles the events fired by the optimizer's core
		/// </summary>
		/// <param name="Proceed">proceed iterating</param>
		/// <param name="Y">Y-values</param>
		/// <param name="X">X-values</param>
		/// <param name="Parameters">Parameters</param>
		protected virtual void OnNextIteration(ref bool Proceed, double[] Y, double[] X, double[] Parameters)
		{
			if (core.Logging) 
			{
				System.Diagnostics.Trace.Write("a = ");
				for (int i=0;i<Parameters.Length;i++)				
				{
					System.Diagnostics.Trace.Write(Parameters[i].ToString() + (i<Parameters.Length-1?",":""));	
				}
				System.Diagnostics.Trace.WriteLine("");
			}

			// Throttles progress reports: with a one-second interval, iterations that come sooner
			// after the last report are skipped. Run resets the clock, so the first report comes
			// one interval after the start.
			if ((OnProgress != null)&&((DateTime.Now - lastOnProgress) >= progressInterval))
			{
				lastOnProgress = DateTime.Now;
				OnProgress(core.Iterations, core.MaxIterations, core.Duration,core.MaxDuration);
			}

		}

		/// <summary>
		/// Progress callback interval
		/// </summary>
		public TimeSpan ProgressInterval
		{
			get
			{
				return progressInterval;
			}
			set
			{
				if (value > TimeSpan.Zero)
				{
					progressInterval = value;
				}
				else throw new ArgumentOutOfRangeException("ProgressInterval", "Minimum timespan must exceed 0");
			}
		}

		/// <summary>
		/// Sets the maximum number of iterations before proceeding
		/// </summary>
		public long MaximumIterations
		{
			get
			{
				return core.MaxIterations;
			}
			set
			{
				// Zero and negative limits are rejected here, so the core always gets at least one
				// iteration.
				if (value >=1)
				{
					core.MaxIterations = value;
				}
				else throw new ArgumentOutOfRangeException("MaximumIterations", "Maximum #Itterations must exceed 0");
			}
		}

		/// <summary>
		/// The relative change in the chi-square value above which optimization is no longer pursued
		/// </summary>
		public double MinimumRelativeChiSquareChange
		{
			get
			{
				return core.Norm;
			}
			set
			{
				// Both ends are excluded: 0.0 and 1.0 throw, and only values strictly between them
				// are accepted.
				if (value > 0.0 && value<1.0)
				{
					core.Norm = value;
				}
				else throw new ArgumentOutOfRangeException("MinimumRelativeChiSquareChange", "The minimum relative change in X² must lie between 0 and 1");
			}
		}

		/// <summary>
		/// Sets the maximum precision that is allowed for machine precision.
		/// </summary>
		public double MachinePrecision
		{
			get
			{
				return core.ETA;
			}
			set
			{
				// Unlike the other limits, this value is passed to the core without a range check.
				core.ETA = value;
			}
		}


		/// <summary>
		/// Sets the mimimum relative change in parameter values above are optimization is no longer pursued
		/// </summary>
		public double MinimumRelativeParameterChange
		{
			get
			{
				return core.ParamNorm;
			}
			set
			{
				// Same open range as the chi-square limit; 0.0 and 1.0 throw.
				if (value > 0.0 && value<1.0)
				{
					core.ParamNorm = value;
				}
				else throw new ArgumentOutOfRangeException("MinimumRelativeParameterChange", "The minimum relative change in parameters must lie between 0 and 1");
			}
		}

		/// <summary>
		/// Sets the mimimum time span available for running
		/// </summary>
		public TimeSpan MaximumDuration
		{
			get
			{
				return core.MaxDuration;
			}
			set
			{
				if (value > TimeSpan.Zero)
				{
					core.MaxDuration = value;
				}
				else throw new ArgumentOutOfRangeException("MaximumDuration", "The maximum available runtime must exceed zero");
			}
		}

		/// <summary>
		/// Use to stop the currently running instance
		/// </summary>
		public void Stop()
		{
			core.Stop();
		}

		/// <summary>
		/// Gets the duration of the running instance
		/// </summary>
		public TimeSpan Duration{get{return core.Duration;}}

		/// <summary>
		/// Gets the number of iterations of the running instance
		/// </summary>
		public long Iterations{get{return core.Iterations;}}

		/// <summary>
		/// The model that is currently being fitted
		/// </summary>
		public IModel Model
		{
			get{return this.model;}
		}

		/// <summary>
		/// Gets the variance of the measurements
		/// </summary>
		public double GetVariance(){return core.ResVar;}

		/// <summary>
		/// Handles Optimizer errors
		/// </summary>
		/// <param name="code">error code</param>
		/// <param name="message">Error message</param>
		/// <param name="innerException">Inner exception</param>
		protected void OptimizationError(ErrorCode code, string message, System.Exception innerException)
		{
			lastRunResult = code;
			// Records the code before throwing, so LastError still shows the failure after the
			// exception is caught.
			if (innerException != null) throw new OptimizationException(code, message, innerException);
			else throw new OptimizationException(code, message);
		}

		/// <summary>
		/// Handles Optimizer errors without an inner exception
		/// </summary>
		protected void OptimizationError(ErrorCode code, string message)
		{
			OptimizationError(code, message, null);
		}

		/// <summary>
		/// Returns (or throws) an optimizer error without an inner exception
		/// </summary>
		protected ErrorCode OptimizationError(bool throwException, ErrorCode code, string message)
		{
			return OptimizationError(throwException, code, message, null);
		}

		/// <summary>
		/// Handles optimizer error in a more C++ way, to be used when the return value is important
		/// </summary>
		/// <param name="throwException">throw an exception</param>
		/// <param name="code">error code</param>
		/// <param name="message">Error message</param>
		/// <param name="innerException">Inner exception</param>
		protected ErrorCode OptimizationError(bool throwException,ErrorCode code, string message, System.Exception innerException)
		{
			// With throwException false, the code is still recorded but returned instead of
			// thrown, so the caller must check it.
			lastRunResult = code;
			if (throwException)
			{
				if (innerException != null) throw new OptimizationException(code, message, innerException);
				else throw new OptimizationException(code, message);
			}
			else return code;
		}

		/// <summary>
		/// Gets the error code of the previous result
		/// </summary>
		public ErrorCode LastError
		{
			get
			{
				return this.lastRunResult;
			}
		}
		
		/// <summary>
		/// Returns whether the error code represents a successful operation
		/// </summary>
		/// <param name="code">An error code</param>
		public static bool IsSuccessful(ErrorCode code)
		{
			// SingularMatrix, NoImprovement and the runs that hit a limit still count as success,
			// because the solver returned usable parameters. Check LastError for the exact
			// outcome.
			return (code == ErrorCode.Correct) ||
				(code == ErrorCode.SingularMatrix) ||
				(code == ErrorCode.CorrectWithMaximumIterations) ||
				(code == ErrorCode.CorrectWithMaximumRuntime) ||
				(code == ErrorCode.NoImprovement) ||
				(code == ErrorCode.ProbablyConverged)||
				(code == ErrorCode.CorrectWithActiveBounds);
		}

		/// <summary>
		/// Whether the latest optimization operation has completed successfully.
		/// </summary>
		public bool Successful
		{
			get
			{
				return IsSuccessful(this.lastRunResult);
			}
		}

		/// <summary>
		/// Switches between common numeric and symbolic derivatives (true is default - numeric is prefered o accurate otherwise)
		/// </summary>
		public bool NumericDerivatives
		{
			get
			{
				// The core flag means the opposite of this property, so both accessors negate it.
				return !core.FirstDerivate;
			}
			set
			{
				core.FirstDerivate = !value; 
			}
		}
		
		/// <summary>
		/// Runs the optimizer
		/// </summary>
		[EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted=true)]
		public virtual void Run()
		{
			// Resets the progress clock so that the first report comes one interval after this run
			// starts, not after the previous run.
			this.lastOnProgress = System.DateTime.Now;

			// Checks whether the input is correct
			this.CheckInput(true);

			// Loads the model
			if (this.model == null)
			{
				// Must run before LoadTarget and LoadParameters, which may use the model; this
				// overload always throws, so nothing below runs without a model.
				OptimizationError(ErrorCode.NoModelProvided, "Missing a model to run on", null);
			}

			// Loads the target into the calculation core, throws an exception if there is no data provided
			this.LoadTarget();

			// Loads the parameters into the calculation core, throws an exception if initial guesses are not available where needed
			this.LoadParameters();

			// Shares the eta and EPS values of the calculation core with the model
			model.ETA = this.core.ETA;
			// Runs only after LoadParameters, so the model gets the core's tolerances as they
			// stand just before solving.
			model.EPS = this.core.EPS;

			// Checks whether any parameter is included in a sum, which selects the solver
			bool inc = false;
			// If no parameter is included in a sum, ExecutePamres is used; if any is,
			// ExecutePaglis is used instead.
			for (int i=0; i< core.SumParamsIncluded.Length; i++)
			{
				if (core.SumParamsIncluded[i])
				{
					inc = true;
					break;
				}
			}

			// Delegates are rebuilt on every run, so the core always calls the current model's
			// functions.
			core.Func = new Function(this.model.Function);
			core.DFunc = new FunctionDerive(this.model.dFunction);
			long e;
			if (inc)
			{
				// The two solvers use different numeric codes, so each has its own switch: -4
				// means NoImprovement here but CorrectWithMaximumIterations for ExecutePamres.
				e = this.core.ExecutePaglis();
				switch (e)
				{
					case -9:
						this.lastRunResult = ErrorCode.SingularMatrix;
						break;

					case -8:
						this.lastRunResult = ErrorCode.CorrectWithMaximumRuntime;
						break;

					case -6:
						this.lastRunResult = ErrorCode.UserIntervention;
						break;

					// Codes with no specific meaning, and any code not listed, become Unknown. Run
					// never throws for a bad solver code; check Successful or LastError afterward.
					case -5:
						this.lastRunResult = ErrorCode.Unknown;
						break;

					case -4:
						this.lastRunResult = ErrorCode.NoImprovement;
						break;

					case -3:
						this.lastRunResult = ErrorCode.CorrectWithMaximumIterations;
						break;

					case -1:
						this.lastRunResult = ErrorCode.CorrectWithActiveBounds;
						break;

					case 0:
						this.lastRunResult = ErrorCode.Correct;
						break;

					case 1:
						this.lastRunResult = ErrorCode.Impossible;
						break;

					case 2:
						this.lastRunResult = ErrorCode.ChiSquareExceedsMaximum;
						break;

					case 4:
						this.lastRunResult = ErrorCode.Unknown;
						break;

					case 7:
						this.lastRunResult = ErrorCode.Underdetermined;
						break;

					case 8:
						this.lastRunResult = ErrorCode.InvalidWeights;
						break;

					case 9:
						this.lastRunResult = ErrorCode.Unknown;
						break;

					case 11:
						this.lastRunResult = ErrorCode.InvalidConstraints;
						break;

					default: 
						this.lastRunResult = ErrorCode.Unknown;
						break;
				}
			}
			else
			{
				e = this.core.ExecutePamres();
				switch (e)
				{
					case -9:
						this.lastRunResult = ErrorCode.SingularMatrix;
						break;

					case -8:
						this.lastRunResult = ErrorCode.CorrectWithMaximumRuntime;
						break;

					case -6:
						this.lastRunResult = ErrorCode.UserIntervention;
						break;

					case -5:
						this.lastRunResult = ErrorCode.InvalidDerivatives;
						break;

					case -4:
						this.lastRunResult = ErrorCode.CorrectWithMaximumIterations;
						break;

					// Both -3 and -2 mean the fit probably converged; any other code not listed
					// falls to Unknown.
					case -3:
					case -2:
						this.lastRunResult = ErrorCode.ProbablyConverged;
						break;

					case -1:
						this.lastRunResult = ErrorCode.CorrectWithActiveBounds;
						break;

					case 0:
						this.lastRunResult = ErrorCode.Correct;
						break;

					case 1:
						this.lastRunResult = ErrorCode.Impossible;
						break;

					case 2:
						this.lastRunResult = ErrorCode.ChiSquareExceedsMaximum;
						break;

					// Gives the same code as -4, so callers cannot tell the two apart through
					// LastError.
					case 3:
						this.lastRunResult = ErrorCode.CorrectWithMaximumIterations;
						break;

					case 6:
						this.lastRunResult = ErrorCode.Unknown;
						break;

					case 8:
						this.lastRunResult = ErrorCode.InvalidWeights;
						break;

					case 9:
						this.lastRunResult = ErrorCode.Unknown;
						break;

					case 10:
						this.lastRunResult = ErrorCode.Unknown;
						break;

					case 13:
						this.lastRunResult = ErrorCode.Unknown;
						break;

					default: 
						this.lastRunResult = ErrorCode.Unknown;
						break;
				}
			}
		}
	}
}
