/*
 * Supplies the colorant table for the product "Lorralin SE" and exposes the inherited
 * ColorStrengthConversion behaviour through IConversionHandler. InitializeConversionFactors
 * registers 77 entries, all ending with 100. Unlike the tables starting at 1, their numbers start
 * at 671 and come in separate runs. All but one entry repeat the same name and number on both
 * sides. The interface members forward one-to-one to the base class, so this type contributes data
 * and a product identity but no conversion logic.
 */
using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Implements the color strength conversion from or to the Product “Lorralin SE”
    /// </summary>
    public sealed class LorralinSE : ColorStrengthConversion, IConversionHandler
    {

        #region Protected Methods

        /// <summary>
        /// Numbers run 671 to 735 without gaps, then 769 to 774, then 780 to 784, and finally one
        /// entry at 1326. A number therefore cannot serve as an index into the list. Names are each
        /// unique. Nothing in this class calls the method; it is reached through the base class.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Q065 takes 671, and each following line counts up by one through Q975S at 735. The
            // digits in a name and its number are unrelated.
            this.Add(new ColorantConversion("Q065", 671, "Q065", 671, 100));
            this.Add(new ColorantConversion("Q070", 672, "Q070", 672, 100));
            this.Add(new ColorantConversion("Q110", 673, "Q110", 673, 100));
            this.Add(new ColorantConversion("Q120", 674, "Q120", 674, 100));
            this.Add(new ColorantConversion("Q140", 675, "Q140", 675, 100));
            this.Add(new ColorantConversion("Q160", 676, "Q160", 676, 100));
            this.Add(new ColorantConversion("Q190", 677, "Q190", 677, 100));
            this.Add(new ColorantConversion("Q191", 678, "Q191", 678, 100));
            this.Add(new ColorantConversion("Q195", 679, "Q195", 679, 100));
            this.Add(new ColorantConversion("Q198", 680, "Q198", 680, 100));
            this.Add(new ColorantConversion("Q231", 681, "Q231", 681, 100));
            this.Add(new ColorantConversion("Q232", 682, "Q232", 682, 100));
            this.Add(new ColorantConversion("Q235", 683, "Q235", 683, 100));
            this.Add(new ColorantConversion("Q239", 684, "Q239", 684, 100));
            this.Add(new ColorantConversion("Q271", 685, "Q271", 685, 100));
            this.Add(new ColorantConversion("Q279", 686, "Q279", 686, 100));
            this.Add(new ColorantConversion("Q325", 687, "Q325", 687, 100));
            this.Add(new ColorantConversion("Q328", 688, "Q328", 688, 100));
            this.Add(new ColorantConversion("Q348", 689, "Q348", 689, 100));
            this.Add(new ColorantConversion("Q432", 690, "Q432", 690, 100));
            this.Add(new ColorantConversion("Q436", 691, "Q436", 691, 100));
            this.Add(new ColorantConversion("Q437", 692, "Q437", 692, 100));
            this.Add(new ColorantConversion("Q439", 693, "Q439", 693, 100));
            this.Add(new ColorantConversion("Q452", 694, "Q452", 694, 100));
            this.Add(new ColorantConversion("Q455", 695, "Q455", 695, 100));
            this.Add(new ColorantConversion("Q550", 696, "Q550", 696, 100));
            this.Add(new ColorantConversion("Q564", 697, "Q564", 697, 100));
            this.Add(new ColorantConversion("Q652", 698, "Q652", 698, 100));
            this.Add(new ColorantConversion("Q671", 699, "Q671", 699, 100));
            this.Add(new ColorantConversion("Q673", 700, "Q673", 700, 100));
            this.Add(new ColorantConversion("Q679", 701, "Q679", 701, 100));
            this.Add(new ColorantConversion("Q725", 702, "Q725", 702, 100));
            this.Add(new ColorantConversion("Q726", 703, "Q726", 703, 100));
            this.Add(new ColorantConversion("Q766", 704, "Q766", 704, 100));
            this.Add(new ColorantConversion("Q811B", 705, "Q811B", 705, 100));
            this.Add(new ColorantConversion("Q811E", 706, "Q811E", 706, 100));
            this.Add(new ColorantConversion("Q811J", 707, "Q811J", 707, 100));
            this.Add(new ColorantConversion("Q811M", 708, "Q811M", 708, 100));
            this.Add(new ColorantConversion("Q811P", 709, "Q811P", 709, 100));
            this.Add(new ColorantConversion("Q811R", 710, "Q811R", 710, 100));
            this.Add(new ColorantConversion("Q843H", 711, "Q843H", 711, 100));
            this.Add(new ColorantConversion("Q911H", 712, "Q911H", 712, 100));
            this.Add(new ColorantConversion("Q911M", 713, "Q911M", 713, 100));
            this.Add(new ColorantConversion("Q914C", 714, "Q914C", 714, 100));
            this.Add(new ColorantConversion("Q914F", 715, "Q914F", 715, 100));
            this.Add(new ColorantConversion("Q922F", 716, "Q922F", 716, 100));
            this.Add(new ColorantConversion("Q922M", 717, "Q922M", 717, 100));
            this.Add(new ColorantConversion("Q923H", 718, "Q923H", 718, 100));
            this.Add(new ColorantConversion("Q925M", 719, "Q925M", 719, 100));
            this.Add(new ColorantConversion("Q933F", 720, "Q933F", 720, 100));
            this.Add(new ColorantConversion("Q933M", 721, "Q933M", 721, 100));
            this.Add(new ColorantConversion("Q941F", 722, "Q941F", 722, 100));
            this.Add(new ColorantConversion("Q941H", 723, "Q941H", 723, 100));
            this.Add(new ColorantConversion("Q941M", 724, "Q941M", 724, 100));
            this.Add(new ColorantConversion("Q943M", 725, "Q943M", 725, 100));
            this.Add(new ColorantConversion("Q951F", 726, "Q951F", 726, 100));
            this.Add(new ColorantConversion("Q951H", 727, "Q951H", 727, 100));
            this.Add(new ColorantConversion("Q952M", 728, "Q952M", 728, 100));
            this.Add(new ColorantConversion("Q954G", 729, "Q954G", 729, 100));
            this.Add(new ColorantConversion("Q954M", 730, "Q954M", 730, 100));
            this.Add(new ColorantConversion("Q954S", 731, "Q954S", 731, 100));
            this.Add(new ColorantConversion("Q961H", 732, "Q961H", 732, 100));
            this.Add(new ColorantConversion("Q964H", 733, "Q964H", 733, 100));
            this.Add(new ColorantConversion("Q964R", 734, "Q964R", 734, 100));
            this.Add(new ColorantConversion("Q975S", 735, "Q975S", 735, 100));
            // A second run starts at 769, leaving 736 to 768 unused, and ends with Q925N at 774.
            // Q326 and Q431 sit here rather than next to Q325 and Q432 above.
            this.Add(new ColorantConversion("Q326", 769, "Q326", 769, 100));
            this.Add(new ColorantConversion("Q431", 770, "Q431", 770, 100));
            this.Add(new ColorantConversion("Q678", 771, "Q678", 771, 100));
            this.Add(new ColorantConversion("Q811U", 772, "Q811U", 772, 100));
            this.Add(new ColorantConversion("Q833G", 773, "Q833G", 773, 100));
            this.Add(new ColorantConversion("Q925N", 774, "Q925N", 774, 100));
            // Names with other prefixes take 780 to 784, after an unused span from 775 to 779.
            this.Add(new ColorantConversion("CB0004", 780, "CB0004", 780, 100));
            this.Add(new ColorantConversion("CE0116", 781, "CE0116", 781, 100));
            this.Add(new ColorantConversion("CE1086", 782, "CE1086", 782, 100));
            this.Add(new ColorantConversion("CK0018", 783, "CK0018", 783, 100));
            this.Add(new ColorantConversion("KS0120", 784, "KS0120", 784, 100));
            // This is the only entry whose two numbers differ: 1326 on the first side and 1327 on
            // the second, while the name Q952N is the same on both.
            this.Add(new ColorantConversion("Q952N", 1326, "Q952N", 1327, 100));
        }

        #endregion

        #region IConversionHandler implementation

        /// <summary>
        /// In this explicit implementation, calls through IConversionHandler arrive here.
        /// this.MotherProduct names the inherited property, because an explicit member cannot be
        /// reached that way, so there is no recursion.
        /// </summary>
        IProductEntry IConversionHandler.MotherProduct => this.MotherProduct;

        IProductEntry IConversionHandler.DerivedProduct => this.DerivedProduct;

        string IConversionHandler.Specification => base.Specification;

        DateTime IConversionHandler.DerivedCreationDate => base.DerivedCreationDate;

        /// <summary>
        /// Returns the inherited array as is; nothing in this class sets or changes it.
        /// </summary>
        IColorantEntry[] IConversionHandler.AdditionalToners => this.AdditionalToners;

        IImitation IConversionHandler.Apply(IImitation imitation) => base.Apply(imitation);

        IImitation IConversionHandler.Invert(IImitation imitation) => base.Invert(imitation);

        /// <summary>
        /// ApplyAll and InvertAll pass the toner name to the base unchanged. Their results for
        /// names missing from the table are decided by the base class.
        /// </summary>
        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.ApplyAll(string sourceTonerName) => base.ApplyAll(sourceTonerName);

        System.Collections.Generic.IEnumerable<IColorantEntry> IConversionHandler.InvertAll(string targetTonerName) => base.InvertAll(targetTonerName);

        System.Collections.Generic.List<IColorantConversion> IConversionHandler.GetAll() => base.GetAll();

        /// <summary>
        /// Whether a given imitation fits this product is decided by the base IsCompatible alone;
        /// the imitation is forwarded unchanged.
        /// </summary>
        bool IConversionHandler.IsCompatible(IImitation imitation) => base.IsCompatible(imitation);

        #endregion

        /// <summary>
        /// The same product entry, "Lorralin SE" with number 180, is passed as both mother and
        /// derived product, so this conversion maps the product onto itself. The creation date is
        /// DateTime.MinValue and the last argument is null.
        /// </summary>
        public LorralinSE() : base(new ProductEntry("Lorralin SE", 180), new ProductEntry("Lorralin SE", 180), DateTime.MinValue, null) { }
    }
}
