using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Defines formulation management for this family.
    /// </summary>
    internal sealed class DalvitiaBTLV352TCPremiumFormulationSettings : DalvitiaBTLV352TCPremiumFamilyFormulationSettings
    {
        /// <summary>
        /// This is the default KM subset name, used only when the product context actually defines
        /// a subset with that name.
        /// </summary>
        private string guess_defaultSubsetKM = "B352 KM";
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Gets or sets the context under which this settings service will operate.
        /// </summary>
        public override object Context
        {
            get { return this.context; }
            set
            {
                // A context that is not an ICPPProduct, or is null, is still stored. In that case
                // the default KM subset is not updated.
                this.context = value;
                var productContext = value as ICPPProduct;

                //First, see if we know what the default is based upon an explicit condition.
                if (productContext?.GetSubset(guess_defaultSubsetKM) != null)
                    this.defaultSubsetKM = guess_defaultSubsetKM;
            }
        }
        /// <summary>
        /// Returns the name of the default subset.
        /// </summary>
        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        /// <summary>
        /// Returns the name of the default subset.
        /// </summary>
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }
        /// <summary>
        /// Gets the name of the binder ingredient. In fact, BT352 does not have a binder
        /// ingredient In other words, the use of an empty string. 
        /// </summary>
        public override string BinderIngredient { get { return ""; } }
    }

    #region BT252
    /// <summary>
    /// This class follows the same pattern as the BT352 settings; only the candidate subset name
    /// differs.
    /// </summary>
    internal sealed class DalvitiaBTLV252TCHighPressureFormulationSettings : DalvitiaBTLV352TCPremiumFamilyFormulationSettings
    {
        /// <summary>
        /// This is the KM subset name tried for BT252 when the context is set.
        /// </summary>
        private string guess_defaultSubsetKM = "B352 KM";
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Gets or sets the context under which this settings service will operate.
        /// </summary>
        public override object Context
        {
            get { return this.context; }
            set
            {
                this.context = value;
                var productContext = value as ICPPProduct;

                //First, see if we know what the default is based upon an explicit condition.
                if (productContext?.GetSubset(guess_defaultSubsetKM) != null)
                    this.defaultSubsetKM = guess_defaultSubsetKM;
            }
        }
        /// <summary>
        /// Returns the name of the default subset.
        /// </summary>
        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        /// <summary>
        /// Returns the name of the default subset.
        /// </summary>
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }
        /// <summary>
        /// Gets the name of the binder ingredient. In fact, BT352 does not have a binder
        /// ingredient In other words, the use of an empty string. 
        /// </summary>
        public override string BinderIngredient { get { return ""; } }
    }
    #endregion

    #region BT200C 
    /// <summary>
    /// This class follows the same pattern as the BT352 settings, using the BT200C subset name.
    /// </summary>
    internal sealed class DalvitiaBT200TCClassicFormulationSettings : DalvitiaBTLV352TCPremiumFamilyFormulationSettings
    {
        /// <summary>
        /// This is the KM subset name tried for BT200C when the context is set.
        /// </summary>
        private string guess_defaultSubsetKM = "BT200C B352 KM";
        private object context;
        /// <summary>
        /// This stays null until a context that contains the candidate subset is assigned. A later
        /// context without that subset keeps the earlier value.
        /// </summary>
        private string defaultSubsetKM;
        /// <summary>
        /// Nothing in this class assigns this field, so DefaultSubsetSSM returns null.
        /// </summary>
        private string defaultSubsetSSM;
        /// <summary>
        /// Gets or sets the context under which this settings service will operate.
        /// </summary>
        public override object Context
        {
            get { return this.context; }
            set
            {
                this.context = value;
                var productContext = value as ICPPProduct;

                //First, see if we know what the default is based upon an explicit condition.
                if (productContext?.GetSubset(guess_defaultSubsetKM) != null)
                    this.defaultSubsetKM = guess_defaultSubsetKM;
            }
        }
        /// <summary>
        /// Returns the name of the default subset.
        /// </summary>
        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        /// <summary>
        /// Returns the name of the default subset.
        /// </summary>
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }
        /// <summary>
        /// Gets the name of the binder ingredient. In fact, BT352 does not have a binder
        /// ingredient In other words, the use of an empty string. 
        /// </summary>
        public override string BinderIngredient { get { return ""; } }
    }
    #endregion

    #region BT151
    /// <summary>
    /// This class follows the same pattern as the BT352 settings, using the BT151 subset name.
    /// </summary>
    internal sealed class DalvitiaBTLV151TCDTMFormulationSettings : DalvitiaBTLV352TCPremiumFamilyFormulationSettings
    {
        /// <summary>
        /// This is the KM subset name tried for BT151 when the context is set.
        /// </summary>
        private string guess_defaultSubsetKM = "B352 KM";
        private object context;
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Gets or sets the context under which this settings service will operate.
        /// </summary>
        public override object Context
        {
            get { return this.context; }
            set
            {
                this.context = value;
                var productContext = value as ICPPProduct;

                //First, see if we know what the default is based upon an explicit condition.
                if (productContext?.GetSubset(guess_defaultSubsetKM) != null)
                    this.defaultSubsetKM = guess_defaultSubsetKM;
            }
        }
        /// <summary>
        /// Returns the name of the default subset.
        /// </summary>
        public override string DefaultSubsetKM { get { return this.defaultSubsetKM; } }
        /// <summary>
        /// Returns the name of the default subset.
        /// </summary>
        public override string DefaultSubsetSSM { get { return this.defaultSubsetSSM; } }
        /// <summary>
        /// Gets the name of the binder ingredient. In fact, BT352 does not have a binder
        /// ingredient In other words, the use of an empty string. 
        /// </summary>
        public override string BinderIngredient { get { return ""; } }
    }
    #endregion
}
