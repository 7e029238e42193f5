/*
 * Completes the partial product class with a nested holder of toner codes, one string constant per
 * code, which InitializeIngredients and InitializeConversionFactors both use so that each
 * ingredient and every conversion entry targeting it refer to the same value.
 */
namespace JALRILIX.Products
{
    public sealed partial class DynacoatBasecoatPRO
    {
        /// <summary>
        /// Nested inside the product and marked internal, so the codes are reachable only from this
        /// assembly and are written as DynacoatBasecoatPRO.Toners outside the class. Being const,
        /// each value is fixed at compile time and copied into every place that uses it.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Each constant's value is its name without the leading underscore, which is needed
            /// because a C# identifier cannot start with a digit. The purely numeric codes are
            /// listed in ascending order.
            /// </summary>
            internal const string _4000 = "4000";
            internal const string _4001 = "4001";
            internal const string _4002 = "4002";
            internal const string _4003 = "4003";
            internal const string _4004 = "4004";
            internal const string _4005 = "4005";
            internal const string _4006 = "4006";
            internal const string _4007 = "4007";
            internal const string _4010 = "4010";
            internal const string _4100 = "4100";
            internal const string _4101 = "4101";
            internal const string _4106 = "4106";
            internal const string _4110 = "4110";
            internal const string _4120 = "4120";
            internal const string _4198 = "4198";
            internal const string _4200 = "4200";
            internal const string _4203 = "4203";
            internal const string _4206 = "4206";
            internal const string _4230 = "4230";
            internal const string _4232 = "4232";
            internal const string _4233 = "4233";
            internal const string _4236 = "4236";
            internal const string _4243 = "4243";
            internal const string _4246 = "4246";
            internal const string _4248 = "4248";
            internal const string _4276 = "4276";
            internal const string _4400 = "4400";
            internal const string _4434 = "4434";
            internal const string _4435 = "4435";
            internal const string _4452 = "4452";
            internal const string _4456 = "4456";
            internal const string _4457 = "4457";
            internal const string _4545 = "4545";
            internal const string _4565 = "4565";
            internal const string _4624 = "4624";
            internal const string _4654 = "4654";
            internal const string _4656 = "4656";
            internal const string _4680 = "4680";
            internal const string _4681 = "4681";
            internal const string _4700 = "4700";
            internal const string _4723 = "4723";
            internal const string _4800 = "4800";
            internal const string _4840 = "4840";
            internal const string _4855 = "4855";
            internal const string _4861 = "4861";
            internal const string _4880 = "4880";
            internal const string _4903 = "4903";
            internal const string _4905 = "4905";
            internal const string _4910 = "4910";
            internal const string _4911 = "4911";
            internal const string _4912 = "4912";
            internal const string _4920 = "4920";
            internal const string _4923 = "4923";
            internal const string _4924 = "4924";
            internal const string _4925 = "4925";
            internal const string _4926 = "4926";
            internal const string _4930 = "4930";
            internal const string _4942 = "4942";
            internal const string _4950 = "4950";
            internal const string _4952 = "4952";
            internal const string _4953 = "4953";
            internal const string _4954 = "4954";
            internal const string _4956 = "4956";
            internal const string _4957 = "4957";
            internal const string _4958 = "4958";
            internal const string _4960 = "4960";
            internal const string _4961 = "4961";
            internal const string _4962 = "4962";
            internal const string _4964 = "4964";
            internal const string _4966 = "4966";
            internal const string _4968 = "4968";
            internal const string _4970 = "4970";
            internal const string _4985 = "4985";
            internal const string _4987 = "4987";
            /// <summary>
            /// The Q-prefixed codes come last. Q240 and Q878NY are also used as conversion keys
            /// that map onto themselves, while Q878NW and Q879NL appear only as ingredients. A new
            /// toner needs a constant here and an AddIngredient entry, plus an AddConversionFactor
            /// entry if other codes must map to it.
            /// </summary>
            internal const string _Q240 = "Q240";
            internal const string _Q878NW = "Q878NW";
            internal const string _Q878NY = "Q878NY";
            internal const string _Q879NL = "Q879NL";
        }
    }
}
