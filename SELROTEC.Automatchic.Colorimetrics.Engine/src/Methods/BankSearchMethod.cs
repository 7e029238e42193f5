using SELROTEC.Automatchic.Colorimetrics.Engine.FilterHosts;
using SELROTEC.Automatchic.Colorimetrics.Engine.Input;
using SELROTEC.Automatchic.Domain;
using System.Collections.Generic;
using System;
using System.Linq;
using SELROTEC.Automatchic.Colorimetrics.Engine.ProductProfile;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Methods
{
    /// <summary>
    /// Implementers of this class provide an Effect Bank Search formulation method
    /// The best 'n' formulas to color match the request are provided.
    /// </summary>
    public abstract class BankSearchMethod : BaseFormulationMethod<IBankSearchLoader>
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

        /// <summary>
        /// Cached once per method; NaN marks that the product parameter has not been read yet.
        /// </summary>
        private double OriginalColorDifferenceWeight()
        {
            if (double.IsNaN(_orginalColorDiffWeight))
            {
                string key = (int)this.PhysicalModelType + "_" + (int)this.GetMethodCode() + "_";
                _orginalColorDiffWeight = Product.ProductParameter[key + "COLORSCORESETTINGS_6"];
            }

            return _orginalColorDiffWeight;
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        protected BankSearchMethod(BankSearchDetails details, PhysicalModelType physicalmodeltype)
            : base(details.TargetMeasurement, details.NumberOfCandidates, details.DataLoader, physicalmodeltype) { }

        protected sealed override bool RemoveCandidatesWithHardContraintsBroken
        {
            get { return false; }
        }

        /// <summary>
        /// Executes the method by interacting with the filter host until either the number required for return is
        /// satisfied, or until the method has determined there is no point in searching further.
        /// By ending the method, its possible the number of results could be less than the requested number.
        /// </summary>
        /// <returns></returns>
        public override List<Candidate> ExecuteMethod()
        {
            FilterHost.Creator.ExecuteFilters(null);

            //enter the loop
            bool loop = true;
            bool filled = false;
            // best keeps the N lowest scores ascending once filled, so best[lastposition] is the
            // cut-off a new result must beat.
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
                            int optimizerCounter = FilterHost.Optimizer.CandidateCount;

                            FilterHost.Corrector.ExecuteFilters(candidate);
                            candidate = FilterHost.Corrector.Dequeue(); //Get next candidate

                            // Records whether the last corrector pass re-queued candidates to the
                            // optimizer. While set, best is not updated, but unlike smart search
                            // the stop test still runs.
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
                        // Filled once, from the sorted scores of the first N or more results.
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

                            // Ordered insertion of the new score, dropping the previous worst.
                            // Example: {2,4,6} with 3 gives {2,3,4}.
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
                            // Stop when the worst kept score squared is below weight times the
                            // original difference squared. Example: weight 0.5, difference 2,
                            // worst 1.3: 1.69 < 2, so stop. Clearing the optimizer drops all
                            // remaining queued work.
                            if (best[lastposition] * best[lastposition] < OriginalColorDifferenceWeight() * (OldColorScore * OldColorScore))
                            {
                                FilterHost.Optimizer.ClearCandidates();
                                loop = false;
                            }
                        }
                    }
                }
                
                if(RemoveCandidatesWithHardContraintsBroken)
                {
                    RemoveHardConstraints();
                }
            }
            else
            {
                //Evaluate candidates coming from creation only
                candidate = FilterHost.Evaluator.Dequeue();
                while (candidate != null)
                {
                    FilterHost.Evaluator.ExecuteFilters(candidate);
                    candidate = FilterHost.Evaluator.Dequeue();
                }
            }

            Candidates.Sort(CandidateComparer);

            //take the top N
            if (NumberOfCandidatesReturned != -1 && Candidates.Count > NumberOfCandidatesReturned)
                Candidates.RemoveRange(NumberOfCandidatesReturned, Candidates.Count - NumberOfCandidatesReturned);

            SetMethodCode(Candidates);
            return Candidates;
        }



        protected sealed override IComparer<Candidate> CandidateComparer
        {
            get { return new SortByColorScore(); }
        }
    }
}
