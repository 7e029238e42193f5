/*
 * Models a named slice of a Product's ingredients. The constructor checks its inputs and copies
 * the ingredient names into a private list. Membership tests, filtered Ingredients objects and
 * type or group queries all run against that list. Queries that need ingredient details go to the
 * owning Product and then intersect the result with the subset's names. This way a subset never
 * reports an ingredient that is outside its own list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Entities
{
    /// <summary>
    /// Entity class 
    /// </summary>
    public class Subset : IIngredientProvider, ISubset
    {
        /// <summary>
        /// They ingredients for this subset. This list can contain a subset of the Ingredients or all the Ingredients.
        /// </summary>
        private List<string> ingredients;
        /// <summary>
        /// Raw name given to the constructor. Name is built from it through CreateSubsetName.
        /// </summary>
        internal string InternalName = String.Empty;

        public Subset(string name, Product owner, IEnumerable<string> ingredients, 
            PhysicalModel modelType, 
            string defaultBlackIngredient, string defaultWhiteIngredient = "")
        {
            // Checks run in order: name, owner, default black, ingredient list. Only the first
            // failing argument is reported.
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name", "A non-empty name expected.");
            }

            if (null == owner)
            {
                throw new ArgumentNullException("owner", "The subset should belong to a product and therefore the owner cannot be null.");
            }

            if (String.IsNullOrEmpty(defaultBlackIngredient))
            {
                throw new ArgumentNullException("defaultBlackIngredient", string.Format(
                    "The default black ingredient is not provided (null or empty) for subset {0} in product {1}.", name, owner.ShortName));
            }

            // Count() enumerates the sequence once here, and the List constructor at the end
            // enumerates it a second time.
            if (ingredients == null || ingredients.Count() == 0)
            {
                throw new ArgumentException("No ingredients defined", "ingredients");
            }

            this.InternalName = name;
            this.Product = owner;
            this.PhysicalModel = modelType;

            // get the ingredient (internal name) and the info about this ingredient
            IngredientInfo inf = owner.GetIngredient(defaultBlackIngredient);
            // The default black ingredient is looked up on the owner, not in the given list, and
            // must belong to ColorGroup.Black.
            if (inf.Group != ColorGroup.Black)
            {
                throw new ArgumentException("Default black ingredient is not in colorgroup Black.", "defaultBlackIngredient");
            }
            this.DefaultBlackIngredient = defaultBlackIngredient;

            // defaultwhite can be null because of older default whites, or rather overlay style
            if (!String.IsNullOrEmpty(defaultWhiteIngredient))
            {
                // An empty or null white argument skips this check and leaves
                // DefaultWhiteIngredient null.
                if (owner.GetIngredient(defaultWhiteIngredient).Group != ColorGroup.White)
                {
                    throw new ArgumentException("Default white ingredient is not in colorgroup White.", "defaultWhiteIngredient");
                }
                this.DefaultWhiteIngredient = defaultWhiteIngredient;
            }
            // The names are copied, so later changes to the caller's collection do not affect this
            // subset.
            this.ingredients = new List<string>(ingredients);
        }

        public String Name
        {
            get
            {
                return CreateSubsetName(Product.ShortName, InternalName);
            }
        }
        #region FractalAdd
        /// <summary>
        /// Returns the original name unchanged and ignores the product short name, so Name equals
        /// the constructor's name.
        /// </summary>
        internal static string CreateSubsetName(string productShortName, string originalSubsetName)
        {
            return originalSubsetName;
        }
        #endregion

        public String DefaultWhiteIngredient { get; private set; }

        public String DefaultBlackIngredient { get; private set; }

        public PhysicalModel PhysicalModel { get; private set; }
        
        public InstrumentType InstrumentType { get { return InstrumentType.Printer; } } // always Printer because entity

        public override string ToString()
        {
            // Product is formatted through its own ToString.
            return String.Format("{0}, subset {1} ({2} model); {3} ingredients", Product, Name, this.PhysicalModel, this.Count);
        }

        /// <summary>
        /// With no arguments, the result holds every ingredient of the subset. Otherwise it keeps
        /// only the selected names that are in the subset, in selection order, and drops the others
        /// without an error.
        /// </summary>
        public SELROTEC.DDC.Fractal.Ingredients Create(params string[] selection)
        {
            try
            {
                if (selection.Length == 0)
                {
                    // safe if the subset ingredients are in correct range
                    return new Ingredients(this.Product, this.ingredients.ToArray());
                }
                else
                {
                    // check if self contains all selecting ingredients and filter them
                    int retrievingHashcode = 0;
                    List<string> ingredients = new List<string>(selection.Length);
                    foreach (string i in selection)
                    {
                        if (this.ingredients.Contains(i))
                        {
                            ingredients.Add(i);
                            // The XOR of the kept names' hashes gives the same value in any order.
                            // For selection A, B, X with X not in the subset, the kept list is A,
                            // B and the value is hash(A) ^ hash(B). A name selected twice cancels
                            // itself, so A, A gives 0.
                            retrievingHashcode ^= (i as Object).GetHashCode();
                        }
                    }

                    // from the product as seen from the end-user: nothing extra, nothing external, nothing missing (no white data anyway)
                    return new Ingredients(this.Product, retrievingHashcode, false, true, false, ingredients.ToArray());

                }
            }
            catch (Exception)
            {
                // A null selection fails at selection.Length and comes out here as
                // ArgumentNullException. Any other error is rethrown unchanged.
                if (selection == null)
                {
                    throw new ArgumentNullException("selection");
                }
                else
                {
                    throw;
                }
            }
        }

        public Product Product { get; private set; }

        public bool Contains(string ingredient)
        {
            return (this.ingredients.Contains(ingredient));
        }

        public bool Contains(SELROTEC.DDC.Fractal.Mixture reference)
        {
            try
            {
                // An empty mixture counts as contained in every subset.
                if (reference.Count == 0)
                {
                    return true; // still true. an empty referebnce is always contained
                }
                // Quick reject: a reference with more entries than the subset cannot be fully
                // covered.
                if (this.ingredients.Count < reference.Count)
                {
                    return false; // can never be contained
                }

                // Each ingredient name of the mixture must appear in the subset's list; the first
                // missing one ends the check.
                IEnumerable<string> refIngredients = reference.Ingredients.GetIngredients();
                foreach (string i in refIngredients)
                {
                    if (!this.ingredients.Contains(i))
                    {
                        return false; // fast exit
                    }
                }
                return true; // all found!
            }
            catch (Exception)
            {
                // A null reference fails on reference.Count and is turned into
                // ArgumentNullException here.
                if (reference == null)
                {
                    throw new ArgumentNullException("reference");
                }
                else
                {
                    throw;
                }
            }
        }

        #region FractalAdd
        /// <summary>
        /// True as soon as one given name is in the subset. No arguments gives false.
        /// </summary>
        public bool Any(params string[] ingredients)
        {
            if (ingredients.Length == 0)
            {
                return false;
            }
            foreach (string i in ingredients)
            {
                if (this.ingredients.Contains(i))
                {
                    return true; // first enoug
                }
            }
            return false;
        }

        public bool Any(IEnumerable<string> ingredients)
        {
            // A null or empty sequence gives false. A non-empty sequence is enumerated once for
            // Count() and again by the loop.
            if (ingredients == null || ingredients.Count() == 0)
            {
                return false;
            }

            foreach (string i in ingredients)
            {
                if (this.ingredients.Contains(i))
                {
                    return true; // first enoug
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// not to be used from outside
        /// </summary>
        public bool Contains(IEnumerable<SELROTEC.DDC.Fractal.Toner> specifications)
        {
            try
            {
                // Matches each Toner by its Name. An empty sequence gives true. A null one becomes
                // ArgumentNullException in the catch.
                foreach (var spec in specifications)
                {
                    if (!this.ingredients.Contains(spec.Name))
                    {
                        return false; // if just one missing, then it is not contained
                    }
                }
                return true; // all found

            }
            catch (Exception)
            {

                if (specifications == null)
                {
                    throw new ArgumentNullException("specifications");
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// not to be used from outside
        /// </summary>
        public bool Contains(IEnumerable<string> specifications)
        {
            try
            {
                // Same all-of test on plain names. An empty sequence gives true.
                foreach (string name in specifications)
                {
                    if (!this.ingredients.Contains(name))
                    {
                        return false; // if just one missing, then it is not contained
                    }
                }
                return true; // all found
            }
            catch (Exception)
            {
                if (specifications == null)
                {
                    throw new ArgumentNullException("specifications");
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Counts the subset's own list, not the Product's ingredients.
        /// </summary>
        public int Count { get { return ingredients.Count; } }

        public IngredientInfo GetIngredient(string ingredient)
        {
            // The name must be known to the Product and also listed in this subset. The details
            // always come from the Product.
            if (this.Product.Contains(ingredient) && this.ingredients.Contains(ingredient))
            {
                return this.Product.GetIngredient(ingredient);
            }
            throw new ArgumentException("The ingredient does not exist in this subset or in the Product this subset belongs to.");
        }

        /// <summary>
        /// gets the ingredient name by an ingredient number using the default mapping
        /// </summary>
        public string GetIngredientName(int ingredientNumber)
        {
            // The Product maps the number to a name. That name is accepted only if the subset
            // lists it, otherwise an ArgumentException names ingredientNumber.
            string name = this.Product.GetIngredientName(ingredientNumber);
            if (this.ingredients.Contains(name))
            {
                return name;
            }
            throw new ArgumentException("Ingredient with the given ingredient number does not exist in this subset.", "ingredientNumber");
        }

        /// <summary>
        /// Returns the private list itself, not a copy.
        /// </summary>
        public IEnumerable<string> GetIngredients()
        {
            return ingredients;
        }

        /// <summary>
        /// Intersect keeps the Product's order, drops duplicates and runs only when the result is
        /// enumerated. Changes made to the subset list before that are still reflected.
        /// </summary>
        public IEnumerable<string> GetIngredients(IngredientType typesIncluded, IngredientType typesExcluded, IEnumerable<ColorGroup> groupsIncluded = null, IEnumerable<ColorGroup> groupsExcluded = null)
        {
            // Product will do the type and group matching
            return this.Product.GetIngredients(typesIncluded, typesExcluded, groupsIncluded, groupsExcluded).Intersect(this.ingredients);
        }

        public IEnumerable<string> GetIngredients(bool match, IngredientType types)
        {
            return this.Product.GetIngredients(match, types).Intersect(this.ingredients);
        }

        public IEnumerable<string> GetIngredients(bool match, params ColorGroup[] groups)
        {
            return this.Product.GetIngredients(match, groups).Intersect(this.ingredients);
        }

        public IEnumerable<string> GetIngredients(bool matchTypes, IngredientType types, bool matchGroups, params ColorGroup[] groups)
        {
            return this.Product.GetIngredients(matchTypes, types, matchGroups, groups).Intersect(this.ingredients);
        }

        /// <summary>
        /// Counts this subset's ingredients per colour group; null keys are skipped.
        /// </summary>
        public IDictionary<ColorGroup, int> GetColorGroups()
        {
            // this one we have to calculate
            Dictionary<ColorGroup, int> groupsCounter = new Dictionary<ColorGroup, int>();
            // Walks the Product's ingredient table directly and counts only the keys that this
            // subset lists. A subset holding two Black ingredients and one White gives Black 2,
            // White 1. Groups with no member are absent rather than 0.
            foreach (var pair in this.Product.ingredients)
            {
                if (pair.Key != null && this.ingredients.Contains(pair.Key))
                {
                    int groupCount;
                    // The value from TryGetValue is only used to test for the key. The count is
                    // raised in the dictionary itself.
                    if (groupsCounter.TryGetValue(pair.Value.Group, out groupCount))
                    {
                        groupsCounter[pair.Value.Group]++; // only count if a exists already
                    }
                    else
                    {
                        groupsCounter.Add(pair.Value.Group, 1);
                    }
                }
            }
            return groupsCounter;
        }

    }
}
