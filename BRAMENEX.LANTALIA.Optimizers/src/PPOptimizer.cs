/*
 * Holds the inputs and outputs of a fit of Func to weighted X/Y data under per-parameter bounds,
 * and runs it through Paglis.Execute or Pamres.Execute. Each solver receives this object and works
 * on its public arrays. A run first validates and sizes the arrays in PrepareExecution; Paglis
 * runs also build linear constraint rows. It then attaches an optional trace log, starts the timer
 * and calls the solver, then stops the timer and evaluates Func once more with the final
 * parameters. The log is detached even when the solver throws. Callers can read Duration during a
 * run and end it through Stop or an OnNextIteration handler, both checked in NextIteration. The
 * static routines are 1-based, pointer-indexed numeric kernels (least squares, symmetric pivoting,
 * rank, step directions) and Trace printers of inputs and termination codes.
 */
namespace BRAMENEX.LANTALIA.Optimizers
{
	using System;
	using System.Diagnostics;
	using System.Security.Permissions;

	using BRAMENEX.LANTALIA.Standards;

	public class PPOptimizer
	{

		#region Constants

		public long MaxIterations = 20;
		public double Norm = 1e-10;
		public double ETA = 1e-14;

		/// <summary>
		/// Used only when Logging is true and the name is non-empty; the listener opens this file
		/// for the whole run.
		/// </summary>
		public string LogFilename = @"c:\OPT.OUT";

		/// <summary>
		/// When nonzero, PreparePaglisConstraints adds an equality row that makes the included
		/// parameters sum to this value; zero adds no such row.
		/// </summary>
		public double SumParams = 1.0;
		public double ParamNorm = 1.0e-10;

		#endregion Constants


		/// <summary>
		/// Set from Parameters.Length by PrepareExecution; LowerBounds, UpperBounds and EPS must
		/// have exactly this length or the run throws.
		/// </summary>
		internal long nrParameters;
		public double[] Parameters;
		public double[] LowerBounds;
		public double[] UpperBounds;
		public double[] EPS;
		public double[] StdDev;
		/// <summary>
		/// Output buffer that PrepareExecution reallocates to n(n+1)/2 + 1 entries whenever its
		/// size differs; AsymptoticCorrelations follows the same rule.
		/// </summary>
		public double[] Covariances;
		public double[] AsymptoticCorrelations;

		/// <summary>
		/// Set from XValues.Length; YValues and YWeights must match it.
		/// </summary>
		internal long nrValues;
		public double[] XValues;
		public double[] YValues;
		public double[] YWeights;

		public long	Iterations;
		public bool FirstDerivate;
		public TimeSpan MaxDuration = TimeSpan.MaxValue;

		public bool Logging;

		public Function		Func;
		public FunctionDerive	DFunc;

		public double		ResVar;

		/// <summary>
		/// Null means every parameter takes part in the sum row and in the upper-bound shrink of
		/// PreparePaglisConstraints; otherwise there must be one flag per parameter.
		/// </summary>
		public bool[] SumParamsIncluded;

		internal int	nrConstraints;
		internal	bool[]	constraintGt; // constraint: greater_than ? true : less_than ? false
		/// <summary>
		/// Each row holds nrParameters coefficients followed by its right side in the last slot;
		/// 2n+1 rows are allocated and the first nrConstraints are filled.
		/// </summary>
		internal	double[][]	constraints;

		#region Format constants
		/// <summary>
		/// Right-aligns a value in 16 characters with eight decimals and a three-digit exponent, so
		/// 1.5 prints as " 1.50000000e+000".
		/// </summary>
		public const string DOUBLEFORMAT = "{0,16:0.00000000e+000}";
		public const string DOUBLEFORMATSPACED = " {0,16:0.00000000e+000}";
		#endregion

		#region results

		private long startTime;
		private TimeSpan duration;

		public TimeSpan Duration
		{
			get
			{
				// startTime is nonzero only between BeforeExecution and AfterExecution, so a
				// running fit reports live elapsed time and a finished one reports the frozen
				// duration.
				if( startTime != 0 )
					return HighResClock.CalcTimeSpan( startTime );

				return duration;
			}
		}
		#endregion


		#region events
		public OnNextIterationEvent OnNextIteration;

		private bool stop;

		public void Stop()
		{
			stop = true;
		}

		/// <summary>
		/// Returns false if Stop was called before or during the handler; the handler is skipped
		/// when already stopped and can itself veto by clearing its ref flag.
		/// </summary>
		internal bool NextIteration( double[] yValues, double[] xValues, double[] Parameters )
		{
			// If it's already stopped for other reasons, then stop
			bool bDoContinue = stop ? false : true;

			if( bDoContinue && OnNextIteration != null )
				OnNextIteration( ref bDoContinue, yValues, xValues, Parameters );

			return stop ? false : bDoContinue;
		}

		#endregion


