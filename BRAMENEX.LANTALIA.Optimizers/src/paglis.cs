/*
 * Fits model parameters by weighted nonlinear least squares under linear equality and inequality
 * constraints, taking the data, the model callbacks, the settings and the result arrays from a
 * PPOptimizer. After checking the input and the feasibility of the start point, each pass of the
 * main loop builds a weight-scaled Jacobian, picks the constraints lying on their boundary, and
 * gets a step from PPOptimizer.direc1 over the coordinates those constraints leave free. The step
 * is then shortened so that no inactive constraint is crossed, and halved up to five times until
 * the weighted sum of squares is no larger than before. When the loop ends, the residual variance,
 * the standard deviations and a packed correlation matrix are derived from the last Jacobian
 * through PPOptimizer.symt and written back into the PPOptimizer. All arrays are reached through
 * pointers moved back one element so that indices run from 1, and defining TRACE keeps the
 * Trace.Assert calls compiled in.
 */
#define TRACE
using System;
using System.Diagnostics;

namespace BRAMENEX.LANTALIA.Optimizers
{
    /// <summary>
    /// This class contains an implementation of the PAGLIS algorithm:
    /// a weighted nonlinear least squares fit with linear equality and
    /// inequality constraints on the parameters.
    /// </summary>
    internal class Paglis
    {
        /// <summary>
        /// Private and empty, so no instance can be made from outside the class; the work is done
        /// by the static Execute method.
        /// </summary>
        private Paglis()
        {
        }

