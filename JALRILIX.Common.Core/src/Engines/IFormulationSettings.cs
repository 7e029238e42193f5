/*
 * Formulation parameters for a product or family, read as a registered service; as an
 * IExtensionContext it also carries a settable Context object.
 */
using JALRILIX.Common.Services;

namespace JALRILIX.Common.Engines
{
	public interface IFormulationSettings : IExtensionContext
	{
		/// <summary>
		/// The nullable members can report no value, while the bool, double and string members
		/// always return something of their type.
		/// </summary>
		double? MinimumAmount { get; }
		decimal? ApplicationThickness { get; }
		decimal? Gloss { get; }
		double? MaxBinderConcentration { get; }
		bool EffectBinderhandling { get; }
		double EffectColorantLowerbound { get; }
		bool FilterHiding { get; }
		bool RemoveBinder { get; }
		bool KsBykmacAvailable { get; }
		bool BykmacMacbethBanksearch { get; }
		bool AddBinder { get; }
		bool KsMacBethAvailable { get; }
		int? OCCMethodSolid { get; }
		int? OCCMethodEffect { get; }
		string DefaultSubsetKM { get; }
		string DefaultSubsetSSM { get; }
		string BinderIngredient { get; }
	}
}
