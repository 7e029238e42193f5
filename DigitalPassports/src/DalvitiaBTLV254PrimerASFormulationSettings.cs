namespace JALRILIX.Products
{
    using System;
    using JALRILIX.Common;
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Services;
    
    /// <summary>
    /// Project-specific default formulation settings for Dalvitia BT LV 254 Primer AS, K&S product number 148.
    /// </summary>
    internal sealed class DalvitiaBTLV254PrimerASFormulationSettings : ColorprimerCVFamilyFormulationSettings
    {
        /// <summary>
        /// Object which will be used as a context for instantiated services.
        /// </summary>
        private object m_context;

        /// <summary>
        /// Subset which the engine will use if none is specified.
        /// </summary>
        private string m_defaultSubsetKM;

        /// <summary>
        /// Subset which the SSM engine will use if none is specified.
        /// </summary>
        private string m_defaultSubsetSSM;
        
        /// <summary>
        /// Gets or sets the context object for this plug-in.
        /// </summary>
        public override object Context
        {
            get
            {
                // Returns whatever the host last set; it is null until the first assignment.
                return m_context;
            }
            set
            {
                m_context = value;
            }
        }
        
		/// <summary>
		/// Specifies if binder handling must happen in Formulation Engine.
		/// </summary>
		public override bool EffectBinderhandling
		{
			get 
			{ 
				return false; 
			}
		}

		/// <summary>
		/// Boolean indication whether hiding is filtered out.
		/// </summary>
		public override bool FilterHiding
		{
			get 
			{ 
				return false; 
			}
		}

		/// <summary>
		/// Adding binder rule.
		/// </summary>
		public override bool AddBinder
		{
			get 
			{ 
				return false; 
			}
		}

		/// <summary>
		/// Removing binder rule.
		/// </summary>
		public override bool RemoveBinder
		{
			get 
			{ 
				return false; 
			}
		}

		/// <summary>
		/// Maximum binder concentration ruling in Formulation Engine.
		/// </summary>
		public override Double? MaxBinderConcentration
		{
			get 
			{ 
				// Much lower than the topcoat's 0.1765, so primer formulas allow far less binder.
				return 0.03; 
			}
		}

		/// <summary>
		/// Default subset in Formulation Engine for color formulas.
		/// </summary>
		public override string DefaultSubsetKM
		{
			get 
			{
				 // Returns the field as it stands, so the result is null until the field is given
				 // a value.
				 return m_defaultSubsetKM;
			}
		}

        /// <summary>
        /// Default subset to use for K&S BYKMAC Computer color formulations.
        /// </summary>
        public override string DefaultSubsetSSM 
        {
            get
            {
                // Returns the field as it stands, so the result is null until the field is given a
                // value.
                return m_defaultSubsetSSM;
            }
        }
		
		/// <summary>
		/// Binder ingredient.
		/// </summary>
		public override string BinderIngredient
		{
			get 
			{ 
				// Overrides the base value so this product names its own binder setting.
				return "";
			}
		}
    }
}
