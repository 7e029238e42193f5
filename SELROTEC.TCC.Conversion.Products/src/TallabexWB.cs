using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Converts Tallabex WB to Autowave MM. Unlike the pure table conversions, applying adds a
    /// W002 binder and rescales to one; inverting removes it.
    /// </summary>
    public sealed class TallabexWB : ColorStrengthConversion, IConversionHandler
    {
        #region Fields

        private static readonly IColorantEntry BinderW002 = new ColorantEntry("W002", 1034);

        /// <summary>
        /// Binder is added in proportion to the converted total: 0.10 means one part binder per ten
        /// parts colorant before rescaling.
        /// </summary>
        private const double BinderConcentration = 0.10;

        #endregion

        #region Constructor
        
        public TallabexWB()
            : base(new ProductEntry("Tallabex WB", 59),
                   new ProductEntry("Autowave MM", 18),
                   new DateTime(2016, 2, 18))
        {
        }

        #endregion
        
        #region Protected Methods

        /// <summary>
        /// Most strengths are 91 or 95, with some at 100. Source and target names and numbers
        /// differ on every row, so the inverse relies on each target name being unique.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("666", 44, "W000", 1064, 95)); // Blanc / Blanc 
            Add(new ColorantConversion("777", 45, "W001", 1063, 91)); // Argent mét. / Argent Mét.
            Add(new ColorantConversion("361", 12, "W121", 1084, 91)); // Jaune d'or / Jaune d'or 
            Add(new ColorantConversion("579", 13, "W122", 1083, 91)); // Jaune vif kesko / Jaune vif kesko 
            Add(new ColorantConversion("558", 14, "W123", 1082, 91)); // Orange vif clair / Orange vif clair
            Add(new ColorantConversion("974", 96, "W124", 1033, 91)); // Orange canari / Orange canari 
            Add(new ColorantConversion("296", 71, "W125", 1046, 91)); // Rouge pourpre mét. / Rouge pourpre mét. 
            Add(new ColorantConversion("266", 123, "W166", 1090, 100)); // Bordeaux / Bordeaux
            Add(new ColorantConversion("267", 75, "W167", 1045, 91)); // Rosette / Rosette
            Add(new ColorantConversion("335", 17, "W168", 1081, 91)); // Rouge orangé / Rouge orangé 
            Add(new ColorantConversion("254", 93, "W235", 1036, 91)); // Rose clair / Rose clair
            Add(new ColorantConversion("952", 19, "W238", 1080, 91)); // Rouge vif / Rouge vif
            Add(new ColorantConversion("355", 108, "W321", 1095, 91)); // Mélèze clair / Mélèze clair
            Add(new ColorantConversion("568", 21, "W325", 1078, 91)); // Rouge brique / Rouge brique
            Add(new ColorantConversion("599", 57, "W326", 1055, 91)); // Brun muller / Brun muller
            Add(new ColorantConversion("360", 20, "W329", 1079, 91)); // Rouge rubis / Rouge rubis
            Add(new ColorantConversion("527", 68, "W341", 1049, 91)); // Vert cobalt / Vert cobalt
            Add(new ColorantConversion("537", 69, "W435", 1048, 91)); // Vert brillant / Vert brillant
            Add(new ColorantConversion("350", 109, "W436", 1031, 91)); // Vert mat / Vert mat
            Add(new ColorantConversion("954", 70, "W437", 1047, 91)); // Vert violacé / Vert violacé
            Add(new ColorantConversion("971", 11, "W454", 1085, 91)); // Bleu clair / Bleu clair
            Add(new ColorantConversion("342", 6, "W543", 1089, 91)); // Brun lilas clair mét. / Brun lilas clair mét. 
            Add(new ColorantConversion("534", 7, "W548", 1088, 91)); // Bleu lilas mét. / Bleu lilas mét. 
            Add(new ColorantConversion("980", 9, "W561", 1086, 91)); // Bleu clair / Bleu clair
            Add(new ColorantConversion("575", 8, "W562", 1087, 91)); // Bleu outremer / Bleu outremer
            Add(new ColorantConversion("577", 32, "W610", 1075, 91)); // Vert jaunâtre / Vert jaunâtre
            Add(new ColorantConversion("732", 33, "W654", 1074, 91)); // Vert sauge / Vert sauge 
            Add(new ColorantConversion("888YA", 88, "W710M", 1038, 95)); // Jaune d'or / Jaune d'or 
            Add(new ColorantConversion("888EC", 86, "W770M", 1040, 95)); // Rouge vif / Rouge vif 
            Add(new ColorantConversion("888CC", 83, "W771M", 1043, 95)); // Rouge rubis / Rouge rubis 
            Add(new ColorantConversion("888DC", 84, "W772M", 1042, 95)); // Bleu clair / Bleu clair 
            Add(new ColorantConversion("888DF", 85, "W773M", 1041, 95)); // Bleu outremer / Bleu outremer 
            Add(new ColorantConversion("888MS", 87, "W774M", 1039, 95)); // Vert cobalt / Vert cobalt 
            Add(new ColorantConversion("888C", 82, "W775M", 1044, 95)); // Métallique moyen argent / Métallique moyen argent 
            Add(new ColorantConversion("332YA", 62, "W811P", 1052, 91)); // Jaune d'or / Jaune d'or 
            Add(new ColorantConversion("333PG", 38, "W816P", 1069, 91)); // Orange canari / Orange canari 
            Add(new ColorantConversion("332XG", 78, "W816X", 1093, 100)); // Orange acajou / Orange acajou
            Add(new ColorantConversion("334RB", 54, "W822P", 1058, 91)); // Rouge vif / Rouge vif
            Add(new ColorantConversion("334RA", 53, "W823P", 1059, 91)); // Rouge orangé / Rouge orangé 
            Add(new ColorantConversion("334PR", 90, "W832P", 1037, 91)); // Bordeaux / Bordeaux 
            Add(new ColorantConversion("334XR", 81, "W832X", 1092, 100)); // Rouge brunâtre / Rouge brunâtre
            Add(new ColorantConversion("333PR", 39, "W833P", 1068, 91)); // Rose / Rose 
            Add(new ColorantConversion("332RA", 50, "W834P", 1062, 91)); // Rouge corail / Rouge corail 
            Add(new ColorantConversion("332VA", 42, "W845P", 1065, 91)); // Mélèze clair / Mélèze clair 
            Add(new ColorantConversion("339NA", 110, "W845S", 4656, 100)); // Rouge ambre mât / Rouge ambre mât 
            Add(new ColorantConversion("339NG", 116, "W851S", 4657, 100)); // Vert de mai pastel / Vert de mai pastel 
            Add(new ColorantConversion("332BA", 40, "W854P", 1067, 91)); // Brun foncé / Brun foncé 
            Add(new ColorantConversion("333PB", 37, "W856P", 1070, 91)); // Rouge brique / Rouge brique 
            Add(new ColorantConversion("332XB", 91, "W856X", 1094, 100)); // Mélèze foncé / Mélèze foncé
            Add(new ColorantConversion("334GB", 52, "W861P", 1060, 91)); // Rouge rubis / Rouge rubis 
            Add(new ColorantConversion("332GA", 41, "W862P", 1066, 91)); // Brun rouge / Brun rouge 
            Add(new ColorantConversion("334RC", 64, "W863P", 1051, 91)); // Bleu clair / Bleu clair 
            Add(new ColorantConversion("332GB", 61, "W864P", 1053, 91)); // Bleu outremer / Bleu outremer 
            Add(new ColorantConversion("334GA", 51, "W865P", 1061, 91)); // Vert cobalt / Vert cobalt 
            Add(new ColorantConversion("334RE", 1331, "W866P", 1341, 91)); // Vert violacé / Vert violacé 
            Add(new ColorantConversion("334WA", 55, "W890P", 1057, 91)); // Bleu lilas mét. / Bleu lilas mét. 
            Add(new ColorantConversion("334WB", 56, "W891P", 1056, 91)); // Brun bretelle / Brun bretelle 
            Add(new ColorantConversion("333P", 36, "W899P", 1071, 91)); // Mauve mé. / Mauve mé.
            Add(new ColorantConversion("332XS", 79, "W899X", 1091, 100)); // Brun bistre / Brun bistre
            Add(new ColorantConversion("245", 94, "W910", 1035, 91)); // Brun cachou désert / Brun cachou désert
            Add(new ColorantConversion("400", 35, "W915", 1072, 91)); // Beige clair / Beige clair
            Add(new ColorantConversion("247", 1018, "W917", 1030, 100)); // Beige / Beige
            Add(new ColorantConversion("334ZA", 60, "W919", 1054, 91)); // Gris argile / Gris argile 
            Add(new ColorantConversion("744", 34, "W950", 1073, 91)); // Gris d'ardoise mét. clr / Gris d'ardoise mét. clr. 
            Add(new ColorantConversion("101", 31, "W995", 1076, 91)); // Noir jais / Noir jais
            Add(new ColorantConversion("098", 65, "W998", 1050, 91)); // Gris acier / Gris acier
            Add(new ColorantConversion("00", 30, "W999", 1077, 91)); // Gris clair / Gris clair
        }

        #region Applying Conversions

        /// <summary>
        /// The optional second layer gets the same treatment only when it is present.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            ApplyFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
            {
                ApplyFormula(imitation.SecondLayerFormula);
            }
        }

        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
            {
                InvertFormula(imitation.SecondLayerFormula);
            }
        }

        private void ApplyFormula(Formula formula)
        {
            Apply(formula);

            // Sum of concentrations after the table strengths have been applied, taken before the
            // binder is added.
            var sum = 0d;
            
            foreach (var colorant in formula.Colorants)
            {
                sum = sum + colorant.Concentration;
            }

            // Example: colorant sum 0.91 gives binder 0.091, a new total of 1.001; dividing every
            // entry by it makes the formula sum to one. A zero sum would divide 0 by 0 and give
            // NaN.
            var binderConcentration = BinderConcentration * sum;

            // The binder has to be added before the division loop so it is rescaled along with the
            // colorants.
            formula.AddColorant(BinderW002.Name, BinderW002.Number, binderConcentration);

            sum = sum + binderConcentration;

            foreach (var colorant in formula.Colorants)
            {
                colorant.Concentration = colorant.Concentration / sum;
            }
        }

        private void InvertFormula(Formula formula)
        {
            // The binder is removed before inverting so W002, which has no row in the table, is
            // not handed to Invert; the rest is then rescaled to sum to one.
            formula.Remove(BinderW002.Name);
            Invert(formula);
            Normalize(formula, 1);
        }

        #endregion

        #endregion
    }
}
