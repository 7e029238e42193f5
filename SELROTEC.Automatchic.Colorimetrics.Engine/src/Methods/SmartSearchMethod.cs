using System;
using SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Effect;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition;
using System.Linq;
using System.Collections.Generic;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.TccDomain;
using SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile;
using SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Solid;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods.Solid;
using System.Collections;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods
{
    /// <summary>
    /// This class represents a formulation in which the matching starts with the highest possible effect amount
    /// and decreases until an optimum C-index is found.
    /// 
    /// Solid:
    /// It follows the solid identiy, i.e. it does not try to use the entire binder
    /// for the matching, but rather try to match the color with the lowest amount. It keeps gradually
    /// increasing the amount until the color condition is satisfied.
    /// </summary>
    public abstract class SmartSearchMethod : BaseFormulationMethod<ISmartSearchLoader>
    {
        /// <summary>
        /// Calculates the original candidates color difference. The value returned could be calculated against different samples.
        /// For exemple, in bankSearch can be the diference against the best candidate after match with carmake.
        /// </summary>
        /// <param name="candidate">Candidate </param>
        /// <returns>Returns the original candidate color diference</returns>
        protected abstract double GetCandidateOriginalColordifference(Candidate candidate);

        /// <summary>
        /// Weight is used on BankSearch Color Score filter for calculate the maximum difference between optimized and noOptomized candidates.
        /// CandidateColorScore &lt; (calculated from productparemter)*(original candidate colordifference)
        /// </summary>
        private double _orginalColorDiffWeight = double.NaN;

        private double OriginalColorDifferenceWeight()
        {
            if (double.IsNaN(_orginalColorDiffWeight))
            {
                string key = (int)this.PhysicalModelType + "_" + (int)this.GetMethodCode() + "_";
                // The weight is read from the product parameters once and then cached, with NaN
                // meaning not loaded yet. The key has the form
                // "<model>_<method>_COLORSCORESETTINGS_6"; for model 1 and method 2 it is
                // "1_2_COLORSCORESETTINGS_6". A missing key fails in the indexer.
                _orginalColorDiffWeight = Product.ProductParameter[key + "COLORSCORESETTINGS_6"];
            }

            return _orginalColorDiffWeight;
        }

        protected SmartSearchMethod(SmartSearchDetails details, PhysicalModelType physicalmodeltype)
            : base(details.TargetMeasurement, details.NumberOfCandidates, details.DataLoader, physicalmodeltype)
        {
            ColorScoreThreshold = details.ColorScoreThreshold;
        }

        protected sealed override bool RemoveCandidatesWithHardContraintsBroken
        {
            get { return false; }
        }

        /// <summary>
        /// Executes the method
        /// </summary>
        /// <returns>
        /// Provides a list of candidates that are final solutions to the request
        /// </returns>
        public override List<Candidate> ExecuteMethod()
        {
            // The creator runs once, before the loop, to fill the optimizer and evaluator queues.
            FilterHost.Creator.ExecuteFilters(null);

            //enter the loop
            bool loop = true;
            bool filled = false;
            // best holds the N lowest color scores seen, in ascending order, once the first N
            // results exist. It assumes at least one candidate is requested, since lastposition is
            // N-1.
            double[] best = new double[NumberOfCandidatesReturned];
            int numberOfcandidatesExpected = NumberOfCandidatesReturned;
            int lastposition = numberOfcandidatesExpected - 1;
            bool addedToCorrector = false;

            //Get first candidate
            Candidate candidate = FilterHost.Optimizer.Dequeue();
            if (candidate != null)
            {
                while (candidate != null && loop)
                {
                    int candidatesCountBefore = Candidates.Count;
                    if (candidate.Optimize)
                    {
                        FilterHost.Optimizer.ExecuteFilters(candidate);

                        //Correct
                        candidate = FilterHost.Corrector.Dequeue();
                        while (candidate != null)
                        {
                            // The optimizer count is taken before each corrector pass to detect
                            // whether correction sent candidates back to the optimizer.
                            int optimizerCounter = FilterHost.Optimizer.CandidateCount;

                            FilterHost.Corrector.ExecuteFilters(candidate);
                            candidate = FilterHost.Corrector.Dequeue(); //Get next candidate

                            // Only the last corrector pass decides this flag. While it is true,
                            // the best list is not updated and the stop test is skipped.
                            addedToCorrector = optimizerCounter != FilterHost.Optimizer.CandidateCount;
                        }
                    }
                    else if (candidate.IsMultiLayer)
                    {
                        //straight to result because we want the underlying layer optimiezed
                        FilterHost.Evaluator.Enqueue(candidate);
                    }

                    //Evaluate all optimized candidates
                    candidate = FilterHost.Evaluator.Dequeue();
                    while (candidate != null)
                    {
                        FilterHost.Evaluator.ExecuteFilters(candidate);
                        candidate = FilterHost.Evaluator.Dequeue();
                    }                

                    //Anything less than number of candidates continue
                    if (Candidates.Count < numberOfcandidatesExpected)
                    {
                        candidate = FilterHost.Optimizer.Dequeue();
                    }
                    //First set is create here
                    else if (!filled)
                    {
                        filled = true;
                        //initialize filter
                        double[] candidatesBestColorscore = new double[Candidates.Count];


                        //transform candidates in array
                        for (int i = 0; i < Candidates.Count; i++)
                        {
                            candidatesBestColorscore[i] = Candidates[i].ColorScore;
                        }
                        //sort
                        Array.Sort(candidatesBestColorscore);

                        //add candidates to bestCandidate
                        for (int j = 0; j < numberOfcandidatesExpected; j++)
                        {
                            best[j] = candidatesBestColorscore[j];
                        }
                        candidate = FilterHost.Optimizer.Dequeue();
                    }
                    else
                    {
                        //check if new value is better than last position
                        if (!addedToCorrector && Candidates.Count > candidatesCountBefore && best[lastposition] > Candidates[Candidates.Count - 1].ColorScore)
                        {
                            double[] bestNow = new double[numberOfcandidatesExpected];

                            int i = 0;
                            double value = Candidates[Candidates.Count - 1].ColorScore;

                            // Insertion step: copy scores lower than the new value, insert it,
                            // then shift the rest down one and drop the old worst. Example: best
                            // {1,3,5} with value 2 gives {1,2,3}.
                            while (i < lastposition && best[i] < value)
                            {
                                bestNow[i] = best[i];
                                i++;
                            }

                            bestNow[i] = value;

                            for (int j = i + 1; j < numberOfcandidatesExpected; j++)
                            {
                                bestNow[j] = best[j - 1];
                            }

                            //replace with new best
                            best = bestNow;
                        }

                        candidate = FilterHost.Optimizer.Dequeue();

                        if (candidate != null)
                        {
                            //get bestCandidate Base. 
                            double OldColorScore = GetCandidateOriginalColordifference(candidate);
                            // Stops when the worst kept score is below sqrt(weight) times the
                            // candidate's original difference. Scores are squared to avoid a root.
                            // With weight 0.25, old difference 4 and worst kept score 1.9, 3.61 <
                            // 4 and the loop stops. Unlike bank search, carmake-matched candidates
                            // never stop the loop, and the optimizer queue is not cleared.
                            if (!addedToCorrector && !candidate.IsMatchWithCarmake && best[lastposition] * best[lastposition] < OriginalColorDifferenceWeight() * (OldColorScore * OldColorScore))
                            {                        
                                loop = false;
                            }
                        }
                    }
                }
                
                // Always false here because the property is sealed to false; candidates at filter
                // level 5 are kept.
                if(RemoveCandidatesWithHardContraintsBroken)
                {
                    RemoveHardConstraints();
                }
            }
            else
            {
                //Evaluate candidates coming from creation only
                candidate = FilterHost.Evaluator.Dequeue();
                // No candidate reached the optimizer, so only results queued at creation are
                // evaluated.
                while (candidate != null)
                {
                    FilterHost.Evaluator.ExecuteFilters(candidate);
                    candidate = FilterHost.Evaluator.Dequeue();
                }
            }

            // Smart search returns every result sorted by score without trimming to N, and also
            // sorts the colorants inside each candidate.
            Candidates.Sort(CandidateComparer);

            foreach (Candidate aCandidate in Candidates)
            {
                Utilities.SortColorants(aCandidate);
            }

            SetMethodCode(Candidates);
            return Candidates;
        }


        protected sealed override IComparer<Candidate> CandidateComparer
        {
            get { return new SortByColorScore(); }
        }
    }
}
