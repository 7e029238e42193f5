/*
 * Collects one subset's colorants, keeping white and black apart from the rest, and indexes all of
 * them by name and by number. Solid, additive and gloss-corrector lists are built from the
 * non-white, non-black list on first request and then cached, and the additive and gloss-corrector
 * concentrations are summed while those lists are built. The caches are never rebuilt, so a getter
 * only reflects colorants added before its first call.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region

    using System;
    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// A subset is a list of colorants
    /// </summary>
    public class Subset
    {
        #region Fields

        /// <summary>
        /// Filled only by AddColorant, so white and black set through their own methods never reach
        /// the type getters or ColorantsNoBlackNoWhiteListCount.
        /// </summary>
        private readonly List<Colorant> subsetColorantsButBlackOrWhiteList;
        /// <summary>
        /// Holds every colorant, white and black included; it backs ColorantsTotalCount and
        /// GetAllColorantsWithBlackAndWhite.
        /// </summary>
        private readonly Dictionary<string, Colorant> subsetColorantsNameListDic;
        /// <summary>
        /// AddColorant checks this to skip a number already present.
        /// </summary>
        private readonly Dictionary<int, Colorant> subsetColorantNrListDic;
        /// <summary>
        /// These three lists stay null until their getter first runs and are then returned as is.
        /// </summary>
        private List<Colorant> solids;
        private List<Colorant> additives;
        private List<Colorant> glosscorrectors;
        /// <summary>
        /// Sums of AdditivePercentage times 0.01, accumulated only while the matching list is first
        /// built.
        /// </summary>
        private double additivesConcentration;
        private double glosscorrectorConcentration;

        #endregion

        #region Public Properties

        public Colorant WhiteColorant { get; private set; }

        public Colorant BlackColorant { get; private set; }

        #endregion

        #region Constructors and Destructors

        public Subset()
        {
            this.subsetColorantsNameListDic = new Dictionary<string, Colorant>();
            this.subsetColorantNrListDic = new Dictionary<int, Colorant>();
            this.subsetColorantsButBlackOrWhiteList = new List<Colorant>();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Duplicates are detected by number only; a new number with a name already present makes
        /// the name dictionary throw ArgumentException.
        /// </summary>
        public void AddColorant(Colorant colorant)
        {
            if (this.subsetColorantNrListDic.ContainsKey(colorant.ColorantNr))
            {
                return;
            }

            this.subsetColorantsButBlackOrWhiteList.Add(colorant);
            this.subsetColorantsNameListDic.Add(colorant.ColorantName, colorant);
            this.subsetColorantNrListDic.Add(colorant.ColorantNr, colorant);
        }

        /// <summary>
        /// Black is indexed by name and number but kept out of the type lists; any failure, such as
        /// a null colorant or a name or number already present, is rethrown as ArgumentException
        /// without the inner exception, and BlackColorant stays assigned.
        /// </summary>
        public void AddBlackColorant(Colorant colorant)
        {
            try
            {
                this.BlackColorant = colorant;

                this.subsetColorantsNameListDic.Add(colorant.ColorantName, colorant);

                this.subsetColorantNrListDic.Add(colorant.ColorantNr, colorant);
            }
            catch
            {
                throw new ArgumentException("Error adding Black colorant");
            }
        }

        /// <summary>
        /// Same as AddBlackColorant, for white.
        /// </summary>
        public void AddWhiteColorant(Colorant colorant)
        {
            try
            {
                this.WhiteColorant = colorant;

                this.subsetColorantsNameListDic.Add(colorant.ColorantName, colorant);

                this.subsetColorantNrListDic.Add(colorant.ColorantNr, colorant);
            }
            catch
            {
                throw new ArgumentException("Error adding White colorant");
            }
        }

        public List<Colorant> GetSolidColorants()
        {
            if(this.solids != null)
            {
                return this.solids;
            }

            this.solids = new List<Colorant>();

            for(int i=0;i < this.subsetColorantsButBlackOrWhiteList.Count;i++)
            {
                var colorant = this.subsetColorantsButBlackOrWhiteList[i];
                // Solid also matches the Colorant alias, since both are 7.
                if (colorant.ColorantType == ColorantType.Solid)
                {
                    this.solids.Add(colorant);
                }
            }

            return this.solids;
        }

        public List<Colorant> GetAdditives()
        {
            if (this.additives != null)
            {
                return this.additives;
            }

            this.additives = new List<Colorant>();

            for (int i = 0; i < this.subsetColorantsButBlackOrWhiteList.Count; i++)
            {
                var colorant = this.subsetColorantsButBlackOrWhiteList[i];

                if (colorant.ColorantType == ColorantType.Additive)
                {
                    this.additives.Add(colorant);
                    // With AdditivePercentage 5 and 2.5 the sum is 0.05 + 0.025 = 0.075; later
                    // calls return the cache and leave it unchanged.
                    this.additivesConcentration += colorant.AdditivePercentage*0.01;
                }
            }

            return this.additives;
        }

        /// <summary>
        /// Builds the additive list first if needed, because the sum only exists as a side effect
        /// of building it; no additives gives 0.
        /// </summary>
        public double GetAdditivesConcentration()
        {
            if (this.additives == null)
            {
                this.GetAdditives();
            }

            return this.additivesConcentration;
        }

        public double GetGlossCorrectorConcentration()
        {
            if (this.glosscorrectors == null)
            {
                this.GetGlossCorrectors();
            }

            return this.glosscorrectorConcentration;
        }

        public List<Colorant> GetGlossCorrectors()
        {
            if (this.glosscorrectors != null)
            {
                return this.glosscorrectors;
            }

            this.glosscorrectors = new List<Colorant>();

            for (int i = 0; i < this.subsetColorantsButBlackOrWhiteList.Count; i++)
            {
                var colorant = this.subsetColorantsButBlackOrWhiteList[i];

                if (colorant.ColorantType == ColorantType.GlossCorrector)
                {
                    this.glosscorrectors.Add(colorant);
                    // Gloss correctors use the same AdditivePercentage property for their own sum.
                    this.glosscorrectorConcentration += colorant.AdditivePercentage*0.01;
                }
            }

            return this.glosscorrectors;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the colorant list count.
        /// </summary>
        public int ColorantsTotalCount
        {
            // White and black are counted too: three colorants plus white and black give 5.
            get { return this.subsetColorantsNameListDic.Count; }
        }

        public int ColorantsNoBlackNoWhiteListCount
        {
            get { return this.subsetColorantsButBlackOrWhiteList.Count; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a new list, so changing it leaves the subset as it is; its order is that of the
        /// dictionary, which is not guaranteed to be insertion order.
        /// </summary>
        public List<Colorant> GetAllColorantsWithBlackAndWhite()
        {
            var res = new Colorant[this.subsetColorantsNameListDic.Count];

            this.subsetColorantsNameListDic.Values.CopyTo(res, 0);

            return new List<Colorant>(res);
        }

        /// <summary>
        /// One number per colorant, white and black included; an empty subset gives an empty list.
        /// </summary>
        public List<int> GetBankSearchColorantFilter()
        {
            var res = new List<int>();

            foreach (Colorant colorantAry in this.GetAllColorantsWithBlackAndWhite())
            {
                res.Add(colorantAry.ColorantNr);
            }

            return res;
        }

        #endregion
    }
}
