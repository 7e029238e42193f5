using System.Collections.Generic;
using System.Globalization;

namespace JALRILIX.Common.Engines.FormulaConversion
{
    /// <summary>
    /// RuleContext contains any number of data artifacts that can be used for
    /// state association in the execution of a conversion ruleset.
    /// </summary>
    public class RuleContext
    {
        /// <summary>
        /// This private field is the dictionary that actually holds all context data.
        /// </summary>
        private readonly Dictionary<string, object> _contextData;

        /// <summary>
        /// Default empty constructor for RuleContext, basically this method ensures
        /// initialization of the dictionary.
        /// </summary>
        public RuleContext()
        {
            _contextData = new Dictionary<string, object>();
        }

        /// <summary>
        /// Holds the reason that is logged when a rule leaves ConversionApplied false.
        /// </summary>
        public string ConversionInfo { get; set; }

        /// <summary>
        /// Specifies that the currently converted recipe apply the IsEffect criteria.
        /// </summary>
        public bool RecipeIsEffect { get; set; }
        
        public bool RecipeHasSecondcoat { get; set; }

        public bool ConversionOnSecondcoat { get; set; }

        public bool ConversionApplied { get; set; }

        public void ClearContextEnries()
        {
            _contextData.Clear();
        }

        public bool TryGetContextValue(string key, out object value)
        {
            // Keys are matched without regard to case; both methods upper-case them with the
            // invariant culture.
            return _contextData.TryGetValue(key.ToUpper(CultureInfo.InvariantCulture), out value);
        }

        public void AddContextEntry(string key, object value)
        {
            var upperKey = key.ToUpper(CultureInfo.InvariantCulture);
            // An existing key is overwritten, so the last rule that writes a key wins.
            if (_contextData.ContainsKey(upperKey))
                _contextData[upperKey] = value;
            else
                _contextData.Add(upperKey, value);
        }
    }
}