		/// <summary>
		/// Arrays the caller must supply make the run throw when wrong, while the result arrays
		/// StdDev, Covariances and AsymptoticCorrelations are silently reallocated to the right
		/// size.
		/// </summary>
		protected virtual void PrepareExecution()
		{
			if( Parameters == null || Parameters.Length == 0 )
				throw new ApplicationException( "No parameters provided" );

			nrParameters = Parameters.Length;

			if( LowerBounds == null || LowerBounds.Length != nrParameters )
				throw new ApplicationException( "Invalid lower bounds" );

			if( UpperBounds == null || UpperBounds.Length != nrParameters )
				throw new ApplicationException( "Invalid upper bounds" );

			if( SumParamsIncluded != null && SumParamsIncluded.Length != nrParameters )
				throw new ApplicationException( "Invalid SumParamsIncluded" );

			if( EPS == null || EPS.Length != nrParameters )
				throw new ApplicationException( "Invalid EPS array" );

			if( StdDev == null || StdDev.Length != nrParameters )
				StdDev = new double[ nrParameters ];

			// Packed triangle plus one slot, e.g. three parameters give 3*4/2 + 1 = 7 entries.
			long covCorrSize = ( nrParameters * ( nrParameters + 1 ) / 2 + 1 );

			if( AsymptoticCorrelations == null || AsymptoticCorrelations.Length != covCorrSize )
				AsymptoticCorrelations = new double[ covCorrSize ];

			if( Covariances == null || Covariances.Length != covCorrSize )
				Covariances = new double[ covCorrSize ];

			// Check the data provided
			if( XValues == null || XValues.Length == 0 )
				throw new ApplicationException( "No X-values provided" );

			nrValues = XValues.Length;

			if( YValues == null || YValues.Length != nrValues )
				throw new ApplicationException( "Invalid Y-values provided" );

			if( YWeights == null || YWeights.Length != nrValues )
				throw new ApplicationException( "Invalid Y-weights provided" );

			// Without an analytic derivative delegate the solver cannot be told to use one,
			// whatever the caller set.
			if( DFunc == null )
				FirstDerivate = false;
		}

		protected virtual void BeforeExecution( bool paglis )
		{
			// Clears any Stop request left over from a previous run so a new run is not cancelled
			// at once.
			stop = false;

			startTime  = HighResClock.NowTicks;
			duration = TimeSpan.Zero;
		}

		protected virtual void AfterExecution( bool paglis )
		{
			duration = HighResClock.CalcTimeSpan( startTime );
			startTime = 0;

			// Evaluated once more with the final parameters after timing stops, so this call is
			// not counted in Duration.
			Func( YValues, XValues, Parameters );
		}

		private TextWriterTraceListener traceListener;

		[EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted=true)]
		private void SetupLogging()
		{
			if( Logging && LogFilename.Length > 0 )
			{
				// The listener is kept in a field so CleanupLogging can remove exactly this
				// instance from the global Trace.Listeners collection.
				traceListener = new TextWriterTraceListener( LogFilename );
				Trace.Listeners.Add( traceListener );
			}
		}

