// Stand-in for SELROTEC.DDC.Fractal.Product and Ingredients of the outside library (not available):
// a product registers its ingredients by name, answers look-ups and filters, and holds its colour models by version.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace SELROTEC.DDC.Fractal
{
    public abstract class Product : IIngredientProvider, IEnumerable<Model>
    {
        /// <summary>Ingredients by name, in registration order of the keys.</summary>
        public readonly IDictionary<string, IngredientInfo> ingredients = new Dictionary<string, IngredientInfo>();

        /// <summary>Combinations of ingredients that must not be used together.</summary>
        protected List<Ingredients> dont = new List<Ingredients>();

        /// <summary>The same list under its other name.</summary>
        protected List<Ingredients> DONT { get { return dont; } }

        /// <summary>Forbidden combinations kept as text ("a, b").</summary>
        protected StringCollection Dont { get; } = new StringCollection();

        private readonly IDictionary<int, Model> models = new Dictionary<int, Model>();

        protected Product(int number, string name, string shortName)
        {
            Number = number;
            Name = name;
            ShortName = shortName;
        }

        /// <summary>Builds the product with the colour models read from the product data.</summary>
        protected Product(DecodeContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            foreach (Model model in context.CreateModels(this))
                models[model.Version] = model;
        }

        public string Name { get; protected set; }
        public int Number { get; protected set; }
        public string ShortName { get; protected set; }

        /// <summary>The code of the product's binder ("" when the data names none).</summary>
        public string BindingCode { get; protected set; } = "";

        public IDictionary<int, Model> Models { get { return models; } }

        public ICollection<Ingredients> Forbidden { get { return dont; } }

        public virtual Model this[int version]
        {
            get
            {
                Model model;
                return models.TryGetValue(version, out model) ? model : null;
            }
        }

        /// <summary>The model of the given type with the highest version, or null.</summary>
        public virtual TModel GetCurrentModel<TModel>() where TModel : Model
        {
            return models.Values.OfType<TModel>().OrderByDescending(m => m.Version).FirstOrDefault();
        }

        /// <summary>The model of the given type measured with the given instrument type with the highest version, or null.</summary>
        public virtual TModel GetCurrentModel<TModel, TSpectrophotometer>() where TModel : Model where TSpectrophotometer : Instrument
        {
            return models.Values.OfType<TModel>().Where(m => m.Instrument is TSpectrophotometer).OrderByDescending(m => m.Version).FirstOrDefault();
        }

        /// <summary>Registers the ingredient; false (and the first definition kept) when the name is already used.</summary>
        protected bool AddIngredient(string name, IngredientInfo info)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");
            if (ingredients.ContainsKey(name))
                return false;
            ingredients.Add(name, info);
            return true;
        }

        protected void UpdateIngredient(string name, IngredientInfo info)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");
            ingredients[name] = info;
        }

        /// <summary>An ingredient combination of this product.</summary>
        public Ingredients Create(params string[] names)
        {
            return new Ingredients(this, names);
        }

        public bool Contains(string ingredient)
        {
            return ingredient != null && ingredients.ContainsKey(ingredient);
        }

        public IngredientInfo GetIngredient(string name)
        {
            IngredientInfo info;
            if (name != null && ingredients.TryGetValue(name, out info))
                return info;
            throw new ArgumentException(string.Format("This product does not contain ingredient {0}.", name), "name");
        }

        /// <summary>The name of the ingredient with the given ingredient number.</summary>
        public string GetIngredientName(int ingredientNumber)
        {
            foreach (var pair in ingredients)
                if (pair.Value.Number == ingredientNumber)
                    return pair.Key;
            throw new ArgumentException("No ingredient with the given number.", "ingredientNumber");
        }

        public IEnumerable<string> GetIngredients()
        {
            return ingredients.Keys;
        }

        /// <summary>Names whose type matches typesIncluded and not typesExcluded, and whose group is (not) listed.</summary>
        public IEnumerable<string> GetIngredients(IngredientType typesIncluded, IngredientType typesExcluded, IEnumerable<ColorGroup> groupsIncluded = null, IEnumerable<ColorGroup> groupsExcluded = null)
        {
            return ingredients.Where(p => FractalFlags.Matches(p.Value.Type, typesIncluded)
                                          && (typesExcluded == IngredientType.None || !FractalFlags.Matches(p.Value.Type, typesExcluded))
                                          && (groupsIncluded == null || groupsIncluded.Contains(p.Value.Group))
                                          && (groupsExcluded == null || !groupsExcluded.Contains(p.Value.Group)))
                .Select(p => p.Key).ToList();
        }

        /// <summary>Names whose type matches (match = true) or does not match (match = false) the given types.</summary>
        public IEnumerable<string> GetIngredients(bool match, IngredientType types)
        {
            return ingredients.Where(p => FractalFlags.Matches(p.Value.Type, types) == match).Select(p => p.Key).ToList();
        }

        /// <summary>Names whose group is (match = true) or is not (match = false) one of the given groups.</summary>
        public IEnumerable<string> GetIngredients(bool match, params ColorGroup[] groups)
        {
            return ingredients.Where(p => groups.Contains(p.Value.Group) == match).Select(p => p.Key).ToList();
        }

        public IEnumerable<string> GetIngredients(bool matchTypes, IngredientType types, bool matchGroups, params ColorGroup[] groups)
        {
            return ingredients.Where(p => FractalFlags.Matches(p.Value.Type, types) == matchTypes && groups.Contains(p.Value.Group) == matchGroups)
                .Select(p => p.Key).ToList();
        }

        public IEnumerator<Model> GetEnumerator()
        {
            return models.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>An ingredient named by its schedule number.</summary>
    public class Ingredient : INamed
    {
        public Ingredient(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>A set of ingredient names of one product (order kept, no duplicates).</summary>
    public class Ingredients : IEnumerable<string>
    {
        private readonly List<string> names;

        public Ingredients(Product product, params string[] names)
        {
            Product = product;
            this.names = new List<string>();
            foreach (string name in names)
            {
                if (!this.names.Contains(name))
                    this.names.Add(name);
            }
        }

        /// <summary>A selection from a subset: the hash identifies the selection; the flags tell whether
        /// extra, external or missing ingredients are allowed.</summary>
        public Ingredients(Product product, int hash, bool extra, bool complete, bool missing, params string[] names)
            : this(product, names)
        {
            Hash = hash;
        }

        public Product Product { get; private set; }

        public int Hash { get; private set; }

        public int Count { get { return names.Count; } }

        public string this[int index] { get { return names[index]; } }

        public IEnumerable<string> GetIngredients()
        {
            return names;
        }

        public bool Contains(string name)
        {
            return names.Contains(name);
        }

        /// <summary>True when all the given names are in the set.</summary>
        public bool Contains(IEnumerable<string> candidates)
        {
            return candidates.All(names.Contains);
        }

        public bool Any(params string[] candidates)
        {
            return candidates.Any(names.Contains);
        }

        public IngredientInfo GetIngredient(string name)
        {
            return Product.GetIngredient(name);
        }

        public bool ContainsEffectIngredient()
        {
            return names.Any(n => Mixture.IsEffectType(Product.GetIngredient(n).Type));
        }

        public static implicit operator string(Ingredients ingredients) { return ingredients.ToString(); }

        public static Ingredients operator +(Ingredients ingredients, string name)
        {
            return new Ingredients(ingredients.Product, ingredients.names.Concat(new[] { name }).ToArray());
        }

        public IEnumerator<string> GetEnumerator()
        {
            return names.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return string.Join(", ", names);
        }
    }
}