        /// <summary>
        /// Translated fortran code.
        /// </summary>
        /// <param name="control">optimizer holding the data, the parameters and the constraints</param>
        /// <param name="pGT">per constraint: true for an inequality, false for an equality</param>
        /// <returns>result code</returns>
        public unsafe static long Execute(PPOptimizer control, Boolean* pGT)
        {
            // Local copies of the optimizer settings: nd data points and n parameters size every
            // scratch buffer below, and both must be positive or Ret becomes 9.
            long nd = control.nrValues;
            long n = control.nrParameters;
            // When true, derivatives come from control.DFunc instead of forward differences
            // through control.Func, and z2 is computed with eta squared.
            bool deriv = control.FirstDerivate;
            // Relative tolerance on the change of the sum of squares, used in the convergence test
            // only together with the small-step flag ConvergenceAchived.
            double norm = control.Norm;
            // General tolerance: its square root is the constraint tolerance tol, it decides which
            // active inequalities are held or released, and it lets a step through when the sum of
            // squares grows by at most a factor of 1 + eta.
            double eta = control.ETA;

            // NREST counts active constraints, NACT the coordinates left free for direc1, NRED the
            // active inequality coordinates that are still free, NEQ the equality constraints,
            // NCAL model evaluations, ITERT the halvings of the current step and ITEMX the value
            // last returned by direc1.
            long NACT = 0;
            long Ret = 0;
            long NRED = 0;
            long ITEMX = 0;
            long j = 0;
            long l = 0;
            long i = 0;
            long k = 0;
            long kt = 0;
            long kp = 0;
            long kk = 0;
            long ir1 = 0;
            long mi = 0;
            long JSING = 0;
            long id = 0;
            long NN1 = 0;
            long NREST = 0;
            // A step may be halved at most this many times; after the sixth evaluation still
            // fails, the step is rejected and Ret becomes -4.
            long MaxBisect = 5;
            long ns = 0;
            long nk = 0;
            long NFREE = 0;
            long ITERT = 0;
            long NCAL = 0;
            long en = 0;
            long kv = 0;
            long nn = 0;
            long NEQ = 0;
            long mx = 0;

            // Starts true and is cleared by the first constraint that fails at the start point;
            // after that, later constraints no longer change it or NEQ.
            bool feasible = true;
            bool PrintAdvStats = false;
            bool active = false;
            bool st = false;
            // Set after each step only when every step component is small relative to its
            // parameter (scaled by control.ParamNorm); it then forces the step to be accepted and
            // allows the norm-based convergence test.
            bool ConvergenceAchived = false;

            // Holds the coefficients of the active constraints, one row per parameter and one
            // column per active constraint, and is reduced in place by rnkelm and the loops after
            // it.
            double[][] CCON;
            double t1 = 0d;
            double v = 0d;
            double gd = 0d;
            double pj = 0d;
            double dn = 0d;
            double sumSq = 0d;
            double fOldVar = 0d;
            double diff = 0d;
            double wdiff = 0d;
            double sn = 0d;
            double z1 = 0d;
            // Fraction of the computed step actually taken. It is 0 until the first step, so the
            // first BOUND update in the main loop adds nothing.
            double ff = 0d;
            double z2 = 0d;
            double tol = 0d;

            // yCalc, yPert and jacobian are passed to the model callbacks and are also pinned
            // below as YR1__, RL__ and DY__, so what the callbacks write into them is read through
            // the 1-based pointers.
            double[] yCalc = new double[nd + 1];
            double[] yPert = new double[nd + 1];
            // Column-major layout: the scaled derivative for data point j and parameter l sits at
            // DY_[j + (l - 1) * nd], one block of nd values per parameter.
            double[] jacobian = new double[nd * n + 1];
            // Every scratch array has one element more than the 1-based pointers use; that last
            // element is expected to stay zero and is checked after the fit.
            fixed (long* PV__ = new long[n + 1],
                       BPV__ = new long[control.nrConstraints + 1],
                       RI__ = new long[n + 1],
                       CI__ = new long[n + 1]
                       )
            {
                // Pinning control's own arrays means writes through S_, fVar_, NCOV_ and sVar__
                // land directly in control.Parameters, control.StdDev,
                // control.AsymptoticCorrelations and control.ResVar, and the callbacks see every
                // change made to S_.
                fixed (double* X__ = control.XValues,
                               Y__ = control.YValues,
                               W__ = control.YWeights,
                               S__ = control.Parameters,
                               sVar__ = &control.ResVar,
                               fVar__ = control.StdDev,
                               sPrecision__ = control.EPS,
                               INIT__ = new double[n + 1],
                               STEP__ = new double[n + 1],
                               DTHETA__ = new double[n + 1],
                               G__ = new double[n + 1],
                               THOLD__ = new double[n + 1],
                               HYR__ = new double[n + 1],
                               YR1__ = yCalc,
                               RL__ = yPert,
                               DY__ = jacobian,
                               DDY__ = new double[(nd * n) + 1],
                               BOUND__ = new double[control.nrConstraints + 1],
                               DBOUND__ = new double[control.nrConstraints + 1],
                               NCOV__ = control.AsymptoticCorrelations
                    )
                {
                    // fixed yields a null pointer for a null or empty array, so these asserts
                    // report a missing or empty input or work array.
                    Trace.Assert(PV__ != null);
                    Trace.Assert(BPV__ != null);
                    Trace.Assert(RI__ != null);
                    Trace.Assert(CI__ != null);
                    Trace.Assert(INIT__ != null);
                    Trace.Assert(STEP__ != null);
                    Trace.Assert(DTHETA__ != null);
                    Trace.Assert(G__ != null);
                    Trace.Assert(THOLD__ != null);
                    Trace.Assert(HYR__ != null);
                    Trace.Assert(YR1__ != null);
                    Trace.Assert(RL__ != null);
                    Trace.Assert(DY__ != null);
                    Trace.Assert(DDY__ != null);
                    Trace.Assert(BOUND__ != null);
                    Trace.Assert(DBOUND__ != null);
                    Trace.Assert(NCOV__ != null);

                    // Allocated row by row because C# jagged arrays need each row created
                    // separately; the extra row and column are never used by the 1-based loops.
                    CCON = new double[n + 1][];
                    for (int row = 0; row < n + 1; row++)
                    {
                        CCON[row] = new double[control.nrConstraints + 1];
                    }
                    Trace.Assert(CCON != null);

                    // we subtract 1 so the code can use the base 1 indices of the fortran code
                    double* X_ = X__ - 1;
                    double* Y_ = Y__ - 1;
                    double* W_ = W__ - 1;
                    double* S_ = S__ - 1;
                    double* fVar_ = fVar__ - 1;
                    // Per-parameter differencing steps taken from control.EPS; a value at or below
                    // 1e-13 means a default step is derived from eta.
                    double* al_ = sPrecision__ - 1;
                    // GT_[j] is true when constraint j is an inequality whose value must stay at
                    // or above zero, and false for an equality whose value must stay at zero.
                    bool* GT_ = pGT - 1;
                    long* PV_ = PV__ - 1;
                    long* BPV_ = BPV__ - 1;
                    long* RI_ = RI__ - 1;
                    long* CI_ = CI__ - 1;
                    double* INIT_ = INIT__ - 1;
                    double* STEP_ = STEP__ - 1;
                    double* DTHETA_ = DTHETA__ - 1;
                    double* G_ = G__ - 1;
                    double* THOLD_ = THOLD__ - 1;
                    double* HYR_ = HYR__ - 1;
                    double* YR1_ = YR1__ - 1;
                    double* RL_ = RL__ - 1;
                    double* DY_ = DY__ - 1;
                    double* DDY_ = DDY__ - 1;
                    double* BOUND_ = BOUND__ - 1;
                    double* DBOUND_ = DBOUND__ - 1;
                    // NCOV_ addresses a packed lower triangle: element (j, l) with l <= j is at
                    // j(j-1)/2 + l, so diagonal j is at j(j+1)/2.
                    double* NCOV_ = NCOV__ - 1;

                    *sVar__ = 0.0;
                    // Standard deviations start at zero so that any exit without statistics,
                    // including every error code, reports zeros.
                    for (j = 1; j <= n; j++)
                    {
                        fVar_[j] = 0.0;
                    }

                    // Both the basic report and the per-iteration table are switched on by the
                    // same logging flag.
                    active = control.Logging;
                    PrintAdvStats = control.Logging;

                    if (active)
                    {
                        PPOptimizer.debug("\nP A G L I S"
                            + "  DEVELOPED BY NORTHWIND LABS.");
                    }
                    // At least one constraint is required, as is a positive eta; any failure sets
                    // Ret to 9 and skips the fit entirely.
                    if (nd <= 0 || n <= 0 || control.nrConstraints <= 0 ||
                         eta <= 0.0)
                    {
                        // SET VALUE OF ERROR FLAG ;
                        if (active)
                        {
                            PPOptimizer.debug("\n IMPROPER VALUE OF ND, " +
                                "NP, control.nrConstraints, OR ETA");
                        }
                        Ret = 9;
                    }
                    else
                    {
                        // A huge previous sum of squares keeps the convergence test on the first
                        // pass from succeeding by chance.
                        fOldVar = 1e+20;
                        ConvergenceAchived = false;
                        ITEMX = 0;
                        // With eta = 1e-8 this gives z1 = tol = 1e-4, which serves both as the
                        // constraint tolerance and as the relative size of the default
                        // differencing step.
                        z1 = Math.Sqrt(eta);
                        tol = z1;
                        // mx and nn are only aliases of the number of data points and parameters
                        // in the Fortran style used below.
                        mx = nd;
                        nn = n;
                        // Threshold handed to direc1 and symt; it grows with the number of data
                        // points and uses eta squared when analytic derivatives are used.
                        z2 = eta * mx;
                        if (deriv) z2 = eta * eta * mx;
                        control.Iterations = 0;
                        // INIT keeps the starting parameters so print3 can report them after S_
                        // has moved.
                        for (j = 1; j <= nn; j++)
                        {
                            STEP_[j] = 0.0;
                            G_[j] = 0.0;
                            INIT_[j] = S_[j];
                        }
                        // With DBOUND and ff both zero, the first update of BOUND in the main loop
                        // leaves the start values unchanged.
                        for (j = 1; j <= control.nrConstraints; j++)
                        {
                            DBOUND_[j] = 0.0;
                        }
                        // Each constraint row holds nn coefficients followed by a constant, and
                        // its value is a·s minus that constant; for the row (1, -1, 0.5) at s =
                        // (2, 1) the value is 0.5, which satisfies an inequality.
                        for (j = 1; j <= control.nrConstraints; j++)
                        {
                            sn = -control.constraints[j - 1][nn];
                            for (l = 1; l <= nn; l++)
                            {
                                sn += control.constraints[j - 1][l - 1] * S_[l];
                            }
                            // An inequality passes when its value exceeds -tol and an equality
                            // when its magnitude is below tol; BOUND is filled for every
                            // constraint either way.
                            if (feasible)
                            {
                                if (GT_[j])
                                {
                                    feasible = sn > -tol;
                                }
                                else
                                {
                                    feasible = Math.Abs(sn) < tol;
                                    NEQ = NEQ + 1;
                                }
                            }
                            BOUND_[j] = sn;
                        }
                        // An infeasible start point gives Ret 1 without any model evaluation; when
                        // logging, print3 reports the setup and returns the code that is kept.
                        if (!feasible)
                        {
                            Ret = 1;
                            if (active)
                            {
                                Ret = PPOptimizer.print3(nn, INIT_, control.nrConstraints, control.constraints, GT_, NREST, NN1, BOUND_, deriv, al_, norm, control.MaxIterations, control.Iterations, Ret, eta);
                            }
                        }
                        else
                        {
                            // Each equality removes one degree of freedom; if more free parameters
                            // remain than there are data points, Ret is 7.
                            NFREE = nn - NEQ;
                            if (NFREE > mx)
                            {
                                if (active)
                                {
                                    PPOptimizer.debug("\n\nTHE NUMBER OF FREE " +
                                        "PARAMETERS EXCEEDS THE NUMBER");
                                    PPOptimizer.debug(" OF DATA POINTS \n\n");
                                }
                                Ret = 7;
                            }
                            else
                            {
                                // Weights divide every residual and derivative, so a single zero
                                // weight stops the run with Ret 8 before any model evaluation.
                                bool zeroWeight = false;
                                for (j = 1; j <= mx; j++)
                                {
                                    if (W_[j] == 0.0)
                                    {
                                        if (active)
                                        {
                                            PPOptimizer.debug("\nONE OR MORE " +
                                                "OF THE WEIGHT FACTORS EQUAL ZERO\n\n");
                                        }
                                        Ret = 8;
                                        zeroWeight = true;
                                        break;
                                    }
                                }
                                if (!zeroWeight)
                                {
                                    // First evaluation at the start point; Func receives
                                    // control.Parameters, the same array S_ points into, and
                                    // writes the model values into yCalc.
                                    NCAL = NCAL + 1;
                                    sumSq = 0.0;
                                    control.Func(yCalc, control.XValues, control.Parameters);
                                    for (j = 1; j <= mx; j++)
                                    {
                                        // Each residual is divided by its weight before squaring:
                                        // Y = 3, computed 2.5 and W = 0.5 add (0.5 / 0.5)^2 = 1.
                                        sumSq = sumSq + Math.Pow((Y_[j] - YR1_[j]) / W_[j], 2.0);
                                    }
                                    // A start sum above 1e20 gives Ret 2; when logging, the
                                    // per-point residuals are listed so the bad points can be
                                    // seen.
                                    if (sumSq > 1e+20)
                                    {
                                        if (active)
                                        {
                                            Ret = PPOptimizer.print3(nn, INIT_, control.nrConstraints, control.constraints, GT_, NREST, NN1, BOUND_, deriv, al_, norm, control.MaxIterations, control.Iterations, Ret, eta);
                                            for (j = 1; j <= mx; j++)
                                            {
                                                diff = Y_[j] - YR1_[j];
                                                wdiff = diff / W_[j];
                                                PPOptimizer.debug("\n{0,3}", new object[] { j });
                                                PPOptimizer.debug(X_[j]);
                                                PPOptimizer.debug(Y_[j]);
                                                PPOptimizer.debug(YR1_[j]);
                                                PPOptimizer.debug(diff);
                                                PPOptimizer.debug(wdiff);
                                            }
                                            PPOptimizer.debug("\n");
                                        }
                                        Ret = 2;
                                    }
                                    else
                                    {
                                        // Header for the per-iteration table printed on each pass
                                        // of the main loop.
                                        if (active)
                                        {
                                            PPOptimizer.debug("\n                                                         ");
                                            PPOptimizer.debug("ACTIVE         ");
                                            PPOptimizer.debug("STEP                                      ");
                                            PPOptimizer.debug("CODE    FUNCT");
                                            PPOptimizer.debug("\n      ");
                                            PPOptimizer.debug("ITERATION POINT                                    ");
                                            PPOptimizer.debug("BOUNDERARIES   ");
                                            PPOptimizer.debug("LENGTH           SUM OF SQUARES   ");
                                            PPOptimizer.debug("BISECT  LIN EQ  EVAL");
                                        }// active
                                        // Each pass computes derivatives at the current point,
                                        // selects the active constraints, tests for termination
                                        // and then tries one step; only an accepted step reaches
                                        // the continue below, every other path leaves through the
                                        // final break.
                                        while (true)
                                        {
                                            // DFunc fills the same jacobian array pinned as DY_;
                                            // each derivative for point j is then divided by
                                            // W_[j], stepping by mx to move from one parameter
                                            // block to the next.
                                            if (deriv)
                                            {
                                                // COMPUTE PARTIAL DERIVATIVES ANALYTICALLY
                                                control.DFunc(jacobian, control.XValues, control.Parameters);
                                                for (j = 1; j <= mx; j++)
                                                {
                                                    v = W_[j];
                                                    k = j;
                                                    for (l = 1; l <= nn; l++)
                                                    {
                                                        DY_[k] = DY_[k] / v;
                                                        k = k + mx;
                                                    }
                                                }
                                                // Analytic derivatives are counted as nn model
                                                // evaluations so that NCAL stays comparable with the
                                                // differencing path.
                                                NCAL = NCAL + nn;
                                            }
                                            else
                                            {
                                                // COMPUTE PARTIAL DERIVATIVES BY A FORWARD DIFFERENCING SCHEME
                                                k = 0;
                                                // One extra model evaluation per parameter; the
                                                // perturbed values land in yPert, read through RL_,
                                                // and the parameter is restored before the next one
                                                // is moved.
                                                for (l = 1; l <= nn; l++)
                                                {
                                                    pj = S_[l];
                                                    dn = al_[l];
                                                    // Default step for parameter l: with z1 = 1e-4 and
                                                    // pj = 2, dn = 1e-4 * 3 = 3e-4.
                                                    if (dn <= 1e-13)
                                                    {
                                                        dn = z1 * (1.0 + Math.Abs(pj));
                                                    }
                                                    S_[l] = pj + dn;
                                                    control.Func(yPert, control.XValues, control.Parameters);
                                                    for (j = 1; j <= mx; j++)
                                                    {
                                                        k = k + 1;
                                                        // Forward difference divided by the step and by the
                                                        // weight, so it matches the scaling of the analytic
                                                        // branch.
                                                        DY_[k] = (RL_[j] - YR1_[j]) / dn / W_[j];
                                                    }
                                                    NCAL = NCAL + 1;
                                                    S_[l] = pj;
                                                }
                                            }
                                            // DETERMINE THE ACTIVE CONSTRAINTS
                                            NREST = 0;
                                            // BOUND is advanced by the fraction of the step just
                                            // taken, which is exact because the constraints are
                                            // linear; a constraint counts as active when its value
                                            // is below tol, which catches equalities, inequalities
                                            // on their boundary and slightly violated ones.
                                            for (j = 1; j <= control.nrConstraints; j++)
                                            {
                                                BOUND_[j] = BOUND_[j] + ff * DBOUND_[j];
                                                if (BOUND_[j] < tol)
                                                {
                                                    NREST++;
                                                    // BPV maps an active slot to its constraint number,
                                                    // and CCON gets that constraint's coefficients as a
                                                    // new column.
                                                    BPV_[NREST] = j;
                                                    for (l = 1; l <= nn; l++)
                                                    {
                                                        CCON[l - 1][NREST - 1] = control.constraints[j - 1][l - 1];
                                                    }
                                                }
                                            } // for j
                                            // Prints up to three parameters and three active
                                            // constraint numbers per line, over as many lines as
                                            // the longer list needs; the first line also shows the
                                            // iteration, sum of squares, ITERT, ITEMX and NCAL.
                                            if (PrintAdvStats)
                                            {
                                                // PRINT ITERATION POINT AND ACTIVE CONSTRAINTS
                                                en = nn;
                                                if (NREST > nn)
                                                {
                                                    en = NREST;
                                                }
                                                for (l = 1; l <= en; l += 3)
                                                {
                                                    if (l == 1)
                                                    {
                                                        PPOptimizer.debug("\n{0,4}", new object[] { control.Iterations });
                                                    }
                                                    else
                                                    {
                                                        PPOptimizer.debug("    ");
                                                    }
                                                    if (l <= nn)
                                                    {
                                                        k = l + 2;
                                                        for (i = l; i <= k; i++)
                                                        {
                                                            if (i <= nn)
                                                            {
                                                                PPOptimizer.debug(S_[i]);
                                                            }
                                                            else
                                                            {
                                                                PPOptimizer.debug("    ");
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        PPOptimizer.debug("".PadRight(45));
                                                    }
                                                    if (l <= NREST)
                                                    {
                                                        k = l + 2;
                                                        PPOptimizer.debug(" ");
                                                        for (i = l; i <= k; i++)
                                                        {
                                                            if (i <= NREST)
                                                            {
                                                                PPOptimizer.debug(
                                                                    " {0,-3}",
                                                                    new object[] { BPV_[i] });
                                                            }
                                                            else
                                                            {
                                                                PPOptimizer.debug(
                                                                    "    ");
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        PPOptimizer.debug("".PadRight(12));
                                                    }
                                                    if (l == 1)
                                                    {
                                                        PPOptimizer.debug("  ");
                                                        PPOptimizer.debug(sumSq);
                                                        PPOptimizer.debug("  {0,-4}" + "    {1,-4}" + "    {2,-7}",
                                                            new object[] { ITERT, ITEMX, NCAL });
                                                    }
                                                    PPOptimizer.debug("\n");
                                                }
                                            }
                                            // Converged when the change in the sum of squares is
                                            // below (sumSq + 1) * norm and the last step was
                                            // small, or below (sumSq + 1) * 100 * eta regardless
                                            // of step size; for example sumSq = 4 and a change of
                                            // 1e-6 pass with norm = 1e-6, since 1e-6 < 5e-6.
                                            if ((Math.Abs(sumSq - fOldVar) < (sumSq + 1d) * norm & ConvergenceAchived) || Math.Abs(sumSq - fOldVar) < (sumSq + 1d) * 100d * eta)
                                            {
                                                // 0 means converged with no constraint active, -1
                                                // converged with at least one constraint on its
                                                // boundary.
                                                if (NREST == 0)
                                                    Ret = 0;
                                                else
                                                    Ret = -1;
                                            }
                                            else if (control.Duration > control.MaxDuration)
                                            {
                                                Ret = -8;
                                            }
                                            else if (control.Iterations == control.MaxIterations || control.Duration > control.MaxDuration)
                                            {
                                                Ret = -3;
                                            }
                                            else if (!control.NextIteration(yCalc, control.XValues, control.Parameters))
                                            {
                                                Ret = -6;
                                            }
                                            else
                                            {
                                                // Saves the sum of squares and parameters of the
                                                // current point so a rejected step can return to
                                                // them, and resets PV to the identity list of free
                                                // coordinates.
                                                fOldVar = sumSq;
                                                for (l = 1; l <= nn; l++)
                                                {
                                                    PV_[l] = l;
                                                    THOLD_[l] = S_[l];
                                                }
                                                // RL, used before for the perturbed model values,
                                                // now holds the weighted residuals that direc1 and
                                                // the gradient need.
                                                for (j = 1; j <= mx; j++)
                                                {
                                                    RL_[j] = (Y_[j] - YR1_[j]) / W_[j];
                                                }
                                                // Counted before the step is tried; a rejected step
                                                // takes the count back.
                                                control.Iterations = control.Iterations + 1;
                                                // With no active constraint all nn parameters are
                                                // free and direc1 writes its step straight into
                                                // STEP.
                                                if (NREST <= 0)
                                                {
                                                    // NO ACTIVE CONSTRAINTS
                                                    k = 0;
                                                    for (l = 1; l <= nn; l++)
                                                    {
                                                        sn = 0.0;
                                                        for (j = 1; j <= mx; j++)
                                                        {
                                                            k = k + 1;
                                                            sn = sn + DY_[k] * RL_[j];
                                                        }
                                                        // Gradient of the weighted sum of squares: for r =
                                                        // (Y - f) / W, the derivative is -2 times the sum of
                                                        // r times the scaled derivative for each parameter.
                                                        G_[l] = -(sn + sn);
                                                    }
                                                    ITEMX = PPOptimizer.direc1(DY_, DDY_, NCOV_, STEP_, RL_, mx, nn, z2, G_, PV_);
                                                    NACT = nn;
                                                }
                                                else
                                                {
                                                    // ACTIVE CONSTRAINTS
                                                    for (j = 1; j <= nn; j++)
                                                    {
                                                        // RI and CI start as identity permutations and
                                                        // receive the row and column exchanges made by
                                                        // rnkelm.
                                                        RI_[j] = j;
                                                        CI_[j] = j;
                                                    }
                                                    // rnkelm reduces CCON in place and returns its rank;
                                                    // a rank below the number of active constraints
                                                    // means the active set cannot be used as it stands.
                                                    NN1 = PPOptimizer.rnkelm(CCON, nn, NREST, RI_, CI_, eta);

                                                    // One more active constraint than parameters at full
                                                    // rank gives -7; any other rank shortfall gives 11;
                                                    // both leave the main loop at once.
                                                    if (NN1 != NREST)
                                                    {
                                                        if (NN1 + 1 == NREST && NN1 == nn)
                                                        {
                                                            Ret = -7;
                                                            break;
                                                        }
                                                        Ret = 11;
                                                        break;
                                                    }
                                                    // Each row of the Jacobian (one data point, all
                                                    // parameters) is copied into HYR, put through the
                                                    // reduced CCON factors and copied back, so the
                                                    // derivatives are expressed in the coordinates given
                                                    // by the active constraints.
                                                    for (j = 1; j <= mx; j++)
                                                    {
                                                        mi = j;
                                                        for (l = 1; l <= nn; l++)
                                                        {
                                                            HYR_[l] = DY_[mi];
                                                            mi = mi + mx;
                                                        }
                                                        // Forward substitution over the first NREST entries
                                                        // with the lower factor in CCON, swapping entries as
                                                        // RI records; the saved v is put back at position ns
                                                        // when a swap took place.
                                                        for (i = 1; i <= NREST; i++)
                                                        {
                                                            v = HYR_[i];
                                                            ns = RI_[i];
                                                            sn = 0.0;
                                                            if (i != 1)
                                                            {
                                                                id = i - 1;
                                                                for (k = 1; k <= id; k++)
                                                                {
                                                                    sn = sn + CCON[i - 1][k - 1] * HYR_[k];
                                                                }
                                                            }
                                                            HYR_[i] = (HYR_[ns] - sn) / CCON[i - 1][i - 1];
                                                            if (ns != i)
                                                            {
                                                                HYR_[ns] = v;
                                                            }
                                                        }

                                                        // The remaining nn - NREST entries only have the
                                                        // contribution of the first NREST entries removed.
                                                        if (NREST != nn)
                                                        {
                                                            id = NREST + 1;
                                                            for (i = id; i <= nn; i++)
                                                            {
                                                                v = HYR_[i];
                                                                ns = RI_[i];
                                                                sn = 0.0;
                                                                for (k = 1; k <= NREST; k++)
                                                                {
                                                                    sn = sn + CCON[i - 1][k - 1] * HYR_[k];
                                                                }
                                                                HYR_[i] = HYR_[i] - sn;
                                                                if (ns != i)
                                                                {
                                                                    HYR_[ns] = v;
                                                                }
                                                            }
                                                        }
                                                        // Back substitution over the upper part of the first
                                                        // NREST entries, from NREST - 1 down to 1.
                                                        for (i = 2; i <= NREST; i++)
                                                        {
                                                            id = NREST - i + 1;
                                                            long first = id + 1;
                                                            sn = 0.0;
                                                            for (k = first; k <= NREST; k++)
                                                            {
                                                                sn = sn + CCON[id - 1][k - 1] * HYR_[k];
                                                            }
                                                            HYR_[id] = HYR_[id] - sn;
                                                        }
                                                        // Column exchanges from rnkelm are undone in reverse
                                                        // order so each swap is reversed exactly once.
                                                        for (i = 1; i <= NREST; i++)
                                                        {
                                                            id = NREST - i + 1;
                                                            ns = CI_[id];
                                                            if (ns != id)
                                                            {
                                                                v = HYR_[id];
                                                                HYR_[id] = HYR_[ns];
                                                                HYR_[ns] = v;
                                                            }
                                                        }

                                                        mi = j;
                                                        for (l = 1; l <= nn; l++)
                                                        {
                                                            DY_[mi] = HYR_[l];
                                                            mi = mi + mx;
                                                        }
                                                    } //for j
                                                    // Gradient recomputed from the transformed
                                                    // derivatives, so G now refers to the new
                                                    // coordinates.
                                                    k = 0;
                                                    for (l = 1; l <= nn; l++)
                                                    {
                                                        sn = 0.0;
                                                        for (j = 1; j <= mx; j++)
                                                        {
                                                            k = k + 1;
                                                            sn = sn + DY_[k] * RL_[j];
                                                        }
                                                        G_[l] = -(sn + sn);
                                                    }
                                                    // All nn coordinates start as free; NRED tracks how
                                                    // many of them belong to active constraints.
                                                    NACT = nn;
                                                    NRED = NREST;
                                                    l = 1;
                                                    // An active inequality stays free only if its
                                                    // gradient is at most eta; equalities and
                                                    // inequalities with a larger gradient get a fixed
                                                    // step and are removed from PV, and l is not
                                                    // advanced then because the next entry has moved
                                                    // into slot l.
                                                    while (l <= NRED)
                                                    {
                                                        ns = PV_[l];
                                                        nk = BPV_[ns];
                                                        if (G_[ns] <= eta && GT_[nk])
                                                        {
                                                            l = l + 1;
                                                            continue;
                                                        }
                                                        // The step on this coordinate is set to minus the
                                                        // constraint's current value and is no longer left
                                                        // to direc1.
                                                        STEP_[ns] = -BOUND_[nk];
                                                        NRED = NRED - 1;
                                                        NACT = NACT - 1;
                                                        if (l <= NACT)
                                                        {
                                                            for (j = l; j <= NACT; j++)
                                                            {
                                                                PV_[j] = PV_[j + 1];
                                                            }
                                                        }
                                                    }
                                                    // ITERATE TILL NO COEF. IS BELOW -ETA,
                                                    // THE COEF. ARE RECOMPUTED
                                                    while (true)
                                                    {
                                                        // Every coordinate may be held, in which case direc1
                                                        // is not called and the fixed steps alone make up
                                                        // the step.
                                                        if (NACT == 0)
                                                        {
                                                            break;
                                                        }
                                                        // direc1 now works only on the NACT coordinates
                                                        // listed in PV and writes their step into DTHETA.
                                                        ITEMX = PPOptimizer.direc1(DY_, DDY_, NCOV_, DTHETA_, RL_, mx, NACT, z2, G_, PV_);
                                                        i = NACT;
                                                        l = 1;
                                                        // A free inequality coordinate whose step falls
                                                        // below -eta is held at zero and dropped from PV,
                                                        // with DTHETA shifted alongside; the outer loop then
                                                        // calls direc1 again without it.
                                                        while (l <= NRED)
                                                        {
                                                            if (DTHETA_[l] >= -eta)
                                                            {
                                                                l = l + 1;
                                                                continue;
                                                            }
                                                            ns = PV_[l];
                                                            STEP_[ns] = 0.0;
                                                            NRED = NRED - 1;
                                                            i = i - 1;
                                                            if (l <= i)
                                                            {
                                                                for (j = l; j <= i; j++)
                                                                {
                                                                    PV_[j] = PV_[j + 1];
                                                                    DTHETA_[j] = DTHETA_[j + 1];
                                                                }
                                                            }
                                                        }

                                                        // A pass that dropped nothing ends the loop, so
                                                        // direc1 reruns only after the free set has shrunk.
                                                        if (i == NACT)
                                                        {
                                                            break;
                                                        }
                                                        NACT = i;
                                                    } //while(true)
                                                    // The computed steps are scattered back to their
                                                    // coordinate positions through PV.
                                                    for (j = 1; j <= NACT; j++)
                                                    {
                                                        ns = PV_[j];
                                                        STEP_[ns] = DTHETA_[j];
                                                    }
                                                    // Rearranges the factors in CCON, scaling by each
                                                    // diagonal gd and exchanging the off-diagonal
                                                    // halves, so the step can be mapped back to
                                                    // parameter space by the substitutions that follow.
                                                    for (l = 1; l <= NREST; l++)
                                                    {
                                                        gd = CCON[l - 1][l - 1];
                                                        if (l != NREST)
                                                        {
                                                            for (j = l + 1; j <= NREST; j++)
                                                            {
                                                                v = CCON[j - 1][l - 1];
                                                                CCON[j - 1][l - 1] = CCON[l - 1][j - 1] * gd;
                                                                CCON[l - 1][j - 1] = v / gd;
                                                            }
                                                        }
                                                        if (NREST != nn)
                                                        {
                                                            for (j = NREST + 1; j <= nn; j++)
                                                            {
                                                                CCON[l - 1][j - 1] = CCON[j - 1][l - 1] / gd;
                                                            }
                                                        }
                                                    } //for l
                                                    // Forward substitution with CI exchanges over the
                                                    // first NREST step entries, mirroring the row loop
                                                    // above.
                                                    for (i = 1; i <= NREST; i++)
                                                    {
                                                        v = STEP_[i];
                                                        ns = CI_[i];
                                                        sn = STEP_[ns];
                                                        if (i != 1)
                                                        {
                                                            id = i - 1;
                                                            for (k = 1; k <= id; k++)
                                                            {
                                                                sn = sn - CCON[i - 1][k - 1] * STEP_[k];
                                                            }
                                                        }
                                                        STEP_[i] = sn / CCON[i - 1][i - 1];
                                                        if (ns != i)
                                                        {
                                                            STEP_[ns] = v;
                                                        }
                                                    }

                                                    // Removes the contribution of later entries from
                                                    // each of the first NREST, working from NREST down
                                                    // to 1.
                                                    for (l = 1; l <= NREST; l++)
                                                    {
                                                        i = NREST - l + 1;
                                                        if (i != nn)
                                                        {
                                                            id = i + 1;
                                                            sn = STEP_[i];
                                                            for (k = id; k <= nn; k++)
                                                            {
                                                                sn = sn - CCON[i - 1][k - 1] * STEP_[k];
                                                            }
                                                            STEP_[i] = sn;
                                                        }
                                                    } //for l
                                                    // Row exchanges from rnkelm are undone last, from nn
                                                    // down to 1, giving the step in the original
                                                    // parameter order.
                                                    for (l = 1; l <= nn; l++)
                                                    {
                                                        i = nn - l + 1;
                                                        ns = RI_[i];
                                                        if (ns != i)
                                                        {
                                                            v = STEP_[i];
                                                            STEP_[i] = STEP_[ns];
                                                            STEP_[ns] = v;
                                                        }
                                                    }
                                                }
                                                // Longest fraction of the step, at most 1, that
                                                // keeps every inactive constraint from going below
                                                // zero.
                                                ff = 1.0;
                                                for (j = 1; j <= control.nrConstraints; j++)
                                                {
                                                    v = 0.0;
                                                    for (l = 1; l <= nn; l++)
                                                    {
                                                        v = v + control.constraints[j - 1][l - 1] * STEP_[l];
                                                    }
                                                    DBOUND_[j] = v;
                                                    gd = BOUND_[j];
                                                    // Only constraints clearly off their boundary and
                                                    // clearly decreasing along the step limit ff: with
                                                    // BOUND = 0.3 and DBOUND = -1.2 the limit is 0.3 /
                                                    // 1.2 = 0.25.
                                                    if (Math.Abs(gd) > tol && v < -tol)
                                                    {
                                                        v = -gd / v;
                                                        if (v < ff)
                                                        {
                                                            ff = v;
                                                        }
                                                    }
                                                } // for j
                                                // The small-step test uses the full step component,
                                                // not the shortened one, against the new parameter
                                                // value.
                                                ConvergenceAchived = true;
                                                gd = 0.0;
                                                for (j = 1; j <= nn; j++)
                                                {
                                                    v = STEP_[j];
                                                    double v2 = ff * v;
                                                    gd = gd + v2 * v2;
                                                    S_[j] = THOLD_[j] + v2;
                                                    if (ConvergenceAchived)
                                                    {
                                                        ConvergenceAchived = Math.Abs(v) < (Math.Abs(S_[j]) + 1.0) * control.ParamNorm;
                                                    }
                                                }
                                                // Step halving: the first trial uses ff, each failed
                                                // trial halves it, and after the sixth evaluation
                                                // fails the step is rejected, so the smallest
                                                // fraction tried is ff / 32.
                                                ITERT = 0;
                                                bool accepted = false;
                                                while (true)
                                                {
                                                    sumSq = 0.0;
                                                    control.Func(yCalc, control.XValues, control.Parameters);

                                                    for (j = 1; j <= mx; j++)
                                                    {
                                                        sumSq = sumSq + Math.Pow((Y_[j] - YR1_[j]) / W_[j], 2.0);
                                                    }
                                                    NCAL = NCAL + 1;
                                                    // A trial passes when the sum of squares rises by at
                                                    // most a factor of 1 + eta, or unconditionally when
                                                    // the step was already small.
                                                    if (sumSq <= fOldVar * (1.0 + eta) | ConvergenceAchived)
                                                    {
                                                        accepted = true;
                                                        break;
                                                    }
                                                    ITERT = ITERT + 1;
                                                    if (ITERT > MaxBisect) break;
                                                    ff = ff * 0.5;
                                                    for (j = 1; j <= nn; j++)
                                                    {
                                                        S_[j] = THOLD_[j] + ff * STEP_[j];
                                                    }
                                                }
                                                // An accepted step starts the next pass of the main
                                                // loop at the new point.
                                                if (accepted)
                                                {
                                                    continue;
                                                }
                                                // Rejection restores the saved point and its sum of
                                                // squares and re-evaluates the model so yCalc again
                                                // matches the parameters.
                                                for (j = 1; j <= nn; j++)
                                                {
                                                    S_[j] = THOLD_[j];
                                                }
                                                sumSq = fOldVar;
                                                control.Func(yCalc, control.XValues, control.Parameters);
                                                // The failed iteration is not counted, so a
                                                // rejection on the first iteration leads to -5
                                                // below.
                                                control.Iterations = control.Iterations - 1;
                                                Ret = -4;
                                            }
                                            // Every terminating branch above has set Ret by now;
                                            // this leaves the main loop.
                                            break;
                                        }// end while(1)

                                        // START OUTPUT
                                        if (PrintAdvStats)
                                        {
                                            PPOptimizer.debug("\n");
                                        }
                                        // No kept iteration overrides any earlier code with -5.
                                        if (control.Iterations == 0L)
                                        {
                                            Ret = -5;
                                        }
                                        // print3 reports the setup and outcome and returns the
                                        // code that is kept from here on.
                                        if (active)
                                        {
                                            Ret = PPOptimizer.print3(nn, INIT_, control.nrConstraints, control.constraints, GT_, NREST, NN1, BOUND_, deriv, al_, norm, control.MaxIterations, control.Iterations, Ret, eta);
                                        }
                                        if (PrintAdvStats)
                                        {
                                            // Shows the derivative matrix of the last point, after
                                            // any transformation made for active constraints.
                                            PPOptimizer.DispMatrix(nn, mx, DY_);
                                        }
                                        // Degrees of freedom are data points minus free
                                        // parameters; with none left, no statistics are computed.
                                        kt = mx - NFREE;
                                        st = kt == 0;
                                        if (!st)
                                        {
                                            *sVar__ = sumSq / kt;
                                            // A rejected step with active constraints also skips
                                            // the covariance part, though the residual variance
                                            // has already been stored.
                                            st = Ret == -4L && NREST > 0;
                                            if (!st)
                                            {
                                                // Builds the cross products of the derivative
                                                // columns in packed lower triangular order (1,1),
                                                // (2,1), (2,2), (3,1) and so on; mi shifts an index
                                                // in column j to the same row of column l.
                                                k = 0;
                                                for (j = 1; j <= nn; j++)
                                                {
                                                    mi = j * mx;
                                                    kp = mi;
                                                    kk = kp - mx + 1;
                                                    for (l = 1; l <= j; l++)
                                                    {
                                                        k = k + 1;
                                                        sn = 0.0;
                                                        mi = mi - mx;
                                                        for (i = kk; i <= kp; i++)
                                                        {
                                                            sn += DY_[i] * DY_[i - mi];
                                                        }
                                                        NCOV_[k] = sn;
                                                    }
                                                }
                                                ir1 = nn + 1;
                                                // symt works on the packed matrix in NCOV_, using RL
                                                // and two parts of DDY as work space, and reports a
                                                // rank in JSING; a rank below nn means the matrix is
                                                // singular.
                                                PPOptimizer.symt(
                                                    NCOV_, nn, RL_, 0L, &t1, &JSING, DDY_,
                                                    DDY_ + (ir1 - 1), PV_, z2);

                                                st = !(JSING == nn);
                                                if (st)
                                                {
                                                    if (active)
                                                    {
                                                        PPOptimizer.debug("\n\nSINGULAR MATRIX " +
                                                            "J(T)J, RANK = {0,4:d} ORDER = {1,4:d}",
                                                            new object[] { JSING, nn });
                                                        PPOptimizer.debug("\nCORRELATIONS AND " +
                                                            "STANDARD DEVIATIONS CANNOT BE COMPUTED.");
                                                        PPOptimizer.debug("\nPARTIAL DERIVATIVES AT THE LAST ITERATION POINT.");
                                                    }
                                                    Ret = -9;
                                                }
                                                else
                                                {
                                                    // The packed result of symt is copied and scaled by
                                                    // the residual variance to give the covariances,
                                                    // leaving the unscaled values in NCOV_.
                                                    control.Covariances = (double[])control.AsymptoticCorrelations.Clone();
                                                    for (j = 0; j < control.Covariances.Length - 1; j++)
                                                    {
                                                        control.Covariances[j] *= *sVar__;
                                                    }
                                                    mi = 0;
                                                    // mi steps through the diagonal positions 1, 3, 6,
                                                    // ...; a negative variance stops the loop and skips
                                                    // the correlations.
                                                    for (j = 1; j <= nn; j++)
                                                    {
                                                        mi = mi + j;
                                                        st = control.Covariances[mi - 1] < 0.0;
                                                        if (st)
                                                        {
                                                            if (active)
                                                            {
                                                                PPOptimizer.debug("\nNEGATIVE DIAGONAL " +
                                                                    "ELEMENT OF THE COMPUTED VARIANCE");
                                                                PPOptimizer.debug("\n-COVARIANCE MATRIX.");
                                                                PPOptimizer.debug("\n CORRELATIONS " +
                                                                    "AND STANDARD");
                                                                PPOptimizer.debug("\n DEVIATIONS CANNOT BE COMPUTED.");
                                                                PPOptimizer.debug("\nPARTIAL " +
                                                                    "DERIVATIVES AT THE LAST ITERATION POINT.");
                                                            }
                                                            break;
                                                        }
                                                        fVar_[j] = Math.Sqrt(control.Covariances[mi - 1]);
                                                    }
                                                    // Turns NCOV_ into correlations row by row from the
                                                    // last row; with nn = 2 the (2,1) entry is divided
                                                    // by the root of both diagonals and each diagonal
                                                    // becomes 1, and v keeps each row's diagonal before
                                                    // that row's own diagonal is divided.
                                                    if (!st)
                                                    {
                                                        for (j = 1; j <= nn; j++)
                                                        {
                                                            v = NCOV_[mi];
                                                            k = nn - j + 1;
                                                            mi = mi - k;
                                                            kv = 0;
                                                            for (l = 1; l <= k; l++)
                                                            {
                                                                i = mi + l;
                                                                kv = kv + l;
                                                                NCOV_[i] = NCOV_[i] / Math.Sqrt(v * NCOV_[kv]);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // When statistics could not be computed, the last point,
                                        // step, gradient and standard deviations are listed
                                        // instead.
                                        if (active)
                                        {
                                            if (st)
                                            {
                                                PPOptimizer.debug("\n\n LAST ITERATION POINT :");
                                                PPOptimizer.debug("\n  NO PARAMETER      STEP            GRADIENT        ST. DEV.\n");
                                                for (j = 1; j <= nn; j++)
                                                {
                                                    PPOptimizer.debug("\n{0,3}", new object[] { j });
                                                    PPOptimizer.debug(S_[j]);
                                                    PPOptimizer.debug(STEP_[j]);
                                                    PPOptimizer.debug(G_[j]);
                                                    PPOptimizer.debug(fVar_[j]);
                                                }// for
                                            }//if
                                            // Prints the packed lower triangle in NCOV_, one row
                                            // per parameter.
                                            PPOptimizer.debug("\n\n CORRELATION MATRIX OF PARAMETERS :");
                                            mi = 0;
                                            for (j = 1; j <= nn; j++)
                                            {
                                                PPOptimizer.debug("\n");
                                                for (l = 1; l <= j; l++)
                                                {
                                                    PPOptimizer.debug(NCOV_[l + mi]);
                                                }
                                                mi = mi + j;
                                            }
                                            PPOptimizer.debug("\n\n NUMBER OF DATA POINTS         :  {0}", new object[] { nd });
                                            PPOptimizer.debug("\n NUMBER OF DEGREES OF FREEDOM  :  {0}", new object[] { kt });
                                            PPOptimizer.debug("\n SUM OF SQUARES IN LAST POINT  :");
                                            PPOptimizer.debug(sumSq);
                                            PPOptimizer.debug("\n RESIDUAL VARIANCE             :");
                                            PPOptimizer.debug(*sVar__);
                                            PPOptimizer.debug("\n\n\n      X OBSERVED       Y OBSERVED       Y COMPUTED");
                                            PPOptimizer.debug("       YOBS-YCOMP       (YO-YC)/W\n");
                                            // Residual table at the final point; yCalc matches the
                                            // returned parameters on every path through the loop.
                                            for (j = 1; j <= mx; j++)
                                            {
                                                diff = Y_[j] - YR1_[j];
                                                wdiff = diff / W_[j];
                                                PPOptimizer.debug("\n{0,4}", new object[] { j });
                                                PPOptimizer.debug(X_[j]);
                                                PPOptimizer.debug(Y_[j]);
                                                PPOptimizer.debug(YR1_[j]);
                                                PPOptimizer.debug(diff);
                                                PPOptimizer.debug(wdiff);
                                            }
                                        }//active
                                    }//if sum > 1e20 else
                                }
                            }
                        }
                    }

                    // Each check reads the spare last element of a buffer and logs a message if it
                    // is no longer zero; none of them changes Ret.
                    if (PV__[n] != 0L)
                    {
                        PPOptimizer.debug("\nPV overflow");
                    }
                    if (BPV__[control.nrConstraints] != 0L)
                    {
                        PPOptimizer.debug("\nBPV overflow");
                    }
                    if (RI__[n] != 0L)
                    {
                        PPOptimizer.debug("\nRI overflow");
                    }
                    if (CI__[n] != 0L)
                    {
                        PPOptimizer.debug("\nCI overflow");
                    }
                    if (INIT__[n] != 0.0)
                    {
                        PPOptimizer.debug("\nINIT overflow");
                    }
                    if (DY__[n * nd] != 0.0)
                    {
                        PPOptimizer.debug("\nDY overflow");
                    }
                    if (DDY__[n * nd] != 0.0)
                    {
                        PPOptimizer.debug("\nDDY overflow");
                    }
                    if (RL__[nd] != 0.0)
                    {
                        PPOptimizer.debug("\nRL overflow");
                    }
                    if (YR1__[nd] != 0.0)
                    {
                        PPOptimizer.debug("\nYR1 overflow");
                    }
                    if (HYR__[n] != 0.0)
                    {
                        PPOptimizer.debug("\nHYR overflow");
                    }
                    if (G__[n] != 0.0)
                    {
                        PPOptimizer.debug("\nG overflow");
                    }
                    if (THOLD__[n] != 0.0)
                    {
                        PPOptimizer.debug("\nTHEOLD overflow");
                    }
                    if (DTHETA__[n] != 0.0)
                    {
                        PPOptimizer.debug("\nDTHETA overflow");
                    }
                    if (STEP__[n] != 0.0)
                    {
                        PPOptimizer.debug("\nS overflow");
                    }
                    if (BOUND__[control.nrConstraints] != 0.0)
                    {
                        PPOptimizer.debug("\nBOUND overflow");
                    }
                    if (DBOUND__[control.nrConstraints] != 0.0)
                    {
                        PPOptimizer.debug("\nDBOUND overflow");
                    }
                    if (NCOV__[n * (n + 1L) / 2L] != 0.0)
                    {
                        PPOptimizer.debug("\nAUX overflow");
                    }
                }// fixed double
            } //fixed

            // 0 or -1 converged, 1 infeasible start, 2 start sum too large, 7 too many free
            // parameters, 8 zero weight, 9 bad input, 11 rank-deficient active set, -3 iteration
            // limit, -4 step rejected, -5 no kept iteration, -6 stopped by NextIteration, -7 one
            // more active constraint than parameters, -8 duration exceeded, -9 singular
            // cross-product matrix, unless print3 returned another code.
            return Ret;
        } //method
    }// class
}
