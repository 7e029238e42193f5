using System.Collections.Generic;
using System.Linq;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
    /// <summary>
    /// A formula of a few ingredients as SydetraPlusFamily builds its forbidden (DONT) pairs: capacity, Clear, Add.
    /// It joins the product's DONT list as the set of its ingredient names.
    /// </summary>
    internal sealed class ProBasicFormula : List<Ingredient>
    {
        public ProBasicFormula(int capacity) : base(capacity) { }

        public void Add(params Ingredient[] ingredients) => AddRange(ingredients);

        public static implicit operator Ingredients(ProBasicFormula formula) => new Ingredients(null, formula.Select(i => i.Name).ToArray());
    }
}
