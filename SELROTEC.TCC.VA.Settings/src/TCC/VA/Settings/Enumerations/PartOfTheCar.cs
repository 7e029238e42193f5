/*
 * Thirteen body parts with implicit values 0 to 12. Each concrete settings class adds three
 * entries for every one of them.
 */
namespace SELROTEC.TCC.VA.Settings.Enumerations
{
    public enum PartOfTheCar
    {
        Fascia, 
        LeftFender, 
        LeftFrontDoor, 
        Hood, 
        RightFender, 
        RightFrontDoor, 
        Roof, 
        LeftRearDoor, 
        LeftQuarterPanel, 
        RightRearDoor, 
        RightQuarterPanel, 
        DeckLid, 
        RearBumper
    }
}
