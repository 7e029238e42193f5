// Stand-in for the colour-model classes of the outside library SELROTEC.DDC.Fractal (not available):
// Model (K/S coefficients per ingredient and geometry, limits, base ingredient) and its kinds KM, KMA, SSM, SST,
// plus Limit/Limits and Instrument.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SELROTEC.DDC.Fractal
{
    /// <summary>The instrument a model was measured with.</summary>
    public class Instrument
    {
        public Instrument(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public abstract class Model : IEnumerable<KeyValuePair<string, Coefficients>>
    {
        public enum Units
        {
            None, Mass, Volume, Percentage, Ratio, Weight, Concentration, Numeric, Percent, Pct, MassPercent, Grams, Kilo,
            GPerL, Centimeter, AbsoluteTristimulus, Beer, Kubelka, Undefined, Unknown, Concentrate, InvalidUnit, KM, LAB, Unspecified
        }

        private readonly Dictionary<string, Coefficients> coefficients = new Dictionary<string, Coefficients>();

        protected Model(Instrument instrument, Geometries<Spectrum> saunderson, Product product, int version, Units unit,
            IEnumerable<Limits> limitsRequired, IEnumerable<Limits> limitsPreferred)
        {
            Instrument = instrument;
            Saunderson = saunderson ?? new Geometries<Spectrum>();
            Product = product;
            Version = version;
            Unit = unit;
            LimitsRequired = limitsRequired == null ? new List<Limits>() : new List<Limits>(limitsRequired);
            LimitsPreferred = limitsPreferred == null ? new List<Limits>() : new List<Limits>(limitsPreferred);
        }

        public Instrument Instrument { get; private set; }

        /// <summary>Surface (Saunderson) correction spectrum per geometry.</summary>
        public Geometries<Spectrum> Saunderson { get; private set; }

        public Product Product { get; private set; }

        public int Version { get; private set; }

        public Units Unit { get; private set; }

        public List<Limits> LimitsRequired { get; private set; }

        public List<Limits> LimitsPreferred { get; private set; }

        public string BaseIngredient { get; set; }

        /// <summary>The coefficients of the ingredient, or null when the model has none.</summary>
        public Coefficients this[string ingredient]
        {
            get
            {
                Coefficients c;
                return ingredient != null && coefficients.TryGetValue(ingredient, out c) ? c : null;
            }
        }

        public void Add(string ingredient, Coefficients c)
        {
            coefficients[ingredient] = c;
        }

        public bool Contains(string ingredient)
        {
            return ingredient != null && coefficients.ContainsKey(ingredient);
        }

        public IEnumerable<string> GetIngredients()
        {
            return coefficients.Keys;
        }

        public IEnumerator<KeyValuePair<string, Coefficients>> GetEnumerator()
        {
            return coefficients.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return string.Format("{0} v{1} ({2} ingredients)", GetType().Name, Version, coefficients.Count);
        }
    }

    /// <summary>Kubelka-Munk two-constant model.</summary>
    public class KM : Model
    {
        public KM(Instrument instrument, Geometries<Spectrum> saunderson, Product product, int version, Units unit, IEnumerable<Limits> limitsRequired, IEnumerable<Limits> limitsPreferred)
            : base(instrument, saunderson, product, version, unit, limitsRequired, limitsPreferred) { }
    }

    /// <summary>Kubelka-Munk model with absorption only.</summary>
    public class KMA : Model
    {
        public KMA(Instrument instrument, Geometries<Spectrum> saunderson, Product product, int version, Units unit, IEnumerable<Limits> limitsRequired, IEnumerable<Limits> limitsPreferred)
            : base(instrument, saunderson, product, version, unit, limitsRequired, limitsPreferred) { }
    }

    /// <summary>Multi-geometry (effect) model.</summary>
    public class SSM : Model
    {
        public SSM(Instrument instrument, Geometries<Spectrum> saunderson, Product product, int version, Units unit, IEnumerable<Limits> limitsRequired, IEnumerable<Limits> limitsPreferred)
            : base(instrument, saunderson, product, version, unit, limitsRequired, limitsPreferred) { }
    }

    /// <summary>Multi-geometry model with texture (per-geometry parameters) and coarseness.</summary>
    public class SST : Model
    {
        public class Parameters
        {
            public double Sparkle { get; set; }
            public double Graininess { get; set; }
        }

        public class CoarsenessParameters
        {
            public double FactorDiffuse { get; protected set; }
            public double FactorGeo25 { get; protected set; }
            public double FactorGeo45 { get; protected set; }
            public double FactorGeo75 { get; protected set; }
            public double Offset { get; protected set; }
        }

        public class WritableCoarsenessParameters : CoarsenessParameters
        {
            public new double FactorDiffuse { get { return base.FactorDiffuse; } set { base.FactorDiffuse = value; } }
            public new double FactorGeo25 { get { return base.FactorGeo25; } set { base.FactorGeo25 = value; } }
            public new double FactorGeo45 { get { return base.FactorGeo45; } set { base.FactorGeo45 = value; } }
            public new double FactorGeo75 { get { return base.FactorGeo75; } set { base.FactorGeo75 = value; } }
            public new double Offset { get { return base.Offset; } set { base.Offset = value; } }
        }

        public SST(Instrument instrument, Geometries<Spectrum> saunderson, Product product, int version, Geometries<Parameters> texture,
            CoarsenessParameters coarseness, Units unit, IEnumerable<Limits> limitsRequired, IEnumerable<Limits> limitsPreferred)
            : base(instrument, saunderson, product, version, unit, limitsRequired, limitsPreferred)
        {
            Texture = texture ?? new Geometries<Parameters>();
            Coarseness = coarseness ?? new CoarsenessParameters();
        }

        public Geometries<Parameters> Texture { get; private set; }

        public CoarsenessParameters Coarseness { get; private set; }
    }

    /// <summary>Lower and upper bound of an ingredient amount.</summary>
    public class Limit
    {
        /// <summary>No bound other than the ratio range 0..1.</summary>
        public static readonly Limit RatioLimited = new Limit(0, 1);

        /// <summary>The ingredient is available without bound.</summary>
        public static readonly Limit Available = new Limit(0, double.MaxValue);

        public Limit(double lower, double upper) : this(lower, upper, RuleFlags.None)
        {
        }

        public Limit(double lower, double upper, RuleFlags flags)
        {
            Lower = lower;
            Upper = upper;
            Flags = flags;
        }

        public double Lower { get; private set; }
        public double Upper { get; private set; }
        public RuleFlags Flags { get; private set; }

        public override string ToString()
        {
            return string.Format("[{0}, {1}] {2}", Lower, Upper, Flags);
        }
    }

    /// <summary>Limits per ingredient name, with a default for ingredients not listed.</summary>
    public class Limits : SortedList<string, Limit>
    {
        public Limits(Limit defaultLimit, Model.Units unit = Model.Units.None)
        {
            Default = defaultLimit;
            Unit = unit;
        }

        public Limits(IDictionary<string, Limit> limits, Limit defaultLimit, Model.Units unit = Model.Units.None) : base(limits)
        {
            Default = defaultLimit;
            Unit = unit;
        }

        /// <summary>Limits with a default for listed and a limit for available but unlisted ingredients.</summary>
        public Limits(Limit defaultLimit, Limit available) : this(defaultLimit)
        {
            Available = available;
        }

        public Limit Default { get; private set; }

        public Limit Available { get; private set; }

        public Model.Units Unit { get; private set; }
    }
}
