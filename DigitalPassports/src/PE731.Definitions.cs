/*
 * Sets up the PE731 product. The constructor passes its identity to the ZENBEZAProduct base and
 * registers PE731FormulationSettings for IFormulationSettings. The conversion-factor override then
 * registers a fixed table of keys. Most keys map to themselves, but the ZP26-M entries map to the
 * longer keys under which PE731.Ingredients.cs adds its toners, so the two tables have to be kept
 * in step. The nested Toners class holds the same key strings as constants, and the formulation
 * settings take their binder key from one of them.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed partial class PE731 : ZENBEZAProduct
    {
        /// <summary>
        /// The base receives a number and the product name twice. The settings are registered by
        /// type, with PE731FormulationSettings as the implementation behind IFormulationSettings,
        /// rather than as a ready-made instance.
        /// </summary>
        internal PE731()
            : base(408, "PE731", "PE731")
        {
            // configuration

            RegisterServiceByType<IFormulationSettings, PE731FormulationSettings>();
        }

        #region Conversion factors.

        /// <summary>
        /// Every entry is added before the check at the end runs, so a rejected entry does not stop
        /// later ones from being attempted. The isPreferred: false entries are the two ZM26 binders
        /// and the ZP26-M toners; ZP26-M5S036 is the one ZP26-M entry that passes no isPreferred
        /// argument.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each call returns a bool, and this array collects them. For example,
            // AddConversionFactor("ZP26-M044", "M044 P-74079", isPreferred: false) links the short
            // key ZP26-M044 to M044 P-74079, the key under which ingredient 11005 is added. A
            // plain entry such as UP-93-501 links the key to itself.
            var addedNewBatches = new[]
            {
                AddConversionFactor("P-74197", "P-74197"),
                AddConversionFactor("TPE-5B409", "TPE-5B409"),
                AddConversionFactor("TPE-5R119", "TPE-5R119"),
                AddConversionFactor("TPE-5R132", "TPE-5R132"),
                AddConversionFactor("UP-93-501", "UP-93-501"),
                AddConversionFactor("UP-93-502", "UP-93-502"),
                AddConversionFactor("UP-93-978", "UP-93-978"),
                AddConversionFactor("UP-93-980", "UP-93-980"),
                AddConversionFactor("UP-93-981", "UP-93-981"),
                AddConversionFactor("UP-93-987", "UP-93-987"),
                AddConversionFactor("UP-93-989", "UP-93-989"),
                AddConversionFactor("ZM26-2031", "ZM26-2031", isPreferred: false),
                AddConversionFactor("ZM26-8031", "ZM26-8031", isPreferred: false),
                AddConversionFactor("ZP26-M044", "M044 P-74079", isPreferred: false),
                AddConversionFactor("ZP26-M101", "M101 P-94991", isPreferred: false),
                AddConversionFactor("ZP26-M148", "M148 P-74201", isPreferred: false),
                AddConversionFactor("ZP26-M149", "M149 P-74202", isPreferred: false),
                AddConversionFactor("ZP26-M158", "M158 P-74203", isPreferred: false),
                AddConversionFactor("ZP26-M199", "M199 P-74204", isPreferred: false),
                AddConversionFactor("ZP26-M257", "M257 P-94994", isPreferred: false),
                AddConversionFactor("ZP26-M306", "M306 P-74206", isPreferred: false),
                AddConversionFactor("ZP26-M332", "M332 P-74207", isPreferred: false),
                AddConversionFactor("ZP26-M342", "M342 P-74208", isPreferred: false),
                AddConversionFactor("ZP26-M3C7", "M3C7 P-94989", isPreferred: false),
                AddConversionFactor("ZP26-M427", "M427 P-74210", isPreferred: false),
                AddConversionFactor("ZP26-M553", "M553 P-74211", isPreferred: false),
                AddConversionFactor("ZP26-M567", "M567 P-74212", isPreferred: false),
                AddConversionFactor("ZP26-M584", "M584 P-74213", isPreferred: false),
                AddConversionFactor("ZP26-M5S036", "ZP26-M5S036"),
                AddConversionFactor("ZP26-M618", "M618 P-74214", isPreferred: false),
                AddConversionFactor("ZP26-M620", "M620 P-74215", isPreferred: false),
                AddConversionFactor("ZP26-M970", "M970 P-74216", isPreferred: false),
                AddConversionFactor("ZP26-M994", "M994 P-74264", isPreferred: false),
                AddConversionFactor("ZZ26-9017", "ZZ26-9017"),
                AddConversionFactor("ZZ26-9080", "ZZ26-9080"),
                AddConversionFactor("ZZ26-9210", "ZZ26-9210"),
                AddConversionFactor("ZZ26-9220", "ZZ26-9220"),
                AddConversionFactor("ZZ26-9230", "ZZ26-9230"),
                AddConversionFactor("ZZ26-9240", "ZZ26-9240"),
            };
            // Contains comes from System.Linq. A single false anywhere in the array raises a plain
            // Exception, whose message calls that case a duplicate. Because the check comes after
            // the array is built, it fires once all calls have run, not at the first false.
            if (addedNewBatches.Contains(false)) throw new Exception("Duplicate conversion factor found.");
        }

        #endregion

        #region Internal constants.

        /// <summary>
        /// Each value equals a key used in the conversion-factor table or the ingredient table.
        /// Each name is that key with a leading underscore, spaces dropped and hyphens turned into
        /// underscores, so "M044 P-74079" becomes _M044P_74079. A changed value here would no
        /// longer match the literal keys those tables use.
        /// </summary>
        internal static class Toners
        {
            internal const string _M044P_74079 = "M044 P-74079";
            internal const string _M101P_94991 = "M101 P-94991";
            internal const string _M148P_74201 = "M148 P-74201";
            internal const string _M149P_74202 = "M149 P-74202";
            internal const string _M158P_74203 = "M158 P-74203";
            internal const string _M199P_74204 = "M199 P-74204";
            internal const string _M257P_94994 = "M257 P-94994";
            internal const string _M306P_74206 = "M306 P-74206";
            internal const string _M332P_74207 = "M332 P-74207";
            internal const string _M342P_74208 = "M342 P-74208";
            internal const string _M3C7P_94989 = "M3C7 P-94989";
            internal const string _M427P_74210 = "M427 P-74210";
            internal const string _M553P_74211 = "M553 P-74211";
            internal const string _M567P_74212 = "M567 P-74212";
            internal const string _M584P_74213 = "M584 P-74213";
            internal const string _M618P_74214 = "M618 P-74214";
            internal const string _M620P_74215 = "M620 P-74215";
            internal const string _M970P_74216 = "M970 P-74216";
            internal const string _M994P_74264 = "M994 P-74264";
            internal const string _P_74197 = "P-74197";
            internal const string _TPE_5B409 = "TPE-5B409";
            internal const string _TPE_5R119 = "TPE-5R119";
            internal const string _TPE_5R132 = "TPE-5R132";
            internal const string _UP_93_501 = "UP-93-501";
            internal const string _UP_93_502 = "UP-93-502";
            internal const string _UP_93_978 = "UP-93-978";
            internal const string _UP_93_980 = "UP-93-980";
            internal const string _UP_93_981 = "UP-93-981";
            internal const string _UP_93_987 = "UP-93-987";
            internal const string _UP_93_989 = "UP-93-989";
            internal const string _ZM26_2031 = "ZM26-2031";
            internal const string _ZM26_8031 = "ZM26-8031";
            internal const string _ZP26_M5S036 = "ZP26-M5S036";
            internal const string _ZZ26_0079 = "ZZ26-0079";
            internal const string _ZZ26_079H = "ZZ26-079H";
            internal const string _ZZ26_9017 = "ZZ26-9017";
            internal const string _ZZ26_9080 = "ZZ26-9080";
            internal const string _ZZ26_9210 = "ZZ26-9210";
            internal const string _ZZ26_9220 = "ZZ26-9220";
            internal const string _ZZ26_9230 = "ZZ26-9230";
            internal const string _ZZ26_9240 = "ZZ26-9240";
        }

        #endregion
    }
}
