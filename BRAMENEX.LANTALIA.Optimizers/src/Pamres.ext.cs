/*
 * Fits the model supplied through a PPOptimizer to weighted observations by bounded nonlinear
 * least squares, minimising the sum of ((Y - Ycomputed)/weight)² while keeping the parameters
 * within their bounds. Execute first validates the input. It then loops: it builds the weighted
 * Jacobian from DFunc or from forward differences through Func, splits the parameters into free
 * and held-at-bound sets, gets a step from direc2, scales that step to stay in bounds, and moves
 * the Marquardt parameter MU by expansion and bisection until a trial point is accepted or a stop
 * code is set. After stopping it forms JᵀJ, has symt process it, and derives residual variance,
 * covariances, standard deviations and correlations. Func, DFunc and NextIteration read and write
 * the same pinned arrays that the 1-based pointer views address.
 */
namespace BRAMENEX.LANTALIA.Optimizers
{
	using System;
	using BRAMENEX.LANTALIA;

	/// <summary>
	/// Has only a private constructor, so it is used through the static Execute.
	/// </summary>
	internal class Pamres
	{
		private Pamres()
		{}

		/// <summary>
		/// Returns the ending code: positive codes such as 1, 2, 7, 8 and 9 come from the input
		/// checks, while 0 and negative codes come from the iteration. 13 replaces any non-positive
		/// code when no iteration was completed. Results go back into control: Parameters, StdDev,
		/// ResVar, AsymptoticCorrelations, Iterations and, when computable, Covariances.
		/// </summary>
		static unsafe public long Execute(PPOptimizer control)
		{
			#region Data and parameters

			// Selects analytic derivatives from DFunc instead of forward differences, and also
			// tightens NORM.
			bool FirstDerivate = control.FirstDerivate;

			bool CON = false;      //AFTER A STEP: TRUE IF THE STEP WAS NEGLIGIBLE
			bool IFFJAC = false;   //SET WHEN THE EXPECTED DECREASE IS BELOW THE PRECISION
			bool SMALLMU = false;  //SET WHEN THE MARQUARDT INTERVAL HAS BECOME TOO SMALL
			bool NOCOV = false;    //SET WHEN NO COVARIANCE MATRIX IS AVAILABLE
			bool accepted = false;
			bool storeStep = false;
			bool inBand = false;
			bool Logging;          //VALUE OF PPOptimizer.LOGGING WHEN METHOD RUNS; COPIED TO VARIABLE TO SAVE SOME TIME DURING ITERATION
			bool Tracing;

			long NI = control.nrValues, NP = control.nrParameters;   //ORIGINAL INPUT VALUES FOR NR OF VALUES AND NR OF PARAMETERS IN MODEL
			long OK = 0;                      //ENDING CODE
			long I = 0, J = 0, K = 0, M = 0, N = 0;
			long KV = 0, JV = 0, IV = 0, IQ = 0, IS = 0, IW = 0, IP = 0, JJ = 0, KK = 0, IA3 = 0, IM = 0;
			long NK = 0, IT = 0, NACT = 0, NFIX = 0, NMU = 0, IFUNS = 0, LINEQ = 0, IRANG = 0, IDF = 0;
			long nreqs = 0, nmaxres = 0;

			double NORM = 0;
			double ETA = 0;
			double MU = 0, MULOW = 0, MUUP = 0, LAMBDA = 0, GAMMA = 0, DIST = 0, GNORM = 0, DFUNDF = 0, DISTF = 0, DISTA = 0,
				SUNSQ = 0, COLSQ = 0, HULP = 0, HULP1 = 0, HULP2 = 0, HRJP = 0, HRJP1 = 0, SCP = 0, DJQ = 0, XNCD = 0,
				OffS = 0, OffR = 0, ALBE = 0, ALBML = 0, SSKULD = 0, LSSKULD = 0, THRUP = 0, BESTDISTA = 0, BESTDIST = 0, DET = 0;

			// Each buffer is one element longer than the 1-based loops over 1..NI or 1..NP reach;
			// the checks at END read that trailing element.
			double[] raux = new double[NI + NP + 1];
			double[] ry = new double[NI * NP + 1];
			// Holds signed parameter indices: positive for a parameter inside its bounds, negative
			// for one on a bound. The iteration reorders it so that its first IT entries form the
			// free set.
			long[] pv = new long[NP + 1];
			// Holds 1 at the lower bound, -1 at the upper bound and 0 inside; its sign multiplies
			// gradient and step components in the release and hold tests.
			long[] pbound = new long[NP + 1];
			// Marks parameters whose lower and upper bounds coincide within tolerance; such
			// parameters get no Jacobian column.
			bool[] pxmask = new bool[NP + 1];
			double[] pyr1 = new double[NI + 1];

			#endregion

			// Pins every array for the whole run. The callbacks receive the managed arrays
			// (Parameters, pyr1, raux, ry), so their writes are seen through the pointers, and
			// each change written through p_Params is what the next Func call evaluates.
			fixed (double* pX = control.XValues)
			fixed (double* pY = control.YValues)
			fixed (double* pYw = control.YWeights)
			fixed (double* pParams = control.Parameters)
			fixed (double* pStdDev = control.StdDev)
			fixed (double* pResvar = &control.ResVar)
			fixed (double* pC1 = control.LowerBounds)
			fixed (double* pC2 = control.UpperBounds)
			fixed (double* pEps = control.EPS)
			fixed (double* fxold = new double[NP + 1])
			fixed (double* fdx = new double[NP + 1])
			fixed (double* fd = new double[NP + 1])
			fixed (double* fs = new double[NP + 1])
			fixed (double* fs1 = new double[NP + 1])
			fixed (double* fg = new double[NP + 1])
			fixed (double* fetalow = new double[NP + 1])
			fixed (double* fetaup = new double[NP + 1])
			fixed (double* fpinit = new double[NP + 1])
			fixed (double* fyr1 = pyr1)
			fixed (double* fraux = raux)
			fixed (double* fry = ry)
			fixed (double* fddy = new double[NI * NP + NI * NP + 1])
			fixed (double* pAuxvar = control.AsymptoticCorrelations)
			fixed (long* ppv = pv)
			fixed (long* ppbound = pbound)
			fixed (bool* pxmaskp = pxmask)
			{
				// MachPrec only enters the tighter tests that also require CON, while Eps sets the
				// tolerances, the difference steps and the bound margins.
				double MachPrec = control.Norm;
				double Eps = control.ETA;

				#region Copying variables to keep array indices as original

				// Each view is shifted back one element, so index 1 addresses element 0 of its
				// array.
				double* p_X = pX - 1;
				double* p_Y = pY - 1;
				double* p_Yw = pYw - 1;
				double* p_Params = pParams - 1;   //current iteration point
				double* p_C1 = pC1 - 1;	//lowerbound
				double* p_C2 = pC2 - 1;	//upperbound
				double* p_Stdev = pStdDev - 1;
				double* p_Eps = pEps - 1;
				double* p_Pinit = fpinit - 1;
				double* p_Xold = fxold - 1;
				double* p_Dx = fdx - 1;           //step on the free parameters
				double* p_ColNorm = fd - 1;       //column norms of the jacobian
				double* p_S = fs - 1;             //step
				double* p_S1 = fs1 - 1;           //stored step
				double* p_G = fg - 1; //gradient!
				double* p_Etalow = fetalow - 1;
				double* p_Etaup = fetaup - 1;
				double* p_Yr1 = fyr1 - 1;         //computed Y
				double* p_Raux = fraux - 1;       //weighted residuals
				double* p_Dy = fry - 1;           //jacobian
				double* p_Ddy = fddy - 1;
				double* p_Auxvar = pAuxvar - 1;
				long* p_Pv = ppv - 1;
				long* p_Bound = ppbound - 1;
				bool* p_XMask = pxmaskp - 1;

				#endregion

				#region Printing version information, if required

				// Logging and Tracing are always set together from control.Logging.
				if (control.Logging)
				{
					Logging = true;
					Tracing = true;
				}
				else
				{
					Logging = false;
					Tracing = false;
				}

				if (Logging)
				{
					// Print some information about the program
					PPOptimizer.debug("\n P A M R E S. Version 7 July 1992");
					PPOptimizer.debug("\n DEVELOPED BY THE APPLIED MATHEMATICS DEPT.(CRW)");
					PPOptimizer.debug(" OF FENBELIX RESEARCH.");
					PPOptimizer.debug("\n FOR INFORMATION PHONE Fenbelix AIS 555-0100\n");
				}

				#endregion

				#region Checking constraints

				// Rejects empty data or a non-positive Eps with code 9; the message is printed
				// even when logging is off.
				if (NI <= 0 || NP <= 0 || !(Eps > 0))
				{
					OK = 9;
					//VALIDITY CHECK ON CONTROL DATA
					PPOptimizer.debug("\n ONE OF THE FOLLOWING NUMBERS IS LESS THAN OR EQUAL ZERO:");
					PPOptimizer.debug("\n - THE NUMBER OF OBSERVATIONS");
					PPOptimizer.debug("\n - THE NUMBER OF PARAMETERS");
					PPOptimizer.debug("\n - THE MACHINE PRECISION");
				}
				else
				{
					nreqs = NP;

					if (NP > nreqs)
					{
						//PROGRAM CAPACITY CHECK ON THE NUMBER OF PARAMETERS
						if (Logging)
						{
							PPOptimizer.debug("\n THE MAXIMUM NUMBER OF PARAMETERS IS {0,4:d}", nreqs);
						}

						OK = 5;
					}
					else
					{
						nmaxres = NI;

						if (NI > nmaxres)
						{
							OK = 6;
							if (Logging)
							{
								//PROGRAM CAPACITY CHECK ON THE NUMBER OF OBSERVATIONS
								PPOptimizer.debug("\n THE MAXIMUM NUMBER OF OBSERVATIONS IS {0,4:d}", nmaxres);
							}

							OK = 6;
						}
						else
						{
							long MaxNINP = NI*NP;

							if (NI*NP > MaxNINP)
							{
								//PROGRAM CAPACITY CHECK ON THE PRODUCT OF
								//(NUMBER OF PARAMETERS) AND (NUMBER OF OBSERVATIONS)
								if (Logging)
								{
									PPOptimizer.debug("\n THE NUMBER  NI*NP  EXCEEDS: {0,6:d}", MaxNINP);
								}

								OK = 10;
							}
							else
							{
								// LAMBDA holds the sum of squares at the start of the current
								// iteration; starting it at 1e20 keeps the first termination test
								// from passing for ordinary sums.
								LAMBDA = 1e+20;
								CON = false;
								LINEQ = 0;
								// ETA scales the default difference steps and the bound margins;
								// for Eps = 1e-8, ETA = 1e-4.
								ETA = Math.Sqrt(Eps);
								IV = NI;	//obs
								JV = NP;	//params
								// NORM is the threshold below which a squared Jacobian column
								// counts as zero: 1e-7 for 10 observations with Eps = 1e-8, or
								// 1e-15 with analytic derivatives.
								NORM = IV*Eps;
								if (FirstDerivate)
								{
									NORM = IV*Eps*Eps;
								}

								// ALBE is the acceptance fraction: at 0.75 the first trial is
								// accepted when the actual change reaches a quarter of the
								// predicted change DISTF.
								ALBE = 0.75;
								NMU = 0;
								MUUP = 1.0;
								control.Iterations = 0;
								IFUNS = 0;
								DIST = 0.0;

								// Steps and standard deviations start at zero, and the start point
								// is kept in p_Pinit for the printed summary.
								J = 1;
								for (; J <= JV; J++)
								{
									p_S[J] = 0.0;
									p_Stdev[J] = 0.0;
									p_Pinit[J] = p_Params[J];
								}
								*pResvar = 0.0;

								// Each start value must lie within its bounds up to a relative
								// tolerance. For C1 = -2 and Eps = 1e-6, OffS = 3e-6, so -2.000002
								// passes while -2.00001 fails with code 1.
								IM = 0;
								J = 1;
								for (; J <= JV; J++)
								{
									//CONTROLE GRENZEN
									OffS = (1.0 + Math.Abs(p_C1[J]))*Eps;
									OffR = (1.0 + Math.Abs(p_C2[J]))*Eps;

									if (!(p_Params[J] > p_C1[J] - OffS && p_Params[J] < p_C2[J] + OffR))
									{
										OK = 1;
										if (Logging)
										{
											PPOptimizer.print2(JV, p_C1, p_Pinit, p_C2, FirstDerivate, p_Eps, MachPrec, control.MaxIterations,
																control.Iterations, OK, Eps);
										}

										goto END;
									}

									// A parameter whose bounds differ by less than OffR is treated
									// as fixed, and IM counts these parameters.
									p_XMask[J] = Math.Abs(p_C1[J] - p_C2[J]) < OffR;
									if (p_XMask[J])
									{
										IM++;
									}

									// These are the distances from a bound within which a
									// parameter counts as on it; with Eps = 1e-8 they come to (1 +
									// |bound|)·1e-4.
									p_Etalow[J] = OffS/ETA;
									p_Etaup[J] = OffR/ETA;
								}

								// The non-fixed parameters must not outnumber the observations;
								// otherwise the code is 7.
								NACT = JV - IM;
								if (NACT > IV)
								{
									if (Logging)
									{
										PPOptimizer.debug("\n THE NUMBER OF FREE PARAMETERS EXCEEDS");
										PPOptimizer.debug(" THE NUMBER OF OBSERVATIONS");
									}
									OK = 7;
								}
								else
								{
									// Every weight is a divisor below, so a zero weight stops the
									// run with code 8.
									J = 1;
									for (; J <= IV; J++)
									{
										if (p_Yw[J] == 0.0)
										{
											//CONTROL WEIGHTING FACTORS
											if (Logging)
											{
												PPOptimizer.debug("\n ONE OR MORE OF THE WEIGHTING FACTORS EQUAL ZERO");
											}

											OK = 8;
											goto END;
										}
									}

									IFUNS++;
									SUNSQ = 0.0;

									// Func fills pyr1 (viewed by p_Yr1) with model values at the
									// start point.
									control.Func(pyr1, control.XValues, control.Parameters);

									J = 1;
									for (; J <= IV; J++)
									{
										//YCOMP
										SUNSQ = SUNSQ + Math.Pow((p_Y[J] - p_Yr1[J])/p_Yw[J], 2.0);
									}

									// With logging on, code 2 prints the summary and falls through
									// to the observation table instead of jumping to END.
									if (SUNSQ > 1e+20)
									{
										OK = 2;
										if (!Logging)
										{
											goto END;
										}
										PPOptimizer.print2(JV, p_C1, p_Pinit, p_C2, FirstDerivate, p_Eps, MachPrec, control.MaxIterations,
															control.Iterations, OK, Eps);
									}
									else
									{
										if (Tracing)
										{
											PPOptimizer.debug("\n                                                         ");
											PPOptimizer.debug("NR OF ACTIVE  STEP                                    ");
											PPOptimizer.debug("CODE    FUNCTION");
											PPOptimizer.debug("\n      ");
											PPOptimizer.debug("ITERATION POINT                                    ");
											PPOptimizer.debug("BOUNDARIES    LENGTH           SUM OF SQUARES   MARQ  LIN EQ  ");
											PPOptimizer.debug("EVALUATIONS");
										}//END IF

										// Each pass starts at an accepted point: it builds the
										// Jacobian, tests for termination, then searches for the
										// next point with Marquardt steps.
										while (true) //WHILE TRUE
										{
											// DFunc fills ry, each entry is divided by its
											// observation's weight, and IFUNS counts this as JV
											// evaluations.
											if (FirstDerivate)
											{
												//JACOBIAN FOR DU-DERIVATIVES
												control.DFunc(ry, control.XValues, control.Parameters);

												J = 1;
												for (; J <= JV; J++)
												{
													I = 1;
													for (; I <= IV; I++)
													{
														p_Dy[(J - 1)*IV + I] = p_Dy[(J - 1)*IV + I]/p_Yw[I];
													}
												}

												IFUNS = IFUNS + JV;
											}
											else
											{
												//FORWARD DIFFERENCES
												J = 1;
												// Each non-fixed parameter is moved by SCP, Func
												// writes the model into raux, and the column becomes
												// (raux - Yr1)/SCP/weight.
												for (; J <= JV; J++)
												{
													if (!p_XMask[J])
													{
														//COMPUTE DEVIATIONS ON BOUNDARIES OR AWAY FROM BOUNDARIES
														HRJP = p_Params[J];
														// A negative p_Eps asks for a backward step, which
														// is flipped forward if it would enter the lower
														// margin. Zero means ETA·(|x| + 1), e.g. 3e-4 for x
														// = 2 and ETA = 1e-4. A forward step that would
														// enter the upper margin is flipped backward.
														SCP = p_Eps[J];
														if (SCP < 0.0)
														{
															if (HRJP + SCP < p_C1[J] + p_Etalow[J])
															{
																SCP = -SCP;
															}
														}
														else //SCP >= 0.0
														{
															if (SCP == 0.0)
															{
																SCP = ETA*(Math.Abs(HRJP) + 1);
															}

															if (HRJP + SCP > p_C2[J] - p_Etaup[J])
															{
																SCP = -SCP;
															}
														}
														p_Params[J] = HRJP + SCP;
														IQ = (J - 1)*IV;
														control.Func(raux, control.XValues, control.Parameters);

														I = 1;
														for (; I <= IV; I++)
														{
															p_Dy[I + IQ] = (p_Raux[I] - p_Yr1[I])/SCP/p_Yw[I];
														}
														// The parameter must be restored before the next
														// column, because Func reads control.Parameters
														// directly.
														p_Params[J] = HRJP;
														IFUNS++;
													}//END IF
												}
											}

											// Once the difference columns are done, raux is
											// overwritten with the weighted residuals at the
											// current point.
											I = 1;
											for (; I <= IV; I++)
											{
												p_Raux[I] = (p_Y[I] - p_Yr1[I])/p_Yw[I];
											}//END DO

											//CALCULATE COLUMN NORMS AND THE NEGATIVE OF THE GRADIENT VECTOR
											J = 1;
											// p_G[J] = -2·Σ r·Dy, which is the partial derivative
											// of SUNSQ with respect to parameter J. A column below
											// NORM gets norm 1e10, which makes its GNORM term
											// negligible; fixed parameters get 0 for both values.
											for (; J <= JV; J++)
											{
												p_ColNorm[J] = 0.0;
												p_G[J] = 0.0;
												if (!p_XMask[J])
												{
													IQ = (J - 1)*IV;
													COLSQ = 0.0;
													HULP = 0.0;
													I = 1;
													for (; I <= IV; I++)
													{
														DJQ = p_Dy[I + IQ];
														COLSQ = COLSQ + DJQ*DJQ;
														HULP = HULP + p_Raux[I]*DJQ;
													}

													if (COLSQ < NORM)
													{
														COLSQ = 1e+20;
													}

													p_ColNorm[J] = Math.Sqrt(COLSQ);
													p_G[J] = -(HULP + HULP);
												}
											}

											// Inside both margins gives p_Pv = J and a bound flag
											// of 0. Within Etalow of the lower bound gives -J and
											// 1, and within Etaup of the upper bound gives -J and
											// -1.
											NACT = 0;
											J = 1;
											for (; J <= JV; J++)
											{
												if (p_Params[J] >= p_C1[J] + p_Etalow[J])
												{
													if (p_Params[J] <= p_C2[J] - p_Etaup[J])
													{
														p_Pv[J] = J;
														NACT++;
														p_Bound[J] = 0;
													}
													else
													{
														//PARAMETER ESTIMATE ON OR BEYOND UPPER BOUNDARY
														p_Bound[J] = -1;
														p_Pv[J] = -J;
													}
												}
												else
												{
													//PARAMETER ESTIMATE ON OR BEYOND LOWER BOUNDARY
													p_Bound[J] = 1;
													p_Pv[J] = -J;
												}
											}

											//PRINT ITERATION POINT
											if (Tracing)
											{
												// Prints three parameters per line, with the
												// counters, step length and sum on the first line.
												for (J = 1; J <= JV; J += 3)
												{
													if (J == 1)
													{
														PPOptimizer.debug("\n{0,4}", control.Iterations);
													}
													else
													{
														PPOptimizer.debug("\n    ");
													}
													M = J + 2;
													if (JV < M)
													{
														M = JV;
													}
													for (I = J; I <= M; I++)
													{
														PPOptimizer.debug(p_Params[I]);
													}

													if (J == 1)
													{
														NFIX = JV - NACT;
														PPOptimizer.debug("  {0,-3:d}", NFIX);
														PPOptimizer.debug("         ");
														PPOptimizer.debug(DIST);
														PPOptimizer.debug(SUNSQ);
														PPOptimizer.debug("  {0,-4:d}  {1,-4:d}    {2,-4:d}", NMU, LINEQ, IFUNS);
													}
												}
											}//END IF

											//MAIN TEST FOR TERMINATION
											if ((Math.Abs(SUNSQ - LAMBDA) < (SUNSQ + 1.0)*MachPrec && CON) ||
												Math.Abs(SUNSQ - LAMBDA) < (SUNSQ + 1.0)*100.0*Eps)
											{
												// Reached when the sum changed by less than (SUNSQ +
												// 1)·100·Eps since the iteration start, or by less
												// than (SUNSQ + 1)·MachPrec after a negligible step.
												// The code is 0 when no parameter is on a bound and
												// -1 otherwise.
												if (NACT == JV)
												{
													OK = 0;
												}
												if (NACT >= JV)
												{
													//NO FURTHER PROGRESS: SUM OF SQUARES UNALTERABLE
													goto RETURN;
												}
												OK = -1;
												goto RETURN;
											}

											// The time and iteration limits give -8 and -4; they
											// are checked only between iterations, never during a
											// step search.
											if (control.Duration > control.MaxDuration)
											{
												OK = -8;
												goto RETURN;
											}

											if (control.Iterations == control.MaxIterations)
											{
												//GEVRAAGD AANTAL ITERATIES IS BEREIKT.
												OK = -4;
												goto RETURN;
											}

											// NextIteration sees the current computed values and
											// parameters, and may refuse the next iteration with
											// code -6.
											if (!control.NextIteration(pyr1, control.XValues, control.Parameters))
											{
												//VOLGENDE ITERATIE MOMENTEEL NIET MOGELIJK
												OK = -6;
												goto RETURN;
											}

											// LAMBDA and p_Xold fix the iteration's starting
											// point: RESTORE falls back to it, and GAMMA and DISTA
											// are measured from it.
											LAMBDA = SUNSQ;
											J = 1;
											for (; J <= JV; J++)
											{
												p_Xold[J] = p_Params[J];
											}
											control.Iterations++;
											// NK is -1 for the first trial with MU = 0, 0 once
											// that trial has failed, and 1 once a later trial has
											// been evaluated.
											NK = -1;
											NMU = 0;
											MULOW = 0.0;
											MU = MULOW;
											if (NACT == JV)
											{
												LINEQ = PPOptimizer.direc2(p_Dy, p_Ddy, p_Auxvar, p_S, p_Raux, IV, JV, NORM, p_Pv, p_ColNorm, MU);
											}

											//RELEASE BOUNDED PARAMETERS WHOSE GRADIENT POINTS INTO THE FEASIBLE REGION
											IT = JV;
											// Fills the first IT entries of p_Pv with the free
											// set. A parameter on a bound stays free only when it
											// is not fixed and gradient·bound ≤ Eps, that is, when
											// lowering the sum moves it inward. Otherwise its step
											// is set to land exactly on the bound, and it moves
											// past IT as a positive index; J is not advanced after
											// a move. Example: p_Pv = [1, -2, 3] with parameter 2
											// held gives IT = 2 and [1, 3, 2].
											J = 1;
											while (J <= IT) //DO WHILE J <= IT
											{
												KV = p_Pv[J];
												if (KV > 0)
												{
													J++;
													continue;
												}
												KV = -KV;
												if (p_G[KV]*p_Bound[KV] <= Eps && !p_XMask[KV])
												{
													J++;
													continue;
												}

												if (p_Bound[KV] == 1)
												{
													p_S[KV] = p_C1[KV] - p_Xold[KV];
												}
												if (p_Bound[KV] == -1)
												{
													p_S[KV] = p_C2[KV] - p_Xold[KV];
												}
												IT = IT - 1;
												if (J <= IT)
												{
													I = J;
													for (; I <= IT; I++)
													{
														p_Pv[I] = p_Pv[I + 1];
													}
												}
												p_Pv[IT + 1] = KV;
											} //END DO

											// Set when the first trial passes; the outer loop then
											// skips the Marquardt bookkeeping that follows the
											// search.
											accepted = false;
											while (true) //DO WHILE
											{
												// Steps for the IT free parameters arrive in p_Dx in
												// p_Pv order. A parameter on a bound whose step
												// points outward (p_Dx·bound < -Eps) is held with a
												// zero step and moved past K, and direc2 runs again
												// on the smaller set.
												if (IT != 0)
												{
													LINEQ = PPOptimizer.direc2(p_Dy, p_Ddy, p_Auxvar, p_Dx, p_Raux, IV, IT, NORM, p_Pv, p_ColNorm, MU);
													K = IT;
													J = 1;
													while (J <= K) //DO WHILE J <= K
													{
														KV = p_Pv[J];
														if (KV > 0)
														{
															J++;
															continue;
														}
														KV = -KV;
														if (p_Dx[J]*p_Bound[KV] >= -Eps)
														{
															J++;
															continue;
														}

														p_S[KV] = 0.0;
														K--;
														if (J <= K)
														{
															I = J;
															for (; I <= K; I++)
															{
																p_Pv[I] = p_Pv[I + 1];
																p_Dx[I] = p_Dx[I + 1];
															}
														}
														p_Pv[K + 1] = KV;
													}

													if (K != IT)
													{
														IT = K;
														continue;
													}

													I = 1;
													for (; I <= IT; I++)
													{
														KV = Math.Abs(p_Pv[I]);
														p_S[KV] = p_Dx[I];
													}
												}

												// GAMMA is the largest fraction, at most 1, of the
												// step that keeps each free parameter within [C1,
												// C2]; e.g. x = 1, a step of 4 and C2 = 3 give 0.5.
												// Components below Eps are ignored.
												GAMMA = 1.0;
												if (IT != 0)
												{
													I = 1;
													for (; I <= IT; I++)
													{
														KV = p_Pv[I];
														if (KV <= 0)
														{
															KV = -KV;
														}

														if (Math.Abs(p_S[KV]) >= Eps)
														{
															if (p_Xold[KV] + p_S[KV] < p_C1[KV])
															{
																HULP2 = p_C1[KV];
															}
															else
															{
																if (p_Xold[KV] + p_S[KV] <= p_C2[KV])
																{
																	continue;
																}
																HULP2 = p_C2[KV];
															} //END IF

															HULP1 = Math.Abs((HULP2 - p_Xold[KV])/p_S[KV]);
															if (HULP1 < GAMMA)
															{
																GAMMA = HULP1;
															}
														}
													}
												}

												// DIST is the scaled step length, GNORM sums the
												// gradient terms scaled by column norms, and DFUNDF
												// is the gradient times the unscaled step. CON stays
												// true only if each component is below (|x| +
												// 1)·ParamNorm.
												CON = true;
												DFUNDF = 0.0;
												GNORM = 0.0;
												DIST = 0.0;
												if (IT != 0)
												{
													I = 1;
													for (; I <= IT; I++)
													{
														KV = Math.Abs(p_Pv[I]);
														DJQ = p_S[KV];
														HULP2 = GAMMA*DJQ;
														//IF FIRST ITERATION STORE STEP
														if (NK == -1)
														{
															p_S1[KV] = HULP2;
														}

														//DETERMINE NEW ITERATE
														p_Params[KV] = p_Xold[KV] + HULP2;
														DIST = DIST + HULP2*HULP2;

														SCP = p_ColNorm[KV];
														HRJP = p_G[KV];
														HRJP1 = HRJP/SCP;
														GNORM = GNORM + HRJP1*HRJP1;
														DFUNDF = DFUNDF + HRJP*DJQ;
														if (CON)
														{
															CON = Math.Abs(DJQ) < (Math.Abs(p_Params[KV]) + 1.0)*control.ParamNorm;
														}
													}
													DIST = Math.Sqrt(DIST);
												} //END IF

												// Held parameters take their full p_S, which is
												// either zero or the move onto their bound.
												M = IT + 1;
												I = M;
												for (; I <= JV; I++)
												{
													KV = p_Pv[I];
													if (NK == -1)
													{
														p_S1[KV] = 0.0;
													}
													p_Params[KV] = p_Xold[KV] + p_S[KV];
												}

												//COMPUTE FUNCTION VALUE FOR ITERATION STEP
												SUNSQ = 0.0;
												control.Func(pyr1, control.XValues, control.Parameters);
												I = 1;
												for (; I <= IV; I++)
												{
													SUNSQ = SUNSQ + Math.Pow((p_Y[I] - p_Yr1[I])/p_Yw[I], 2.0);
												}
												IFUNS = IFUNS + 1;
												// DISTF is the predicted change and DISTA the actual
												// change from LAMBDA.
												DISTF = 0.5*GAMMA*DFUNDF;
												DISTA = SUNSQ - LAMBDA;
												if (Tracing)
												{
													PPOptimizer.debug("\n      ");
													PPOptimizer.debug("MU={0,16:0.00000000e+000}", MU);
													PPOptimizer.debug("  GAMMA={0,16:0.00000000e+000}", GAMMA);
													PPOptimizer.debug("  DFUN={0,16:0.00000000e+000}", DISTA);
													PPOptimizer.debug("  THETA={0,16:0.00000000e+000}", DISTF);
													PPOptimizer.debug("  DIST={0,16:0.00000000e+000}", DIST);
													PPOptimizer.debug("\n");
												}

												if (NK <= 0)
												{
													// The first trial is accepted when DISTA ≤ (1 -
													// ALBE)·DISTF; with ALBE = 0.75 and DISTF = -4, the
													// sum must fall by at least 1. Otherwise IFFJAC
													// records whether the predicted decrease is within
													// precision.
													if (NK < 0)
													{
														//FIRST DERIVATIVE TEST FOR TERMINATION
														if (DISTA <= (1.0 - ALBE)*DISTF)
														{
															//RETURN FOR NEW ITERATION
															accepted = true;
															break;
														}

														if (-DISTF < GAMMA*(LAMBDA + 1.0)*MachPrec && CON)
														{
															IFFJAC = true;
														}

														if (-DISTF < GAMMA*(LAMBDA + 1.0)*100.0*Eps)
														{
															IFFJAC = true;
														}

														// While MUUP is still 1.0, the band is widened with
														// ALBE = 0.075.
														if (MUUP == 1.0)
														{
															ALBE = 0.075;
														}

														//STORE INFORMATION IN CASE FAILURE
														ALBML = ALBE/3.0;
														// SSKULD is the gap between actual and predicted
														// change at MU = 0; a later gap of opposite sign
														// brackets the wanted MU.
														SSKULD = DISTA - DISTF;
														NK = 0;

														// THRUP caps MU: MUUP drops to 0.6·THRUP when it
														// exceeds the cap while MULOW lies well below it.
														THRUP = 0.5*GNORM/(Eps*LAMBDA);

														if (MUUP > THRUP && MULOW < 0.1*THRUP)
														{
															MUUP = 0.6*THRUP;
														}
													}

													// On the first pass LSSKULD equals SSKULD, so no
													// sign change is seen. MU then grows tenfold until a
													// sign change appears or MUUP reaches THRUP. In the
													// latter case the iteration is undone with -2 or -3
													// if IFFJAC is set, and with -5 otherwise.
													LSSKULD = DISTA - DISTF;
													if (!(SSKULD > 0.0) || !(LSSKULD < 0.0))
													{
														if (!(SSKULD < 0.0) || !(LSSKULD > 0.0))
														{
															if (MUUP < THRUP)
															{
																//INCREASE OF MU
																MULOW = MU;
																MU = MUUP;
																MUUP = 10.0*MUUP;
																NMU++;
																continue;
															}

															if (IFFJAC)
															{
																OK = (NACT == JV) ? -2 : -3;
																goto RESTORE;
															}

															OK = -5;
															goto RESTORE;
														}
													}

													// A bracketing trial with a negligible predicted
													// decrease ends the run at the previous point.
													if (IFFJAC)
													{
														OK = (NACT == JV) ? 0 : -1;
														goto RESTORE;
													}

													storeStep = true;
												} //END IF
												else
												{
													// A negative gap becomes the best step and lowers
													// MUUP; otherwise MU becomes the new MULOW.
													LSSKULD = DISTA - DISTF;
													storeStep = LSSKULD < 0.0;
													if (!storeStep)
													{
														MULOW = MU;
													}
												}

												// Keeps the best step with its change and length, as
												// the fallback for a collapsed MU interval.
												if (storeStep)
												{
													I = 1;
													for (; I <= IT; I++)
													{
														KV = Math.Abs(p_Pv[I]);
														p_S1[KV] = GAMMA*p_S[KV];
													}
													MUUP = MU;
													BESTDISTA = DISTA;
													BESTDIST = DIST;
												}

												NK = 1;
												// With DISTF < 0, the gap must lie in [ALBML·DISTF,
												// -ALBE·DISTF], e.g. [-1, 3] for DISTF = -4 with
												// 0.25 and 0.75. Failing that, and with the interval
												// still wider than about 0.1 % of MUUP, MU is
												// bisected: 0.1 and 1 give 0.55.
												inBand = LSSKULD <= -ALBE*DISTF && LSSKULD >= ALBML*DISTF;
												SMALLMU = MUUP - MULOW < 0.001*(0.001 + MUUP);
												if (inBand || SMALLMU)
												{
													break;
												}
												MU = 0.5*(MULOW + MUUP);
												NMU++;
											}

											if (accepted)
											{
												continue;
											}

											// If the interval collapsed, the best step is
											// reapplied and SUNSQ is taken from BESTDISTA; Func
											// still runs so that pyr1 matches the parameters.
											MUUP = MU;
											ALBE = 0.75;
											ALBML = 0.25;
											if (SMALLMU)
											{
												I = 1;
												for (; I <= IT; I++)
												{
													KV = Math.Abs(p_Pv[I]);
													p_Params[KV] = p_Xold[KV] + p_S1[KV];
												}
												control.Func(pyr1, control.XValues, control.Parameters);
												IFUNS++;
												SUNSQ = LAMBDA + BESTDISTA;
												DIST = BESTDIST;
											}
										}

									// Parameters return to the iteration start, and p_S1 becomes
									// the reported step. A failure in the first iteration brings
									// Iterations back to 0, which RETURN turns into -6 and END
									// into 13.
									RESTORE:
										J = 1;
										for (; J <= JV; J++)
										{
											p_S[J] = p_S1[J];
											p_Params[J] = p_Xold[J];
										}
										SUNSQ = LAMBDA;
										control.Func(pyr1, control.XValues, control.Parameters);
										//RETRACTION OF THE ITERATION BEFORE ERROR RETURN
										control.Iterations--;

									RETURN:
										if (control.Iterations == 0)
										{
											OK = -6;
										}

										if (Tracing)
										{
											PPOptimizer.debug("\n");
										}

										if (Logging)
										{
											PPOptimizer.print2(JV, p_C1, p_Pinit, p_C2, FirstDerivate, p_Eps, MachPrec, control.MaxIterations,
																control.Iterations, OK, Eps);
										}//END IF

										if (Tracing)
										{
											PPOptimizer.debug("\n\nMATRIX OF PARTIAL DERIVATIVES AT THE LAST");
											PPOptimizer.debug(" ITERATION POINT :\n");
											PPOptimizer.debug("      ");
											J = 1;
											for (; J <= JV; J++)
											{
												PPOptimizer.debug("      {0,-4:d}       ", J);
											}
											I = 1;
											for (; I <= IV; I++)
											{
												IA3 = I + (JV - 1)*IV;
												N = 1;
												PPOptimizer.debug("\n{0,4:d}", I);
												M = I;
												while (M <= IA3)
												{
													if (N % 5 == 0)
													{
														PPOptimizer.debug("\n    ");
														N = 0;
													}
													PPOptimizer.debug(p_Dy[M]);
													N++;
													M += IV;
												}
											}
										}

										// The degrees of freedom are the observations minus the
										// interior parameters; with none left, ResVar stays 0.
										IDF = IV - NACT;
										NOCOV = IDF == 0;
										if (!NOCOV)
										{
											*pResvar = SUNSQ/IDF;
											M = 0;
											I = 1;
											for (; I <= JV; I++)
											{
												if (p_Bound[I] != 0)
												{
													JJ = 1;
													for (; JJ <= I; JJ++)
													{
														M++;
														p_Auxvar[M] = 0.0;
													}
													p_Auxvar[M] = 1.0;
												}
												else
												{
													IQ = I*IV;
													IS = IQ;
													IW = IS - IV + 1;
													J = 1;
													for (; J <= I; J++)
													{
														M++;
														HULP = 0.0;
														IQ -= IV;
														if (p_Bound[J] == 0)
														{
															K = IW;
															for (; K <= IS; K++)
															{
																HULP = HULP + p_Dy[K]*p_Dy[K - IQ];
															}
														}
														p_Auxvar[M] = HULP;
													}
												}
											}

											IP = JV + 1;
											// symt works on the packed matrix using p_Raux and
											// p_Ddy as workspace, and returns the rank in IRANG.
											PPOptimizer.symt(p_Auxvar, JV, p_Raux, 0, &DET, &IRANG, p_Ddy, p_Ddy + (IP - 1), p_Pv, NORM);
											NOCOV = !(IRANG == JV);
											if (NOCOV)
											{
												if (Logging)
												{
													PPOptimizer.debug("\n SINGULAR MATRIX J(T)J, RANK = {0,4:d} ORDER = {1,4:d}", IRANG, JV);
													PPOptimizer.debug("\n CORRELATIONS AND STANDARD DEVIATIONS CANNOT BE COMPUTED.");
												}
												OK = -9;
											}
											else
											{
												// The diagonal entries sit at packed positions 1, 3,
												// 6, ..., which IQ steps through. Only parameters
												// not on a bound get a standard deviation, and a
												// negative diagonal skips the correlations.
												control.Covariances = (double[])control.AsymptoticCorrelations.Clone();
												I = 0;
												for (; I < control.Covariances.Length - 1; I++)
												{
													control.Covariances[I] *= *pResvar;
												}

												IQ = 0;
												I = 1;
												for (; I <= JV; I++)
												{
													IQ += I;
													NOCOV = control.Covariances[IQ - 1] < 0.0;
													if (NOCOV)
													{
														if (Logging)
														{
															PPOptimizer.debug("\n\n NEGATIVE DIAGONAL ELEMENT OF THE COMPUTED VARIANCE");
															PPOptimizer.debug("\n -COVARIANCE MATRIX.");
															PPOptimizer.debug("\n CORRELATIONS AND STANDARD DEVIATIONS CANNOT BE COMPUTED.\n");
														}
														break;
													}
													if (p_Bound[I] == 0)
													{
														p_Stdev[I] = Math.Sqrt(control.Covariances[IQ - 1]);
													}
												}

												if (!NOCOV)
												{
													// Works from the last row up, dividing entry (R, C)
													// by sqrt(diag R·diag C). Going upward leaves the
													// earlier diagonals that KK reads untouched, and
													// HULP1 saves each row's own diagonal before the row
													// is divided. For JV = 3, entries 4, 5 and 6 use
													// a6·a1, a6·a3 and a6·a6.
													I = 1;
													for (; I <= JV; I++)
													{
														HULP1 = p_Auxvar[IQ];
														M = JV - I + 1;
														IQ -= M;
														KK = 0;
														J = 1;
														for (; J <= M; J++)
														{
															K = IQ + J;
															KK += J;
															p_Auxvar[K] = p_Auxvar[K]/Math.Sqrt(HULP1*p_Auxvar[KK]);
														}
													}
												}
											}
										}

										// Everything below is output only.
										if (!Logging)
										{
											goto END;
										}

										if (NOCOV)
										{
											PPOptimizer.debug("\n\n LAST ITERATION POINT :");
											PPOptimizer.debug("\n       PARAMETER        STEP             GRADIENT");
											J = 1;
											for (; J <= JV; J++)
											{
												PPOptimizer.debug("\n{0,4:d}", J);
												PPOptimizer.debug(p_Params[J]);
												PPOptimizer.debug(p_S[J]);
												PPOptimizer.debug(p_G[J]);
											}
										}
										else
										{
											PPOptimizer.debug("\n\n LAST ITERATION POINT :");
											PPOptimizer.debug("\n       PARAMETER        STEP             GRADIENT         STDEV.");
											J = 1;
											for (; J <= JV; J++)
											{
												// Parameters on a bound are printed without a
												// standard deviation.
												IM = p_Bound[J];

												if (IM != 0)
												{
													PPOptimizer.debug("\n{0,4:d} ", J);
													PPOptimizer.debug(p_Params[J]);
													PPOptimizer.debug(p_S[J]);
													PPOptimizer.debug(p_G[J]);
												}

												if (IM == 0)
												{
													PPOptimizer.debug("\n{0,4:d} ", J);
													PPOptimizer.debug(p_Params[J]);
													PPOptimizer.debug(p_S[J]);
													PPOptimizer.debug(p_G[J]);
													PPOptimizer.debug(p_Stdev[J]);
												}
											}

											PPOptimizer.debug("\n\n CORRELATION MATRIX OF PARAMETERS :");
											// Row J of the packed triangle is the J entries after
											// offset KV.
											KV = 0;
											J = 1;
											for (; J <= JV; J++)
											{
												PPOptimizer.debug("\n");
												I = 1;
												for (; I <= J; I++)
												{
													PPOptimizer.debug(p_Auxvar[I + KV]);
												}
												KV = KV + J;
											}//END DO
										}//END IF
										PPOptimizer.debug("\n\n NUMBER OF Y-OBSERVATIONS      :  {0:d}", NI);
										PPOptimizer.debug("\n NUMBER OF DEGREES OF FREEDOM  :  {0:d}", IDF);
										PPOptimizer.debug("\n SUM OF SQUARES IN LAST POINT  :");
										PPOptimizer.debug(SUNSQ);
										if (IDF > 0)
										{
											PPOptimizer.debug("\n RESIDUAL VARIANCE             :");
											PPOptimizer.debug(*pResvar);
										}//END IF
										PPOptimizer.debug("\n");
									}//END IF

									// Reached only with logging on, after a run or after code 2.
									PPOptimizer.debug("\n      X OBSERVED       Y OBSERVED       Y COMPUTED");
									PPOptimizer.debug("       YOBS-YCOMP       (YO-YC)/W\n");

									J = 1;
									for (; J <= IV; J++)
									{
										XNCD = p_Y[J] - p_Yr1[J];
										PPOptimizer.debug("\n{0,4:d}", J);
										PPOptimizer.debug(p_X[J]);
										PPOptimizer.debug(p_Y[J]);
										PPOptimizer.debug(p_Yr1[J]);
										PPOptimizer.debug(XNCD);
										PPOptimizer.debug(p_Raux[J]);
									}
								}//END IF
							}//END IF
						}//END IF
					}//END IF
				}//END IF

				#endregion

			// A nonzero trailing element in any buffer is reported.
			END:
				// Check memory allocations
				if (ppv[NP] != 0)
					PPOptimizer.debug("\npPV overflow");
				if (ppbound[NP] != 0)
					PPOptimizer.debug("\npBOUND overflow");
				if (fpinit[NP] != 0)
					PPOptimizer.debug("\npINIT overflow");
				if (pxmaskp[NP])
					PPOptimizer.debug("\npEQ overflow");
				if (fxold[NP] != 0)
					PPOptimizer.debug("\npXOLD overflow");
				if (fdx[NP] != 0)
					PPOptimizer.debug("\npDX overflow");
				if (fd[NP] != 0)
					PPOptimizer.debug("\npD overflow");
				if (fs[NP] != 0)
					PPOptimizer.debug("\npS overflow");
				if (fs1[NP] != 0)
					PPOptimizer.debug("\npS1 overflow");
				if (fg[NP] != 0)
					PPOptimizer.debug("\npG overflow");
				if (fetalow[NP] != 0)
					PPOptimizer.debug("\npETALOW overflow");
				if (fetaup[NP] != 0)
					PPOptimizer.debug("\npETAUP overflow");
				if (fyr1[NI] != 0)
					PPOptimizer.debug("\npYR1 overflow");
				if (fry[NI*NP] != 0)
					PPOptimizer.debug("\npDY overflow");
				if (fraux[NI + NP] != 0)
					PPOptimizer.debug("\npRL overflow");
				if (fddy[NI*NP + NI*NP] != 0)
					PPOptimizer.debug("\npDDY overflow");
				if (pAuxvar[NP*(NP + 1)/2] != 0.0)
					PPOptimizer.debug("\npAUX overflow");

				// A run that never finished an iteration gives 13, which replaces the code it ended
				// with; a positive code from the input checks is kept.
				if (control.Iterations == 0 && OK <= 0)
					OK = 13;

				return OK;
			}//fixed
		}
	}
}