		[EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted=true)]
		private void CleanupLogging()
		{
			if( traceListener != null )
			{
				// Removed before closing so no other Trace output reaches a closed writer.
				Trace.Listeners.Remove( traceListener );
				traceListener.Flush();
				traceListener.Close();
				traceListener = null;
			}
		}

		[EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted=true)]
		public unsafe long ExecutePaglis()
		{
			// PrepareExecution must come first because it sets nrParameters, which sizes the
			// constraint rows.
			PrepareExecution();
			PreparePaglisConstraints();
			SetupLogging();

			long nr;
			try
			{
				BeforeExecution( true );

				// to put in a fixed context!
				fixed( bool *pGt = constraintGt )
					nr = Paglis.Execute( this, pGt );

				// Reached only when the solver returns normally; if it throws, startTime stays set
				// so Duration keeps growing and Func is not re-evaluated.
				AfterExecution( true );
			}
			finally
			{
				CleanupLogging();
			}

			return nr;
		}

		[EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted=true)]
		public long ExecutePamres()
		{
			// No constraint rows are built here, so constraintGt and constraints keep whatever an
			// earlier Paglis run left.
			PrepareExecution();
			SetupLogging();

			long nr;
			try
			{
				BeforeExecution( false );

				nr = Pamres.Execute( this );

				AfterExecution( false );
			}
			finally
			{
				CleanupLogging();
			}

			return nr;
		}

		internal void PreparePaglisConstraints()
		{
			// Maximum number of constraints
			try
			{
				// Worst case is one sum row plus a lower and an upper row per parameter, which is
				// 2n+1.
				constraintGt = new bool[ 2 * nrParameters + 1 ];
				constraints = new double[ constraintGt.Length ][];

				for (int i = 0; i < constraints.Length; i++) 
					constraints[i] = new double[ nrParameters+1 ];
			}
			catch( NullReferenceException ) { throw new ApplicationException( "Not enough memory for the constraints" ); }

			int iNr = 0;

			// Equality row: x_i summed over the included parameters equals SumParams; unincluded
			// coefficients stay at the freshly allocated 0.
			if( SumParams != 0.0 )
			{
				constraintGt[ iNr ] = false;
				if( SumParamsIncluded == null )
				{
					for( int i=0 ; i < nrParameters ; i++ )
						constraints[ iNr ][ i ] = 1.0;
				}
				else
				{
					for( int i=0 ; i < nrParameters ; i++ )
						if( SumParamsIncluded[i] )
							constraints[ iNr ][ i ] = 1.0;
				}
				constraints[ iNr ][ nrParameters ] = SumParams;
				iNr++;
			}

			// With the default ETA of 1e-14, sqrt gives 1e-7 and deviation is 3e-7, so an upper
			// bound of 1.0 on a summed parameter becomes 0.9999997.
			double deviation = Math.Sqrt( ETA ) * 3.0;
			double currentUpper;

			for( int i=0 ; i < nrParameters ; i++ )
			{
				currentUpper = UpperBounds[i];

				if( SumParamsIncluded == null || SumParamsIncluded[i] )
				{
					if( currentUpper > 1.0 - deviation )
						currentUpper -= deviation;
				}

				// && binds tighter than ||, so a parameter is fixed at its lower bound when a
				// nonzero upper lies below the lower, or when a nonzero lower lies within 1e-6 of
				// the upper; e.g. bounds 0.5 and 0.5000005 give one equality row x_i = 0.5.
				if( currentUpper != 0 && LowerBounds[i] > currentUpper || LowerBounds[i] != 0 && currentUpper - LowerBounds[i] < 1e-6 )
				{
					// Fix the parameter
					constraintGt[ iNr ] = false;
					constraints[ iNr ][ i ] = 1.0;
					constraints[ iNr ][ nrParameters ] = LowerBounds[i];
					iNr++;
				}
				else
				{
					//lower
					constraintGt[ iNr ] = true;
					// Lower bound as x_i >= lower.
					constraints[ iNr ][ i ] = 1.0;
					constraints[ iNr ][ nrParameters ] = LowerBounds[i];
					iNr++;

					//upper
					constraintGt[ iNr ] = true;
					// Upper bound negated into the same >= form: -x_i >= -upper, i.e. x_i <=
					// upper.
					constraints[ iNr ][ i ] = -1.0;
					constraints[ iNr ][ nrParameters ] = -currentUpper;
					iNr++;
				}
			}
			nrConstraints = iNr;
		}




		// DEBUG

		#region debug
		internal static void debug( string info )
		{
			// Converts embedded "\n" to the platform newline and writes without a trailing break,
			// so callers control line layout.
			Trace.Write( info.Replace( "\n", Environment.NewLine ) );
		}
		internal static void debug( string format, params object[] list )
		{
			debug( string.Format( format, list ) );
		}

		internal static void debug( double d )
		{
			debug( string.Format( DOUBLEFORMATSPACED, d ) );
		}

		// Fortran functions
		#region Fortran

		internal static unsafe void DispMatrix( long n, long m, double *DY )
		{
			debug( "\n\n\nMATRIX OF PARTIAL DERIVATIVES AT THE LAST ITERATION POINT:\n" );
			debug( "      " );
			for( long j = 1 ; j <= n ; j++ )
				debug( "      {0,-4:d}       ", j );

			long li;
			for( long i = 1 ; i <= m ; i++ )
			{
				// DY is column-major with m rows, so row i is DY[i], DY[i+m], …; with m=3, n=2,
				// row 2 prints DY[2] and DY[5], and a break follows every ten values.
				li = i + ( n - 1 ) * m;
				long nc = 0;
				debug( "\n{0,4:d}", i );
				for( long j = i ; j <= li ; j += m )
				{
					debug( DY[ j ] );
					nc++;
					if( nc % 10 == 0 )
						debug( "\n    " );
				}
			}

			debug( "\n\n" );
		}

		/// <summary>
		/// Gathers the n columns named by |PV| from the m-row column-major DY into DDY and solves
		/// the least-squares system; on success X is that solution and 0 is returned, otherwise X
		/// becomes a scaled negative of G and the original index of the dependent column is
		/// returned.
		/// </summary>
		internal static unsafe long direc1( double *DY, double *DDY, double *AUX, double *X, double *B, long m, long n, double crit, double *G, long *PV )
		{
			long ret = 0;
			for( int i=1 ; i <= n ; i ++ )
			{
				// |PV[i]| selects a column; its entries run from (c-1)m+1 to cm, copied to DDY
				// from index 1 onward.
				long j = Math.Abs( PV[ i ] ) * m;
				long lj = j - m + 1;
				for( ; lj <= j ; lj ++ )
				{
					ret ++;
					DDY[ ret ] = DY[ lj ];
				}
			}
			long nf = lsqsol( DDY, AUX, X, B, m, n, crit );
			if( nf == 0 )
				return nf;
			else
			{
				// lsqsol reports the position within the gathered set, so PV maps it back to the
				// original column number.
				nf = Math.Abs( PV[ nf ] );
				double S1 = 0d;
				// S1 is the squared length of J·g, where J holds the selected columns and g the
				// matching entries of G.
				for( long l = 1 ; l <= m ; l ++ )
				{
					double S2 = 0d;
					for( int k = 1 ; k <= n ; k ++ )
					{
						long mm = Math.Abs( PV[ k ] );
						ret = ( mm - 1 ) * m + l;
						S2 += G[ mm ] * DY[ ret ];
					}
					S1 += S2 * S2;
				}

				double sg = 1.0;
				
				if( S1 >= crit )
				{
					double S2 = 0.0;
					for( int k = 1 ; k <= n ; k ++ )
					{
						S2 += Math.Pow( G[Math.Abs( PV[ k ]) ], 2 );
					}
					// When J·g is not negligible the step factor is 0.5 + |g|²/|Jg|²; otherwise it
					// stays 1.
					sg = 0.5 + S2 / S1;
				}
				
				for( int k = 1 ; k <= n ; k ++ )
					X[k] = sg * ( - G[ Math.Abs( PV[k] ) ] );
			}
		
			return nf;
		}

		/// <summary>
		/// Least squares by modified Gram–Schmidt on the m×n column-major A (overwritten), writing
		/// the packed upper-triangular factor row by row into Q and the solution into X. It returns
		/// 0 on success or the first column k whose remaining squared norm is at most crit, leaving
		/// X unsolved.
		/// </summary>
		internal static unsafe long lsqsol( double *A, double *Q, double *X, double *B, long m, long n, double crit )
		{
			long lq = 0;
			long il = 0;
			long istart = 0;
			long j = 0;
			long dest_pos = 0;
			long index = 0;
			long index4 = 0;
			long iii = 0;
			long ii = 0;
			double hq = 0.0;
			double tt = 0.0;

			for( int k = 1 ; k <= n ; k ++ )
			{
				hq = 0.0;
				istart = il + 1;
				il = il + m;
				j = istart;

				for( ; j <= il ; j ++ )
				{
					tt = A[ j ];
					hq += tt * tt;
				}

				// Column k has become dependent on the earlier ones after their projections were
				// removed.
				if( hq <= crit )
					return k;
	
				lq ++;
				Q[ lq ] = hq;
				tt = 0.0;
				dest_pos = 0;
				
				j = istart;
				for( ; j <= il ; j ++ )
				{
					dest_pos ++;
					tt += A[ j ] * B[ dest_pos ];
				}
				
				// Right side of the triangular system: the orthogonalized column k dotted with B.
				X[ k ] = tt;
				iii = k + 1;

				if( iii <= n )
				{
					index = il;
					
					ii = iii;
					for( ; ii <= n ; ii ++ )
					{
						tt = 0.0;
						
						j = istart;
						for( ; j <= il ; j ++ )
						{
							index ++;
							tt += A[ j ] * A[ index ];
						}
						
						lq ++;
						Q[ lq ] = tt;
						
						// Removes column k's projection from each later column so the later ones
						// stay orthogonal to it; the unscaled dot product was stored in Q first.
						tt = tt / hq;
						index = index - m;
						
						j = istart;
						for( ; j <= il ; j ++ )
						{
							index ++;
							A[ index ] = A[ index ] - A[ j ] * tt;
						}
					}
				}
			}

			// Back substitution from the last row; for n=2, Q holds [hq1, q12, hq2], so X2 =
			// X2/Q[3] and X1 = (X1 - Q[2]*X2)/Q[1].
			for( int k = 1 ; k <= n ; k ++ )
			{
				double rr = 0.0;
				long er = n - k + 1;
				index4 = lq - er;
				tt = Q[ lq ];
				rr = X[ er ];
				iii = er + 1;

				if( iii <= n )
				{
					ii = iii;
					for( ; ii <= n ; ii ++ )
					{
						index = ii + index4;
						rr -= Q[ index ] * X[ ii ];
					}
				}
				
				X[ er ] = rr / tt;
				// Steps lq back to the diagonal of the previous row, which is one entry longer;
				// from the last diagonal T it moves to T-2, then T-5.
				lq = lq + er - n - 2;
			}

			return 0;
		}

		/// <summary>
		/// Traces the initial values (with EPS when derivatives are numerical), the constraint rows
		/// with type EQ or GT, right side and BOUND value, the iteration counts and a message for
		/// the termination code, which it returns.
		/// </summary>
		internal static unsafe long print3( long n, double *INIT, long nb, double[][] libo, bool *GT, long nact, long rank, double *BOUND, bool deriv, double *EPS, double norm, long nit, long iter, long code, double eta )
		{
			long j, l;
			long bj = 0;
			long i = 0;
			long jj = 0;
			
			if( deriv )
			{
				debug( "\nNO        INITIAL VALUE" );

				j = 1;
				for(  ; j <= n ; j ++ )
				{
					debug( "\n{0,2:d}     ", j );
					debug( INIT[ j ] );
				}
			}
			else
			{
				debug( "\n      INITIAL VALUE    EPS" );
				j = 1;
				for(  ; j <= n ; j ++ )
				{
					debug( "\n{0,4:d}", j );
					debug( INIT[ j ] );
					debug( EPS[ j ] );
				}
			}

			debug( "\n\n\n\n\nLINEAR CONSTRAINTS:" );

			jj = n + 1;
			string EQ = "EQ";
			string GT_ = "GT";
			string RR = "TYPE  RIGHT SIDE        LAST VALUE";
			
			l = 1;
			// Columns are printed in chunks of six to keep lines readable.
			for(  ; l <= n ; l += 6 )
			{
				j = l + 5;

				if( j < n )
				{
					debug( "\n   " );
					i = l;
					for(  ; i <= j ; i ++ )
						debug( " {0,16:d}", i );

					debug( "\n " );

					bj = 1;
					for(  ; bj <= nb ; bj ++ )
					{
						debug( "{0,4:d}    ", bj );
						debug( libo[ bj - 1 ][ i - 1 ] );
					}
				}
				else
				{
					debug( "\n      " );
					i = l;
					for(  ; i <= n ; i ++ )
						debug( "      {0,-4:d}       ", i );

					debug( "{0}", RR.Length <= 46 ? RR : RR.Substring(0,46) );
				}

				i = 1;
				while( i <= nb )
				{
					string NP = EQ;
					// GT is read from index 1 here, one above the row index used for libo.
					if( GT[ i ] ) NP = GT_;

					debug( "\n{0,4:d}", i );
					bj = l;
					for(  ; bj <= n ; bj ++ )
					{
						debug( libo[ i - 1 ][ bj - 1 ] );
					}

					debug( "   {0} ", NP.Length <= 2 ? NP : NP.Substring(0,2) );
					debug( libo[ i - 1 ][ jj - 1 ] );
					debug( " " );
					debug( BOUND[ i ] );
					i ++;
				}
			}

				debug( "\n\n\n\nNUMBER OF ITERATIONS PERFORMED  :  {0}", iter );
				debug( "\nMAXIMUM NUMBER OF ITERATIONS    :  {0}", nit );
				debug( "\nCONVERGENCE CRITERION           :" );
				debug( norm );
				debug( "\nMACHINE PRECISION               :" );
				debug( eta );
				debug( "\n\n" );

			// Code 11 reports dependent active constraints with their counts and skips the other
			// messages.
			if( code == 11 )
			{
				debug( "THE ACTIVE CONSTRAINTS ARE LINEARLY DEPENDENT\n" );
				debug( " NUMBER OF ACTIVE CONSTRAINTS           = {0}\n", nact );
				debug( " NUMBER OF LINEARLY INDEPENDENT CONSTR  = {0}\n\n", rank );

				return code;
			}

			// Shifting by 5 maps codes -5…2 onto the cases, e.g. code 0 becomes case 5
			// (convergence) and code -3 becomes case 2 (maximum iterations).
			switch( code - (-5) )
			{
				case 5:
					debug( "\n\n TERMINATION BECAUSE OF CONVERGENCE\n" );
					break;

				case 6:
					debug( " STARTING POINT NOT FEASIBLE" );
					break;

				case 7:
					debug( "\n\n SUM OF SQUARES IN STARTING POINT GREATER THAN 10**20\n" );
					break;

				case 2:
					debug( "\n\n TERMINATION BECAUSE OF MAXIMUM NUMBER OF ITERATIONS\n" );
					break;

				case 1:
					debug( "\n\n TERMINATION BECAUSE OF MAXIMUM NUMBER OF BISECTIONS\n" );
					break;
				
				case 0:
					debug( "\nNo iterations performed" );
					break;

				default:
					debug( "\nTermination code  :  {0}", code );
					break;
			}
			return code;
		}
		
		/// <summary>
		/// Gaussian elimination with complete pivoting on the n×m jagged matrix a, done in place;
		/// RI and CI record the row and column swapped into each pivot position, and the return
		/// value is the number of pivots above eta, i.e. the numerical rank.
		/// </summary>
		internal static unsafe long rnkelm( double[][] a, long n, long m, long *RI, long *CI, double eta )
		{
			double s = 0.0;
			double g = 0.0;
			double d = 0.0;
			double p = 0.0;
			double q = 0.0;
			long i = 0;
			long j = 0;
			long i1 = 0;
			long j1 = 0;
			long l = 0;
			long l1 = 0;
			double k = 0.0;
			long l2 = 0;
			long l3 = 0;
			long l4 = 0;
			g = 0.0;
			i = 1;

			// First pivot is the largest absolute entry in the whole matrix; an all-zero matrix
			// leaves g at 0 and returns rank 0.
			for(  ; i <= n ; i ++ )
			{
				s = Math.Abs( a[ i-1 ][ 0 ] );
				l = 1;
				if( m >= 2 )
				{
					l1 = 2;
					for(  ; l1 <= m ; l1 ++ )
					{
						d = Math.Abs( a[ i-1 ][ l1 - 1 ] );
						if( d > s )
						{
							s = d;
							l = l1;
						}
					}
				}

				if( s > g )
				{
					g= s;
					l2 = i;
					l3 = l;
				}
			}

			j = 1;
			for(  ; j <= n ; j ++ )
			{
				if( g <= eta )
					break;
				
				i1 = j + 1;
				if( l2 != j )
				{
					l4 = 1;
					for(  ; l4 <= m ; l4 ++ )
					{
						p = a[ j - 1 ][ l4 - 1 ];
						a[j-1][l4-1] = a[l2-1][l4-1];
						a[l2-1][l4-1] = p;
					}
				}

				if( l3 != j )
				{
					l4 = 1;
					for(  ; l4 <= n ; l4 ++ )
					{
						p = a[ l4 - 1 ][ j - 1 ];
						a[l4-1][j-1] = a[l4-1][l3-1];
						a[l4-1][l3-1] = p;
					}
				}

				RI[ j ] = l2;
				CI[ j ] = l3;
				// Pivot row entries right of the pivot are divided by it, then each lower row
				// subtracts its multiple.
				k = a[j-1][j-1];
				g = 0.0;
				if( i1 <= m )
				{
					l1 = i1;
					for(  ; l1 <= m ; l1 ++ )
						a[j-1][l1-1] = a[j-1][l1-1] / k;

					i = i1;
					for(  ; i <= n ; i ++ )
					{
						// Starting below zero makes the first entry always win, so l is set for
						// every row scanned.
						q = -eta;
						j1 = i1;
						for(  ; j1 <= m ; j1 ++ )
						{
							a[i-1][j1-1] = a[i-1][j1-1] - a[j-1][j1-1] * a[i-1][j-1];
							p = a[i-1][j1-1];
							if( Math.Abs(p) > q )
							{
								q = Math.Abs(p);
								l = j1;
							}
						}

						d = Math.Abs(a[i-1][l-1]);
						if( d > g )
						{
							g = d;
							l2 = i;
							l3 = l;
						}
					}
				}
			}

			// j-1 counts the pivots taken: n if the loop ran out, fewer if it stopped on a small
			// pivot.
			return j - 1;
		}

		/// <summary>
		/// Inverts a symmetric matrix in place by Gauss–Jordan pivoting on the largest remaining
		/// diagonal, with A packed upper-triangular by columns from index 1. When m &gt; 0, B is
		/// carried along as a right side. det and mrank receive the determinant and rank. For n=1,
		/// a=4, b=2 this gives A=0.25, B=0.5, det=4, rank=1.
		/// </summary>
		internal static unsafe long symt( double* A, long n, double* B, long m, double* det, long* mrank, double* P, double* Q, long* JR, double crit )
		{
			double det_ = 1.0;
			double BIG;
			double QQQ = 0.0;
			double BB = 0.0;
			double PP = 0.0;
			long ZZZ = 0;
			long K1 = 0;
			long K2 = 0;
			long J1 = 0;
			long I1 = 0;
			long III = 0;
			long II = 0;
			long I2 = 0;
			long LI = 0;
			long IL = 0;
			long J3 = 0;
			K1 = 1;

			// JR marks unpivoted indices with -1 and pivoted ones with 0.
			for(  ; K1 <= n ; K1 ++ )
				JR[ K1 ] = -1;

			for( K1 = 1 ; K1 <= n ; K1 ++ )
			{
				BIG = 0;
				K2 = 0;
				J1 = 1;
				
				// K2 accumulates 1, 3, 6, …, the packed position of each diagonal entry.
				for(  ; J1 <= n ; J1 ++ )
				{
					K2 += J1;
					if( JR[J1] != 0 )
					{
						QQQ= A[ K2 ];
						
						if( QQQ <0.0 ) QQQ = -QQQ;
						
						if( QQQ - BIG > 0 )
						{
							BIG = QQQ;
							I1 = J1;
							I2 = K2;
						}
					}
				}
			
				// No usable pivot remains: the unpivoted rows and columns of A and B are zeroed,
				// det becomes 0 and the rank is the number of pivots done.
				if( BIG - crit <= 0 )
				{
					det_ = 0.0;
					III = 1;

					J1 = 1;
					for(  ; J1 <= n ;J1 ++ )
					{
						if( JR[J1] != 0 )
						{
							IL = III;
							
							II = 1;
							for(  ; II <= J1 ; II ++ )
							{
								A[IL] = 0.0;
								IL ++;
							}

							LI = IL - 1;
							II = J1;
							for(  ; II <= n ; II ++ )
							{
								A[LI] = 0.0;
								LI += II;
							}
							
							if( m > 0 )
								B[J1] = 0.0;
						}
						
						III += J1;
					}

					mrank[0] = K1 - 1;
					det[0] = det_;
					return 0;
				}
				
				JR[ I1 ] = 0;
				Q[ I1 ] = A[ I2 ] == 0.0 ? 0.0 : 1.0 / A[ I2 ];
				P[ I1 ] = 1.0;
				det_ *= A[ I2 ];
				A[ I2 ] = 0.0;
				
				if( m > 0 )
				{
					BB = B[ I1 ];
					B[ I1 ] = 0.0;
				}
				
				// Walks the packed column above the pivot, saving it in P and its scaled value in
				// Q, with a sign flip for still-unpivoted indices.
				III = I1 - 1;
				if( III > 0 )
				{
					J3 = I2 - I1;
					J1 = 1;
					for(  ; J1 <= III ; J1 ++ )
					{
						J3 ++;
						P[ J1 ] = A[ J3 ];
						
						Q[ J1 ] = P[ J1 ] * Q[ I1 ];
						if( JR[ J1 ] != 0 )
							Q[ J1 ] = -Q[ J1 ];
						
						A[ J3 ] = 0.0;
					}
				}
				
				// Walks the pivot row to the right; each next element sits J1 further on in packed
				// storage.
				III = I1 + 1;
				if( III - n <= 0 )
				{
					ZZZ = I2 + I1;
					J1 = III;
					for(  ; J1 <= n ; J1 ++ )
					{
						P[ J1 ] = - A[ ZZZ ];
						Q[ J1 ] = P[ J1 ] * Q[ I1 ];
						if( JR[J1] != 0 )
							P[ J1 ] = -P[ J1 ];
						
						A[ ZZZ ] = 0.0;
						ZZZ += J1;
					}
				}
				
				// Rank-one update A += P·Qᵀ over the upper triangle, which completes this pivot's
				// elimination step.
				III = 0;
				J1 = 1;
				for(  ; J1 <= n ; J1 ++ )
				{
					III += J1;
					LI = III;
					
					PP = P[ J1 ];
					II = J1;
					for(  ; II <= n ; II ++ )
					{
						A[ LI ] = A[ LI ] + PP * Q[ II ];
						LI += II;
					}
				}
				
				if( m > 0 )
				{
					for ( J1=1 ;J1 <= n ; J1 ++ )
					{
						B[ J1 ] = B[ J1 ] + Q[ J1 ] * BB;
					}
				}
			}
		
			mrank[0] = n;
			det[0] = det_;
			return 0;
		}
	
		/// <summary>
		/// Traces bounds, initial values and EPS (when derivatives are numerical), the iteration
		/// counts and a message for the termination code; always returns 0.
		/// </summary>
		internal static unsafe long print2( long N, double *LOWER, double *INIT, double *UPPER, bool DERIV, double *EPS, double NORM, long NIT, long ITER, long CODE, double ETA )
		{
			if( DERIV )
			{
				debug( "\n       LOWER BOUND      INITIAL VALUE    UPPER BOUND" );
				for( long I = 1 ; I <= N ; I++ )
				{
					debug( "\n{0,4:d} ", I );
					debug( LOWER[ I ] );
					debug( INIT[ I ] );
					debug( UPPER[ I ] );
				}
			}
			else
			{
				debug( "\n       LOWER BOUND      INITIAL VALUE    UPPER BOUND      EPS" );
				for( long I = 1 ; I <= N ; I++ )
				{
					debug( "\n{0,4:d} ", I );
					debug( LOWER[ I ] );
					debug( INIT[ I ] );
					debug( UPPER[ I ] );
					debug( EPS[ I ] );
				}
			}

			debug( "\n\n NUMBER OF ITERATIONS PERFORMED  :  {0:d}", ITER );
			debug( "\n MAXIMUM NUMBER OF ITERATIONS    :  {0:d}", NIT );
			debug( "\n CONVERGENCE CRITERION           :" );
			debug( NORM );
			debug( "\n MACHINE PRECISION               :" );
			debug( ETA );
			debug( "\n" );

			// Shifting by 6 maps codes -6…2 onto the cases, e.g. code -1 becomes case 5
			// (convergence) and code -5 becomes case 1 (wrong derivatives).
			switch( CODE - -6 )
			{
				case 3:
					if( DERIV )
					{
						debug( "\nTERMINATION BECAUSE OF CONVERGENCE " );
						debug( "\n (ONE OR MORE ACTIVE BOUNDARIES)" );
						debug( "\n PROVIDED THE PARTIAL DERIVATIVES ARE CORRECT." );
						debug( "\n (E.G. CHECK THEM BY USING NUMERICAL APPROXIMATIONS)" );
					}
					else
					{
						debug( "\n CONVERGENCE IS PROBABLE (ONE OR MORE ACTIVE BOUNDARIES)" );
						debug( "\n CHECK YOUR NUMERICAL DERIVATIVES. USE," );
						debug( "\n IF POSSIBLE,ANALYTICAL EXPRESSIONS FOR THEM" );
					}
					break;

				case 4:
					if( DERIV )
					{
						debug( "\nTERMINATION BECAUSE OF CONVERGENCE" );
						debug( "\n PROVIDED THE PARTIAL DERIVATIVES ARE CORRECT." );
						debug( "\n (E.G. CHECK THEM BY USING NUMERICAL APPROXIMATIONS)" );
					}
					else
					{
						debug( "\n CONVERGENCE IS PROBABLE)" );
						debug( "\n CHECK YOUR NUMERICAL DERIVATIVES. USE," );
						debug( "\n IF POSSIBLE,ANALYTICAL EXPRESSIONS FOR THEM" );
					}
					break;

				case 5:
					debug( "\nTERMINATION BECAUSE OF CONVERGENCE" );
					break;

				case 7:
					debug( "\nSTARTING POINT NOT FEASIBLE" );
					break;

				case 8:
					debug( "\nSUM OF SQUARES IN STARTING POINT GREATER THAN 10**20)" );
					break;

				case 2:
					debug( "\n TERMINATION BECAUSE OF MAXIMUM NUMBER OF ITERATIONS" );
					break;

				case 1:
					debug( "\nABNORMAL TERMINATION: THE PARTIAL DERIVATIVES ARE NOT CORRECT" );
					if( DERIV )
					{
						debug( "\n CHECK YOUR ANALYTICAL DERIVATIVES." );
						debug( "\n USE NUMERICAL APPROXIMATIONS FOR THEM" );
						debug( "\n (E.G. EPS(J)= 0.0, J=1(1)NP) " );
					}
					else
					{
						debug( "\n CHECK YOUR NUMERICAL DERIVATIVES. USE," );
						debug( "\n IF POSSIBLE,ANALYTICAL EXPRESSIONS FOR THEM" );
					}
					break;

				case 0:
					debug( "\n TERMINATION BECAUSE NO ITERATIONS PERFORMED" );
					break;
			}

			debug( "\n TERMINATION BECAUSE OF CONVERGENCE" );
			debug( " (ONE OR MORE ACTIVE BOUNDARIES)" );

			return 0;
		}
		
		/// <summary>
		/// Solves the damped least-squares system [J; sqrt(MU)·D]x ≈ [B; 0] with lsqsol, J being
		/// the columns chosen by PV. It repeats with MU multiplied by 10 until lsqsol reports no
		/// dependent column.
		/// </summary>
		internal static unsafe long direc2( double *AA, double *A, double *Q, double *X, double *B, long M, long N, double CRIT, long *PV, double *D, double MU )
		{
			long i = 0;

			while( true )
			{
				double sqmu = Math.Sqrt( MU );
				long j = 0;
				for( int k = 1 ; k <= N ; k ++ )
				{
					long l = Math.Abs( PV[ k ] );
					long IESTU = l * M;
					long lj = IESTU - M + 1;
					for( ; lj <= IESTU ; lj ++ )
					{
						j++;
						A[ j ] = AA[ lj ];
					}
					long jjj = j + k;
					for( lj = 1 ; lj <= N ; lj++ )
					{
						j ++;
						A[ j ] = 0.0;
					}
					// j+k lands on row M+k of column k, putting sqrt(MU)·D on the diagonal of the
					// damping block.
					A[ jjj ] = sqmu * D[ l ];
				}
				long jjjj = M + 1;
				long nn1 = M + N;
				// B needs room for M+N right-side entries; the appended ones are zero.
				for( long k = jjjj ; k <= nn1 ; k ++ )
					B[k] = 0.0;

				long nf = lsqsol( A, Q, X, B, nn1, N, CRIT );
				// Only a pass with MU not above zero records the failing column, mapped back
				// through PV, as the return value.
				if( !( MU > 0.0 ) )
				{
					i = nf;
					if( i != 0 )
						i = Math.Abs( PV[i] );
				}
				if( nf == 0 ) break;
				MU = 10.0 * MU;
				// A zero MU would stay zero when multiplied, so it restarts at 1e-6.
				if( MU == 0.0 ) MU = 0.000001;
			}
			
			return i;
		}
		#endregion
		#endregion
	}
}
