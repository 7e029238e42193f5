/*
 * Settings registered by Non_JaltaVanProduct. It overrides Context with a field kept on each
 * instance and returns an empty string for the binder ingredient.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
    internal sealed class Non_JaltaVanProductFormulationSettings : Non_JaltaVanProductPFFormulationSettings
    {
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;

        /// <summary>
        /// Each settings object stores its own context value in its private field.
        /// </summary>
        public override object Context { get { return context; } set { context = value; } }
        public override string DefaultSubsetKM {  get {  return defaultSubsetKM;  }  }
        public override string DefaultSubsetSSM {  get {  return defaultSubsetSSM;  }  }
        public override string BinderIngredient {  get {  return "";  }  }
    }
}
