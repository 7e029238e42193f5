// Stand-in for SELROTEC.DDC.Fractal.Toner and Mixture of the outside library (not available):
// a toner is an ingredient with a concentration; a mixture is a list of toners of one product with the
// arithmetic the callers use (add, extract, normalise, sum, transform by rules).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SELROTEC.DDC.Fractal
{
    public class Toner : IToner, INamed
    {
        public Toner(IIngredientProvider provider, string name, double concentration)
        {
            Provider = provider;
            Name = name;
            Concentration = concentration;
        }

        public IIngredientProvider Provider { get; private set; }

        /// <summary>The product the toner belongs to (null when the provider is no product).</summary>
        public Product Product { get { return Provider as Product; } }

        public string Name { get; private set; }

        public double Concentration { get; private set; }

        public IngredientInfo Info { get { return Provider.GetIngredient(Name); } }

        public override string ToString()
        {
            return string.Format("{0}: {1}", Name, Concentration);
        }
    }

    /// <summary>The concentrations of a mixture's toners, in toner order.</summary>
    public class Concentrations : List<double>
    {
        public Concentrations(IEnumerable<double> values) : base(values) { }
    }

    public class Mixture : IEnumerable<Toner>
    {
        private static readonly IngredientType[] EffectTypes =
        {
            IngredientType.Pearl, IngredientType.Metallic, IngredientType.Pearly, IngredientType.Metal, IngredientType.SpecialEffect,
            IngredientType.EFFECT, IngredientType.FX, IngredientType.eMetallic, IngredientType.ePearlescent
        };

        private readonly List<Toner> toners;
        private IIngredientProvider provider;

        public Mixture(params Toner[] toners) : this((IEnumerable<Toner>)toners)
        {
        }

        public Mixture(IEnumerable<Toner> toners)
        {
            this.toners = new List<Toner>(toners);
            provider = this.toners.Select(t => t.Provider).FirstOrDefault();
            Unit = Model.Units.Mass;
        }

        /// <summary>An empty mixture of the product.</summary>
        public Mixture(IIngredientProvider product) : this(product, new IToner[0], Model.Units.Mass)
        {
        }

        /// <summary>Builds a mixture of the product from toners of a recipe layer.</summary>
        public Mixture(IIngredientProvider product, IEnumerable<IToner> toners, Model.Units unit)
        {
            this.toners = toners.Select(t => new Toner(product, t.Name, t.Concentration)).ToList();
            provider = product;
            Unit = unit;
        }

        public Model.Units Unit { get; private set; }

        public int Count { get { return toners.Count; } }

        /// <summary>The product the mixture belongs to (null when it was built on another ingredient provider).</summary>
        public Product Product
        {
            get { return provider as Product ?? toners.Select(t => t.Product).FirstOrDefault(p => p != null); }
        }

        private Mixture With(IEnumerable<Toner> list)
        {
            return new Mixture(list) { Unit = Unit, provider = provider };
        }

        public Ingredients Ingredients
        {
            get { return new Ingredients(Product, toners.Select(t => t.Name).ToArray()); }
        }

        public Concentrations Values
        {
            get { return new Concentrations(toners.Select(t => t.Concentration)); }
        }

        public IList<double> Concentrations
        {
            get { return Values; }
        }

        /// <summary>Concentration of the named toner, 0 when absent.</summary>
        public double this[string name]
        {
            get { return toners.Where(t => t.Name == name).Sum(t => t.Concentration); }
        }

        public Toner this[int index]
        {
            get { return toners[index]; }
        }

        public double Sum()
        {
            return toners.Sum(t => t.Concentration);
        }

        /// <summary>Sum of the volumes (concentration / density).</summary>
        public double SumVolumetric()
        {
            return toners.Sum(t => t.Concentration / t.Info.Density);
        }

        public bool Contains(string name)
        {
            return toners.Any(t => t.Name == name);
        }

        internal static bool IsEffectType(IngredientType type)
        {
            return EffectTypes.Any(e => FractalFlags.Matches(type, e));
        }

        /// <summary>True when one of the toners is an effect ingredient (pearl, metallic, ...) of the product.</summary>
        public bool IsEffect(IIngredientProvider product)
        {
            return toners.Any(t => product.Contains(t.Name) && IsEffectType(product.GetIngredient(t.Name).Type));
        }

        /// <summary>The mixture without the named toner; amount gets the removed concentration (0 when absent).</summary>
        public Mixture Extract(string name, out double amount)
        {
            amount = this[name];
            return With(toners.Where(t => t.Name != name));
        }

        /// <summary>The mixture without the named toners.</summary>
        public Mixture Extract(params string[] names)
        {
            return With(toners.Where(t => !names.Contains(t.Name)));
        }

        /// <summary>Scales the concentrations so that they add up to factor.</summary>
        public static Mixture Normalize(Mixture mixture, double factor = 1.0)
        {
            double sum = mixture.Sum();
            if (sum == 0)
                return mixture.With(mixture.toners);
            return mixture.With(mixture.toners.Select(t => new Toner(t.Provider, t.Name, t.Concentration * factor / sum)));
        }

        public Mixture Normalize(double factor = 1.0)
        {
            return Normalize(this, factor);
        }

        /// <summary>Applies the rules in order, iterations times; each rule may replace the mixture.</summary>
        public Mixture Transform(IEnumerable<IRule> rules, int iterations)
        {
            Mixture mix = this;
            for (int i = 0; i < iterations; i++)
                foreach (IRule rule in rules)
                    rule.Apply(ref mix);
            return mix;
        }

        /// <summary>Adds the toner; a toner already in the mixture gets the concentrations added.</summary>
        public static Mixture operator +(Mixture mixture, Toner toner)
        {
            var list = new List<Toner>(mixture.toners);
            int index = list.FindIndex(t => t.Name == toner.Name);
            if (index < 0)
                list.Add(toner);
            else
                list[index] = new Toner(list[index].Provider, toner.Name, list[index].Concentration + toner.Concentration);
            return mixture.With(list);
        }

        public static Mixture operator +(Mixture mixture, Mixture other)
        {
            foreach (Toner toner in other)
                mixture = mixture + toner;
            return mixture;
        }

        public IEnumerator<Toner> GetEnumerator()
        {
            return toners.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return string.Join("; ", toners);
        }
    }
}
