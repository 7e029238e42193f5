using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Dynacoat Basecoat PRO
    /// </summary>
    public sealed class DynacoatBasecoatPro : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Initializes a new instance of the DynacoatBasecoatPro class
        /// </summary>
        public DynacoatBasecoatPro() : base(new ProductEntry("Dynacoat Basecoat PRO", 89)
            , new ProductEntry("Sydetra Plus", 15)
            , new DateTime(2014, 12, 1), null)
        {
            // Nothing to do
        }

        /// <summary>
        /// Initializes the contained conversion factors
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // A factor below 100 scales the amount when the colorant is converted; this row alone
            // uses 69.697 instead of 100, so Q065 and 4000 are not a one for one swap.
            this.Add(new ColorantConversion("Q065", 1, "4000", 460, 69.697));
            // From here on every factor is 100, so for these rows only code and number change
            // between the products.
            this.Add(new ColorantConversion("Q811B", 33, "4001", 495, 100));
            this.Add(new ColorantConversion("Q811E", 34, "4002", 496, 100));
            this.Add(new ColorantConversion("Q811J", 35, "4003", 497, 100));
            this.Add(new ColorantConversion("Q811M", 36, "4004", 498, 100));
            this.Add(new ColorantConversion("Q843H", 41, "4005", 546, 100));
            this.Add(new ColorantConversion("Q811P", 61, "4006", 499, 100));
            this.Add(new ColorantConversion("Q811R", 38, "4007", 500, 100));
            this.Add(new ColorantConversion("Q070", 67, "4010", 461, 100));
            this.Add(new ColorantConversion("Q110", 2, "4100", 462, 100));
            this.Add(new ColorantConversion("Q195", 6, "4101", 468, 100));
            // Both numbers on this row sit far above the range of the other rows; they are carried
            // as given.
            this.Add(new ColorantConversion("Q196", 5086, "4106", 5092, 100));
            this.Add(new ColorantConversion("Q190", 5, "4110", 466, 100));
            this.Add(new ColorantConversion("Q191", 68, "4120", 467, 100));
            this.Add(new ColorantConversion("Q198", 7, "4198", 469, 100));
            this.Add(new ColorantConversion("Q120", 75, "4200", 463, 100));
            this.Add(new ColorantConversion("Q271", 12, "4203", 474, 100));
            this.Add(new ColorantConversion("Q279", 13, "4206", 475, 100));
            this.Add(new ColorantConversion("Q232", 9, "4230", 471, 100));
            this.Add(new ColorantConversion("Q235", 62, "4232", 472, 100));
            this.Add(new ColorantConversion("Q231", 8, "4233", 470, 100));
            this.Add(new ColorantConversion("Q239", 11, "4236", 473, 100));
            this.Add(new ColorantConversion("Q348", 16, "4243", 478, 100));
            this.Add(new ColorantConversion("Q325", 14, "4246", 476, 100));
            this.Add(new ColorantConversion("Q328", 15, "4248", 477, 100));
            this.Add(new ColorantConversion("Q725", 30, "4276", 492, 100));
            this.Add(new ColorantConversion("Q436", 18, "4400", 481, 100));
            this.Add(new ColorantConversion("Q437", 19, "4434", 482, 100));
            this.Add(new ColorantConversion("Q439", 20, "4435", 483, 100));
            this.Add(new ColorantConversion("Q432", 85, "4452", 480, 100));
            this.Add(new ColorantConversion("Q452", 21, "4456", 484, 100));
            this.Add(new ColorantConversion("Q455", 22, "4457", 485, 100));
            this.Add(new ColorantConversion("Q550", 23, "4545", 486, 100));
            this.Add(new ColorantConversion("Q564", 24, "4565", 487, 100));
            this.Add(new ColorantConversion("Q673", 27, "4624", 490, 100));
            this.Add(new ColorantConversion("Q652", 25, "4654", 488, 100));
            this.Add(new ColorantConversion("Q671", 26, "4656", 489, 100));
            // The mother number 322 breaks the run of small numbers the other rows use; it still
            // pairs with derived number 491.
            this.Add(new ColorantConversion("Q679", 322, "4680", 491, 100));
            this.Add(new ColorantConversion("Q766", 32, "4700", 494, 100));
            this.Add(new ColorantConversion("Q726", 31, "4723", 493, 100));
            this.Add(new ColorantConversion("Q140", 3, "4800", 464, 100));
            this.Add(new ColorantConversion("Q160", 4, "4840", 465, 100));
            this.Add(new ColorantConversion("Q911H", 69, "4903", 547, 100));
            this.Add(new ColorantConversion("Q914F", 44, "4910", 550, 100));
            this.Add(new ColorantConversion("Q911M", 42, "4911", 548, 100));
            this.Add(new ColorantConversion("Q914C", 43, "4912", 549, 100));
            this.Add(new ColorantConversion("Q933M", 49, "4920", 556, 100));
            this.Add(new ColorantConversion("Q933F", 48, "4923", 555, 100));
            this.Add(new ColorantConversion("Q922F", 73, "4924", 551, 100));
            this.Add(new ColorantConversion("Q922M", 45, "4925", 552, 100));
            this.Add(new ColorantConversion("Q923H", 71, "4926", 553, 100));
            this.Add(new ColorantConversion("Q925M", 46, "4930", 554, 100));
            this.Add(new ColorantConversion("Q943M", 52, "4942", 560, 100));
            this.Add(new ColorantConversion("Q954S", 57, "4950", 566, 100));
            this.Add(new ColorantConversion("Q954M", 56, "4952", 565, 100));
            this.Add(new ColorantConversion("Q951F", 53, "4953", 561, 100));
            this.Add(new ColorantConversion("Q951H", 76, "4954", 562, 100));
            this.Add(new ColorantConversion("Q941F", 50, "4956", 557, 100));
            this.Add(new ColorantConversion("Q941M", 51, "4957", 559, 100));
            this.Add(new ColorantConversion("Q941H", 70, "4958", 558, 100));
            this.Add(new ColorantConversion("Q952M", 54, "4960", 563, 100));
            // Q952N maps to 4961 with numbers 1317 and 1321, apart from the run used by the
            // neighbouring rows.
            this.Add(new ColorantConversion("Q952N", 1317, "4961", 1321, 100));
            this.Add(new ColorantConversion("Q954G", 80, "4962", 564, 100));
            this.Add(new ColorantConversion("Q964H", 83, "4964", 568, 100));
            this.Add(new ColorantConversion("Q964R", 77, "4966", 569, 100));
            this.Add(new ColorantConversion("Q961H", 74, "4968", 567, 100));
            this.Add(new ColorantConversion("Q975S", 60, "4970", 570, 100));
            // Q879NG and Q879NA map to adjacent derived codes but in reverse number order, 5161
            // and 5160.
            this.Add(new ColorantConversion("Q879NG", 91, "4985", 5161, 100));
            this.Add(new ColorantConversion("Q879NA", 86, "4987", 5160, 100));
        }

        #region Explicit implementation

        /// <summary>
        /// Gets mother product identifier
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct
        {
            // Unlike the other classes, mother and derived product differ here, so these two
            // getters return different entries.
            get
            {
                return this.MotherProduct;
            }
        }

        /// <summary>
        /// Gets derived product identifier
        /// </summary>
        IProductEntry IConversionHandler.DerivedProduct
        {
            get
            {
                return this.DerivedProduct;
            }
        }

        /// <summary>
        /// Gets optional conversion specification name
        /// </summary>
        string IConversionHandler.Specification
        {
            get
            {
                return this.Specification;
            }
        }

        /// <summary>
        /// Gets product derived creation date
        /// </summary>
        DateTime IConversionHandler.DerivedCreationDate
        {
            // Only this class sets a real creation date; the others pass DateTime.MinValue.
            get
            {
                return this.DerivedCreationDate;
            }
        }

        /// <summary>
        /// Gets if available, additional added toners
        /// </summary>
        IColorantEntry[] IConversionHandler.AdditionalToners
        {
            get
            {
                return this.AdditionalToners;
            }
        }

        /// <summary>
        /// Transforms a colorant imitation
        /// </summary>
        /// <param name="imitation">Mother product colorant imitation</param>
        /// <returns>Derived product colorant imitation</returns>
        IImitation IConversionHandler.Apply(IImitation imitation)
        {
            // Apply turns Dynacoat Basecoat PRO colorants into Sydetra Plus colorants using this
            // table, scaling Q065 by its factor.
            return this.Apply(imitation);
        }

        /// <summary>
        /// Inverts a colorant imitation
        /// </summary>
        /// <param name="imitation">Derived product colorant imitation</param>
        /// <returns>Mother product colorant imitation</returns>
        IImitation IConversionHandler.Invert(IImitation imitation)
        {
            // Invert goes from Sydetra Plus back to Dynacoat Basecoat PRO, so the 69.697 factor
            // for 4000 is reversed rather than applied again.
            return this.Invert(imitation);
        }

        /// <summary>
        /// Apply transform conversion for all toners
        /// </summary>
        /// <param name="sourceTonerName">Source toner name</param>
        /// <returns>Equivalent toners</returns>
        IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName)
        {
            return this.ApplyAll(sourceTonerName);
        }

        /// <summary>
        /// Apply invert conversion for all toners
        /// </summary>
        /// <param name="targetTonerName">Target toner name</param>
        /// <returns>Equivalent toners</returns>
        IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName)
        {
            return this.InvertAll(targetTonerName);
        }

        /// <summary>
        /// Gets conversion colorant list
        /// </summary>
        /// <returns>Colorant list</returns>
        List<IColorantConversion> IConversionHandler.GetAll()
        {
            return this.GetAll();
        }

        /// <summary>
        /// Determines if an imitation has compatible colorants against source product
        /// </summary>
        /// <param name="imitation">Colorant imitation</param>
        /// <returns>Compatibility status</returns>
        bool IConversionHandler.IsCompatible(IImitation imitation)
        {
            // Checks the imitation against the mother product colorants in this table.
            return this.IsCompatible(imitation);
        }
        #endregion
    }
}
