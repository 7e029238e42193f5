/*
 * Lists Wi-Fi regulatory countries by name; multi-word names use underscores, and those members
 * carry a Description attribute with the readable form. Values are implicit, counting from 0 in
 * declaration order, so inserting a member shifts the number of every later one.
 */
using System.ComponentModel;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Countries enum denoting the available Wi-Fi regulatory domains of AVC instruments.
    /// </summary>
    public enum EnumCountries
    {
        Algeria, Andorra, Armenia, Australia, Austria,
        Belarus, Belgium, Brasil, Bulgaria,
        Canada, China, Colombia, Cyprus, [Description("Czech Republic")]Czech_Republic,
        Denmark,
        Estonia,
        Finland, France,
        Georgia, Germany, Ghana, Greece,
        Hungary,
        Iceland, India, Indonesia, Ireland, Israel, Italy,
        Japan,
        Latvia, Luxembourg,
        Mexico, Morocco,
        Netherlands, [Description("New Zealand")]New_Zealand, Norway,
        Poland, Portugal,
        Qatar,
        /// <summary>
        /// Russia carries a Description identical to its name, unlike the other one-word members,
        /// which have none.
        /// </summary>
        Romania, [Description("Russia")]Russia,
        [Description("San Marino")]San_Marino, [Description("Saudi Arabia")]Saudi_Arabia, Slovenia, [Description("South Africa")]South_Africa, Spain, Sweden, Switzerland,
        Thailand, Turkey,
        Ukraine, [Description("United Arab Emirates")]United_Arab_Emirates, [Description("United Kingdom")]United_Kingdom, [Description("United States")]United_States,
        Uruguay
    }
}
