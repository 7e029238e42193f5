namespace JALRILIX.Common.Interfaces
{
    // Element types of a recipe's sprayouts and predictions (ExtensionMethods.ConvertedRecipe);
    // only named there, no member is used.
    public interface IPanel
    {
    }

    public interface IMeasurement
    {
    }
}
