/*
 * Supplies a fixed set of formulation settings: every getter returns a literal constant, so values
 * never vary between instances or calls, and only Context holds state, stored as given. All
 * members are virtual, letting a derived class replace single values.
 */
using System;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;


namespace JALRILIX.Products
{
internal class WB685UVMonocoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
{
#region IExtensionContext Members

/// <summary>
/// Plain auto-property with no validation; nothing else in this class reads it.
/// </summary>
public virtual object Context { get; set; }

#endregion

#region IFormulationSettings Members

public virtual double? MinimumAmount
{
get
{
return 3.0E-4;
}
}

public virtual decimal? ApplicationThickness
{
get
{
// The int 30 converts implicitly to decimal, so callers receive 30m.
int thickness = 30;
return thickness;
}
}

public virtual decimal? Gloss
{
get
{
return 0.09m;
}
}

public virtual double? MaxBinderConcentration
{
get
{
return 1.0;
}
}

public virtual bool EffectBinderhandling
{
get
{
return false;
}
}

public virtual double EffectColorantLowerbound
{
get
{
return 0.001;
}
}

public virtual bool FilterHiding
{
get
{
return false;
}
}

public virtual bool RemoveBinder
{
get
{
return false;
}
}

public virtual bool KsBykmacAvailable
{
get
{
return false;
}
}

public virtual bool BykmacMacbethBanksearch
{
get
{
return false;
}
}

public virtual bool AddBinder
{
get
{
return false;
}
}

public virtual bool KsMacBethAvailable
{
get
{
return false;
}
}

public virtual Nullable<int> OCCMethodSolid
{
get
{
// Returns a Nullable<int> with no value, so HasValue is false for callers.
return null;
}
}

public virtual Nullable<int> OCCMethodEffect
{
get
{
return null;
}
}

public virtual string DefaultSubsetKM
{
get
{
return "";
}
}

public virtual string DefaultSubsetSSM
{
get
{
return "";
}
}

public virtual string BinderIngredient
{
get
{
return "";
}
}

#endregion
}
}
