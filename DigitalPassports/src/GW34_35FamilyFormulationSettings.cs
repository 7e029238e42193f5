/*
 * Provides fixed formulation settings for the GW34-35 family, which its constructor registers as
 * the IFormulationSettings service. Every property returns a constant apart from Context, which
 * holds whatever the caller assigns. All members are virtual, so a subclass can override
 * individual values.
 */
namespace JALRILIX.Products
{
  using JALRILIX.Common.Engines;
  using JALRILIX.Common.Exceptions;
  using JALRILIX.Common.Services;

  internal class GW34_35FamilyFormulationSettings : IFormulationSettings, IExtensionContext  
  {
    #region IFormulationSettings   
    /// <summary>
    /// The only member with storage; it starts as null and holds whatever object the caller
    /// assigns.
    /// </summary>
    public virtual object Context { get; set; }
    public virtual double?   MinimumAmount            { get { return 0.0003;}}   
    public virtual decimal?  ApplicationThickness                { get { return 30;}   }
    public virtual decimal?  Gloss                     { get { return 0.032m;}   }
    public virtual double?   MaxBinderConcentration             { get { return 1;}   }
            public virtual bool      EffectBinderhandling               {     get { return false;}   }
                public virtual double    EffectColorantLowerbound           {    get { return 0.001;}   }
                    public virtual bool      FilterHiding                       {    get { return false;}   }
                public virtual bool      RemoveBinder                       {     get { return false;}   }
            public virtual bool      KsBykmacAvailable                  {   get { return true;}   }
                    public virtual bool      BykmacMacbethBanksearch            {    get { return false;}   }
                public virtual bool      AddBinder                          {     get { return false;}   }
                    public virtual bool      KsMacBethAvailable                 {    get { return false;}   }
    public virtual int?      OCCMethodSolid                     {   get { return null;}   }    
    public virtual int?      OCCMethodEffect                    { get { return null;}   }   
    /// <summary>
    /// Must equal the first subset name passed to DefineSubset in the family class. Renaming either
    /// side without the other leaves this default pointing at no defined subset.
    /// </summary>
    public virtual string    DefaultSubsetKM                    { get { return "High Gloss subset";}   }
            public virtual string    DefaultSubsetSSM                   { get { return "";}   }   
    public virtual string    BinderIngredient                   { get { return "";}   }
    #endregion
  }
}
