/*
 * Ranks a candidate's match from its color difference before and after optimization and stores the
 * ranking on the candidate. Each instance builds two tables in its constructor. The first maps a
 * before range, and optionally an after range, to a ranking number and an optimize flag per
 * physical model. The second maps each ranking number from 1 to 10 to a classification and a star
 * count. Subclasses supply the model ID and the MinimumBefore and MaximumBefore limits that
 * override the tables.
 */
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Colorimetrics.Engine.Methods;
using System;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Colorimetrics.Engine.Filters.Common
{
    public abstract class EvaluatorColorrankingFilter : BaseFormulationFilter<IMethodContext<IDataLoader>, IDataLoader>
    {
        /// <summary>
        /// The result carries the name of this enum, through ToString, not its number, so renaming
        /// a member changes the output text.
        /// </summary>
        private enum Classification
        {
            Excellent = 1,
            Good = 2,
            Reasonable = 3,
            Moderate = 4,
            NotUsable = 5
        }

        // Hier tijdelijk even wat hardcoded zooi
        private readonly List<ClassificationEntry> _classificationData;

        /// <summary>
        /// Both ranges include both ends. Rows that disallow optimizing use an after range from
        /// MinValue to MaxValue, so they match any after value.
        /// </summary>
        class ClassificationEntry
        {
            public ClassificationEntry(int physicalmodelID, double beforerangestart, double beforrangeend, int beforeranking, bool allowOptimize, double afterrangestart, double afterrangeend, int afterranking)
            {
                PhysicalModelID = physicalmodelID;
                BeforeRangeStart = beforerangestart;
                BeforeRangeEnd = beforrangeend;
                BeforeRanking = beforeranking;
                AllowOptimize = allowOptimize;
                AfterRangeStart = afterrangestart;
                AfterRangeEnd = afterrangeend;
                AfterRanking = afterranking;
            }

            public int PhysicalModelID { get; private set; }
            public double BeforeRangeStart { get; private set; }
            public double BeforeRangeEnd { get; private set; }
            public int BeforeRanking { get; private set; }
            public bool AllowOptimize { get; private set; }
            public double AfterRangeStart { get; private set; }
            public double AfterRangeEnd { get; private set; }
            public int AfterRanking { get; private set; }

        }

        private readonly List<RankingClassification> _rankingClassifications;
        /// <summary>
        /// Pairs a ranking number with its classification and stars within one physical model.
        /// </summary>
        class RankingClassification
        {
            public RankingClassification(int physicalmodelID, int rankingNr, Classification classification, int stars)
            {
                PhysicalModelID = physicalmodelID;
                RankingNr = rankingNr;
                Classification = classification;
                Stars = stars;
            }

            public int PhysicalModelID { get; private set; }
            public int RankingNr { get; private set; }
            public int Stars { get; private set; }
            public Classification Classification { get; private set; }
        }

        /// <summary>
        /// These three values pick the table rows and set the limits that bypass the tables.
        /// </summary>
        protected abstract int PhysicalModelID { get; }
        protected abstract double MinimumBefore { get; }
        protected abstract double MaximumBefore { get; }

        protected EvaluatorColorrankingFilter(IMethodContext<IDataLoader> methodContext)
            : base(methodContext)
        {
            _classificationData = new List<ClassificationEntry>();
            _rankingClassifications = new List<RankingClassification>();

            // Model 1: a before difference up to 0.5 ranks 1 or 2 and is not optimized further.
            _classificationData.Add(new ClassificationEntry(1, 0.0, 0.2, 1, false, double.MinValue, double.MaxValue, 1));
            _classificationData.Add(new ClassificationEntry(1, 0.2, 0.5, 2, false, double.MinValue, double.MaxValue, 2));

            _classificationData.Add(new ClassificationEntry(1, 0.5, 1.0, 6, true, 0, 0.5, 3));
            _classificationData.Add(new ClassificationEntry(1, 0.5, 1.0, 6, true, 0.5, 1.0, 6));

            _classificationData.Add(new ClassificationEntry(1, 1.0, 2.0, 8, true, 0, 0.5, 4));
            _classificationData.Add(new ClassificationEntry(1, 1.0, 2.0, 8, true, 0.5, 2.0, 7));

            _classificationData.Add(new ClassificationEntry(1, 2.0, 4.0, 9, true, 0, 0.5, 5));
            _classificationData.Add(new ClassificationEntry(1, 2.0, 4.0, 9, true, 0.5, 2.0, 8));
            _classificationData.Add(new ClassificationEntry(1, 2.0, 4.0, 9, true, 2.0, 4.0, 9));

            // Model 2 treats before differences up to 0.5 as ranking 1.
            _classificationData.Add(new ClassificationEntry(2, 0.0, 0.5, 1, false, double.MinValue, double.MaxValue, 1));

            _classificationData.Add(new ClassificationEntry(2, 0.5, 1.0, 3, true, 0, 0.5, 2));
            _classificationData.Add(new ClassificationEntry(2, 0.5, 1.0, 3, true, 0.5, 1.0, 3));

            _classificationData.Add(new ClassificationEntry(2, 1.0, 2.0, 8, true, 0, 1.0, 4));
            _classificationData.Add(new ClassificationEntry(2, 1.0, 2.0, 8, true, 1.0, 2.0, 6));

            _classificationData.Add(new ClassificationEntry(2, 2.0, 3.5, 9, true, 0, 1.0, 5));
            _classificationData.Add(new ClassificationEntry(2, 2.0, 3.5, 9, true, 1.0, 2.0, 7));
            _classificationData.Add(new ClassificationEntry(2, 2.0, 3.5, 9, true, 2.0, 3.5, 9));

            // Ranking 10 has no row in the classification table; it only comes from the explicit
            // worsened or bad-match cases.
            _rankingClassifications.Add(new RankingClassification(1, 1, Classification.Excellent, 3));
            _rankingClassifications.Add(new RankingClassification(1, 2, Classification.Good, 2));
            _rankingClassifications.Add(new RankingClassification(1, 3, Classification.Good, 2));
            _rankingClassifications.Add(new RankingClassification(1, 4, Classification.Good, 2));
            _rankingClassifications.Add(new RankingClassification(1, 5, Classification.Good, 2));
            _rankingClassifications.Add(new RankingClassification(1, 6, Classification.Reasonable, 1));
            _rankingClassifications.Add(new RankingClassification(1, 7, Classification.Reasonable, 1));
            _rankingClassifications.Add(new RankingClassification(1, 8, Classification.Reasonable, 1));
            _rankingClassifications.Add(new RankingClassification(1, 9, Classification.Moderate, 0));
            _rankingClassifications.Add(new RankingClassification(1, 10, Classification.NotUsable, 0));

            _rankingClassifications.Add(new RankingClassification(2, 1, Classification.Excellent, 3));
            _rankingClassifications.Add(new RankingClassification(2, 2, Classification.Excellent, 3));
            _rankingClassifications.Add(new RankingClassification(2, 3, Classification.Good, 2));
            _rankingClassifications.Add(new RankingClassification(2, 4, Classification.Good, 2));
            _rankingClassifications.Add(new RankingClassification(2, 5, Classification.Good, 2));
            _rankingClassifications.Add(new RankingClassification(2, 6, Classification.Reasonable, 1));
            _rankingClassifications.Add(new RankingClassification(2, 7, Classification.Reasonable, 1));
            _rankingClassifications.Add(new RankingClassification(2, 8, Classification.Reasonable, 1));
            _rankingClassifications.Add(new RankingClassification(2, 9, Classification.Moderate, 0));
            _rankingClassifications.Add(new RankingClassification(2, 10, Classification.NotUsable, 0));

        }

        /// <summary>
        /// DiffBefore and DiffAfter must already be set on the candidate.
        /// </summary>
        public override CandidateResult[] ExecuteFilter(Candidate candidate)
        {
            var before = candidate.DiffBefore;
            var after = candidate.DiffAfter;
            candidate.ColorRanking = GetColorRanking(PhysicalModelID, before, after);
            return new CandidateResult[] { new CandidateResult(candidate) };
        }

        public ColorRanking GetColorRanking(int physicalModelID, double colordifferenceBefore, double colordifferenceAfter)
        {
            int ranking;
            bool optimize;

            // Differences closer than 0.00001 count as unchanged.
            var diffChange = Math.Abs(colordifferenceBefore - colordifferenceAfter) > 0.00001;
            // The checks run in a fixed order. A worsened result gets 10 even when the before
            // value is below MinimumBefore.
            if (colordifferenceAfter - colordifferenceBefore > 0.00001)
            {
                ranking = 10; // Colordifference worsened
                optimize = false;
            }
            else if (colordifferenceBefore <= MinimumBefore)
            {
                ranking = 1; // Perfect match
                optimize = false;
            }
            else if (colordifferenceBefore > MaximumBefore || colordifferenceAfter > MaximumBefore)
            {
                ranking = 10; // Bad match
                optimize = false;
            }
            else if (!diffChange)
            {
                // List.Find returns the first match. A shared boundary such as before 0.5 on model
                // 1 lands on the earlier 0.2 to 0.5 row, which gives ranking 2.
                var classificationEntry = _classificationData.Find(c => c.PhysicalModelID == PhysicalModelID && colordifferenceBefore >= c.BeforeRangeStart && colordifferenceBefore <= c.BeforeRangeEnd);
                ranking = classificationEntry.BeforeRanking;
                optimize = classificationEntry.AllowOptimize;
            }
            else
            {
                // Example, model 1, assuming the limits allow it: before 0.7 and after 0.3 match
                // the 0.5 to 1.0 row with after range 0 to 0.5, so ranking 3, Good, 2 stars,
                // optimize true.
                var classificationEntry = _classificationData.Find(c => c.PhysicalModelID == PhysicalModelID && colordifferenceBefore >= c.BeforeRangeStart && colordifferenceBefore <= c.BeforeRangeEnd &&
                      colordifferenceAfter >= c.AfterRangeStart && colordifferenceAfter <= c.AfterRangeEnd);

                ranking = classificationEntry.AfterRanking;
                optimize = classificationEntry.AllowOptimize;
            }

            // Both lookups match on this filter's PhysicalModelID property. For example, model 2
            // at ranking 9 gives Moderate and 0 stars.
            var rankingClassification = _rankingClassifications.Find(c => c.PhysicalModelID == PhysicalModelID
                                                                      && c.RankingNr == ranking);

            return new ColorRanking()
            {
                AllowOptimize = optimize,
                Classification = rankingClassification.Classification.ToString(),
                Ranking = rankingClassification.RankingNr,
                Stars = rankingClassification.Stars
            };
        }
    }
}
