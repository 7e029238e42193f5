using System;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    using System.IO;
    using System.Reflection;

    using JALRILIX.Common;
    using JALRILIX.Common.Engines;

    using static SELROTEC.DDC.Fractal.Model;

    #region AutowaveMM20Family

    /// <summary>
    /// Defines Autowave products family.
    /// </summary>
#if !NETSTANDARD2_0

    [System.Runtime.InteropServices.ComVisible(false)]
#endif
    public sealed class AutowaveMM20Family : ProductFamily
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref=" AutowaveMM20Family" /> class.
        /// </summary>
        internal AutowaveMM20Family() : base(1054, "Autowave MM 2.0 Family", "AW20PF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            this.RegisterServiceByType<IFormulationSettings, AutowaveMM20FamilyFormulationSettings>();

            #region Add Limits

            try
            {
                // KM Profile:
            
                var limitsKM1 =  new Limits(Limit.RatioLimited, Units.Centimeter)
                    {
                        { "558", new Limit(0,	1,		RuleFlags.None) },
                        { "568", new Limit(0,	1,		RuleFlags.None) },
                        { "575", new Limit(0,	1,		RuleFlags.None) },
                        { "577", new Limit(0,	0.9,	RuleFlags.None) },
                        { "732", new Limit(0,	0.9,	RuleFlags.None) },
                        { "744", new Limit(0,	1,		RuleFlags.None) },
                        { "527", new Limit(0,	1,		RuleFlags.None) },
                        { "534", new Limit(0,	1,		RuleFlags.None) },
                        { "537", new Limit(0,	1,		RuleFlags.None) },
                        { "954", new Limit(0,	1,		RuleFlags.None) },
                        { "971", new Limit(0,	1,		RuleFlags.None) },
                        { "980", new Limit(0,	1,		RuleFlags.None) },
                        { "342", new Limit(0,	1,		RuleFlags.None) },
                        { "350", new Limit(0,	1,		RuleFlags.None) },
                        { "355", new Limit(0,	1,		RuleFlags.None) },
                        { "360", new Limit(0,	1,		RuleFlags.None) },
                        { "361", new Limit(0,	0.7,	RuleFlags.OutOfBounds) },
                        { "400", new Limit(0,	1,		RuleFlags.None) },
                        { "098", new Limit(0,	1,		RuleFlags.OutOfBounds) },
                        { "335", new Limit(0,	1,		RuleFlags.None) },
                        { "245", new Limit(0.7,	1,		RuleFlags.None) },
                        { "254", new Limit(0,	1,		RuleFlags.None) },
                        { "00" , new Limit(0,	0.1,	RuleFlags.OutOfBounds) },
                    };

                var limitsKM2 = new Limits(Limit.RatioLimited, Units.Centimeter)
                                    {
                        { "558", new Limit(0,	1,		RuleFlags.None) },
                        { "568", new Limit(0,	1,		RuleFlags.None) },
                        { "575", new Limit(0,	1,		RuleFlags.None) },
                        { "577", new Limit(0,	0.9,	RuleFlags.None) },
                        { "732", new Limit(0,	0.9,	RuleFlags.None) },
                        { "744", new Limit(0,	1,		RuleFlags.None) },
                        { "527", new Limit(0,	1,		RuleFlags.None) },
                        { "534", new Limit(0,	1,		RuleFlags.None) },
                        { "537", new Limit(0,	1,		RuleFlags.None) },
                        { "954", new Limit(0,	1,		RuleFlags.None) },
                        { "971", new Limit(0,	1,		RuleFlags.None) },
                        { "980", new Limit(0,	1,		RuleFlags.None) },
                        { "342", new Limit(0,	1,		RuleFlags.None) },
                        { "350", new Limit(0,	1,		RuleFlags.None) },
                        { "355", new Limit(0,	1,		RuleFlags.None) },
                        { "360", new Limit(0,	1,		RuleFlags.None) },
                        { "361", new Limit(0.1,	0.7,	RuleFlags.OutOfBounds) },
                        { "400", new Limit(0,	1,		RuleFlags.None) },
                        { "098", new Limit(0.1,	1,		RuleFlags.OutOfBounds) },
                        { "335", new Limit(0,	1,		RuleFlags.None) },
                        { "245", new Limit(0.7,	1,		RuleFlags.None) },
                        { "254", new Limit(0,	1,		RuleFlags.None) },
                        { "00" , new Limit(0,	0.1,	RuleFlags.OutOfBounds) },
                    };


                this.SetBoundsForKM(limitsKM1, limitsKM2);

                // SSM Profile:

                var limitsSSM1 = new Limits(Limit.RatioLimited, Units.Centimeter)
                    {
                        { "332BA", new Limit(0, 1, RuleFlags.None) },
                        { "332GA", new Limit(0, 1, RuleFlags.None) },
                        { "332GB", new Limit(0, 1, RuleFlags.None) },
                        { "332RA", new Limit(0, 1, RuleFlags.None) },
                        { "332VA", new Limit(0, 1, RuleFlags.None) },
                        { "332XB", new Limit(0, 1, RuleFlags.None) },
                        { "332XG", new Limit(0, 1, RuleFlags.None) },
                        { "332XS", new Limit(0, 1, RuleFlags.None) },
                        { "332YA", new Limit(0, 1, RuleFlags.None) },
                        { "333P", new Limit(0, 1, RuleFlags.None) },
                        { "333PB", new Limit(0, 1, RuleFlags.None) },
                        { "333PG", new Limit(0, 1, RuleFlags.None) },
                        { "333PR", new Limit(0, 1, RuleFlags.None) },
                        { "334GA", new Limit(0, 1, RuleFlags.None) },
                        { "334GB", new Limit(0, 1, RuleFlags.None) },
                        { "334PR", new Limit(0, 1, RuleFlags.None) },
                        { "334RA", new Limit(0, 1, RuleFlags.None) },
                        { "334RB", new Limit(0, 1, RuleFlags.None) },
                        { "558", new Limit(0, 1, RuleFlags.None) },
                        { "568", new Limit(0, 1, RuleFlags.None) },
                        { "575", new Limit(0, 1, RuleFlags.None) },
                        { "577", new Limit(0, 0.9, RuleFlags.None) },
                        { "579", new Limit(0, 0.5, RuleFlags.None) },
                        { "599", new Limit(0, 1, RuleFlags.RGBActive) },
                        { "600", new Limit(0, 1, RuleFlags.None) },
                        { "666", new Limit(0, 1, RuleFlags.None) },
                        { "700", new Limit(0.01, 0.2, RuleFlags.None) },
                        { "732", new Limit(0, 0.9, RuleFlags.None) },
                        { "744", new Limit(0, 1, RuleFlags.None) },
                        { "800C", new Limit(0, 0.6, RuleFlags.RGBActive) },
                        { "800CC", new Limit(0, 0.6, RuleFlags.None) },
                        { "800DC", new Limit(0, 0.6, RuleFlags.None) },
                        { "800DF", new Limit(0, 0.6, RuleFlags.None) },
                        { "800EC", new Limit(0, 0.6, RuleFlags.None) },
                        { "800MS", new Limit(0, 0.6, RuleFlags.None) },
                        { "800YA", new Limit(0, 0.6, RuleFlags.None) },
                        { "527", new Limit(0, 1, RuleFlags.None) },
                        { "534", new Limit(0, 1, RuleFlags.None) },
                        { "537", new Limit(0, 1, RuleFlags.None) },
                        { "952", new Limit(0, 1, RuleFlags.RGBActive | RuleFlags.Boost) },
                        { "954", new Limit(0, 1, RuleFlags.None) },
                        { "971", new Limit(0, 1, RuleFlags.None) },
                        { "974", new Limit(0, 1, RuleFlags.None) },
                        { "980", new Limit(0, 1, RuleFlags.None) },
                        { "342", new Limit(0, 1, RuleFlags.None) },
                        { "350", new Limit(0, 1, RuleFlags.None) },
                        { "355", new Limit(0, 1, RuleFlags.None) },
                        { "360", new Limit(0, 1, RuleFlags.None) },
                        { "361", new Limit(0, 1, RuleFlags.OutOfBounds) },
                        { "400", new Limit(0, 1, RuleFlags.None) },
                        { "101", new Limit(0, 1, RuleFlags.None) },
                        { "338NM", new Limit(0, 1, RuleFlags.NS) },
                        { "338SA", new Limit(0, 1, RuleFlags.NS) },
                        { "339NC", new Limit(0, 1, RuleFlags.NS) },
                        { "339NG", new Limit(0, 1, RuleFlags.NS) },
                        { "334RE", new Limit(0, 1, RuleFlags.NS) },
                        { "337BA", new Limit(0, 1, RuleFlags.NS) },
                        { "337BB", new Limit(0, 1, RuleFlags.NS) },
                        { "337GA", new Limit(0, 1, RuleFlags.NS) },
                        { "337RA", new Limit(0, 1, RuleFlags.NS) },
                        { "337RB", new Limit(0, 1, RuleFlags.NS) },
                        { "337WA", new Limit(0, 1, RuleFlags.NS) },
                        { "337YA", new Limit(0, 1, RuleFlags.NS) },
                        { "334WA", new Limit(0, 1, RuleFlags.None) },
                        { "334WB", new Limit(0, 1, RuleFlags.None) },
                        { "334XR", new Limit(0, 1, RuleFlags.None) },
                        { "334ZA", new Limit(0, 1, RuleFlags.None) },
                        { "335", new Limit(0, 0.5, RuleFlags.None) },
                        { "245", new Limit(0, 1, RuleFlags.None) },
                        { "266", new Limit(0, 1, RuleFlags.None) },
                        { "00", new Limit(0, 1, RuleFlags.None) },
                    };
				
                var limitsSSM2 = new Limits(Limit.RatioLimited, Units.Centimeter)
                    {
                        { "332BA", new Limit(0, 1, RuleFlags.None) },
                        { "332GA", new Limit(0, 1, RuleFlags.None) },
                        { "332GB", new Limit(0, 1, RuleFlags.None) },
                        { "332RA", new Limit(0, 1, RuleFlags.None) },
                        { "332VA", new Limit(0, 1, RuleFlags.None) },
                        { "332XB", new Limit(0, 1, RuleFlags.None) },
                        { "332XG", new Limit(0, 1, RuleFlags.None) },
                        { "332XS", new Limit(0, 1, RuleFlags.None) },
                        { "332YA", new Limit(0, 1, RuleFlags.None) },
                        { "333P", new Limit(0, 1, RuleFlags.None) },
                        { "333PB", new Limit(0, 1, RuleFlags.None) },
                        { "333PG", new Limit(0, 1, RuleFlags.None) },
                        { "333PR", new Limit(0, 1, RuleFlags.None) },
                        { "334GA", new Limit(0, 1, RuleFlags.None) },
                        { "334GB", new Limit(0, 1, RuleFlags.None) },
                        { "334PR", new Limit(0, 1, RuleFlags.None) },
                        { "334RA", new Limit(0, 1, RuleFlags.None) },
                        { "334RB", new Limit(0, 1, RuleFlags.None) },
                        { "558", new Limit(0, 1, RuleFlags.None) },
                        { "568", new Limit(0, 1, RuleFlags.None) },
                        { "575", new Limit(0, 1, RuleFlags.None) },
                        { "577", new Limit(0, 0.9, RuleFlags.None) },
                        { "579", new Limit(0, 0.5, RuleFlags.None) },
                        { "599", new Limit(0.1, 1, RuleFlags.RGBActive) },
                        { "600", new Limit(0, 1, RuleFlags.None) },
                        { "666", new Limit(0, 1, RuleFlags.None) },
                        { "700", new Limit(0.01, 0.2, RuleFlags.None) },
                        { "732", new Limit(0, 0.9, RuleFlags.None) },
                        { "744", new Limit(0, 1, RuleFlags.None) },
                        { "800C", new Limit(0, 0.6, RuleFlags.RGBActive) },
                        { "800CC", new Limit(0, 0.6, RuleFlags.None) },
                        { "800DC", new Limit(0, 0.6, RuleFlags.None) },
                        { "800DF", new Limit(0, 0.6, RuleFlags.None) },
                        { "800EC", new Limit(0, 0.6, RuleFlags.None) },
                        { "800MS", new Limit(0, 0.6, RuleFlags.None) },
                        { "800YA", new Limit(0, 0.6, RuleFlags.None) },
                        { "527", new Limit(0, 1, RuleFlags.None) },
                        { "534", new Limit(0, 1, RuleFlags.None) },
                        { "537", new Limit(0, 1, RuleFlags.None) },
                        { "952", new Limit(0, 0.5, RuleFlags.RGBActive | RuleFlags.Boost) },
                        { "954", new Limit(0, 1, RuleFlags.None) },
                        { "971", new Limit(0, 1, RuleFlags.None) },
                        { "974", new Limit(0, 1, RuleFlags.None) },
                        { "980", new Limit(0, 1, RuleFlags.None) },
                        { "342", new Limit(0, 1, RuleFlags.None) },
                        { "350", new Limit(0, 1, RuleFlags.None) },
                        { "355", new Limit(0, 1, RuleFlags.None) },
                        { "360", new Limit(0, 1, RuleFlags.None) },
                        { "361", new Limit(0.1, 0.7, RuleFlags.OutOfBounds) },
                        { "400", new Limit(0, 1, RuleFlags.None) },
                        { "101", new Limit(0, 1, RuleFlags.None) },
                        { "338NM", new Limit(0, 1, RuleFlags.NS) },
                        { "338SA", new Limit(0, 1, RuleFlags.NS) },
                        { "339NC", new Limit(0, 1, RuleFlags.NS) },
                        { "339NG", new Limit(0, 1, RuleFlags.NS) },
                        { "334RE", new Limit(0, 1, RuleFlags.NS) },
                        { "337BA", new Limit(0, 1, RuleFlags.NS) },
                        { "337BB", new Limit(0, 1, RuleFlags.NS) },
                        { "337GA", new Limit(0, 1, RuleFlags.NS) },
                        { "337RA", new Limit(0, 1, RuleFlags.NS) },
                        { "337RB", new Limit(0, 1, RuleFlags.NS) },
                        { "337WA", new Limit(0, 1, RuleFlags.NS) },
                        { "337YA", new Limit(0, 1, RuleFlags.NS) },
                        { "334WA", new Limit(0, 1, RuleFlags.None) },
                        { "334WB", new Limit(0, 1, RuleFlags.None) },
                        { "334XR", new Limit(0, 1, RuleFlags.None) },
                        { "334ZA", new Limit(0, 1, RuleFlags.None) },
                        { "335", new Limit(0, 0.5, RuleFlags.None) },
                        { "245", new Limit(0, 1, RuleFlags.None) },
                        { "266", new Limit(0, 1, RuleFlags.None) },
                        { "00", new Limit(0, 1, RuleFlags.None) },
                    };

                this.SetBoundsForSSM(limitsSSM1, limitsSSM2);
            }
            catch (ProductProfileInitializationException err)
            {
                if (err.IsError)
                {
                    throw new Exception(string.Format("Initialization error occurred for family {0}.", err.FamilyNumber), err);
                }
            }

            #endregion Add Limits

            #region Add Inhibited Combinations

            dont.Add(this.Create("266", "534"));
            dont.Add(this.Create("266", "537"));
            dont.Add(this.Create("266", "954"));
            dont.Add(this.Create("266", "971"));

            dont.Add(this.Create("527", "732"));
            dont.Add(this.Create("527", "577"));
            dont.Add(this.Create("527", "980"));
            dont.Add(this.Create("527", "575"));
            dont.Add(this.Create("527", "342"));

            dont.Add(this.Create("558", "732"));
            dont.Add(this.Create("558", "577"));
            dont.Add(this.Create("558", "971"));
            dont.Add(this.Create("558", "980"));
            dont.Add(this.Create("558", "575"));
            dont.Add(this.Create("558", "534"));
            dont.Add(this.Create("558", "342"));

            dont.Add(this.Create("350", "974"));
            dont.Add(this.Create("350", "732"));
            dont.Add(this.Create("350", "577"));
            dont.Add(this.Create("350", "335"));
            dont.Add(this.Create("350", "267"));
            dont.Add(this.Create("350", "296"));

            dont.Add(this.Create("355", "732"));
            dont.Add(this.Create("355", "577"));
            dont.Add(this.Create("355", "980"));
            dont.Add(this.Create("355", "575"));
            dont.Add(this.Create("355", "342"));

            dont.Add(this.Create("254", "732"));
            dont.Add(this.Create("254", "577"));
            dont.Add(this.Create("254", "971"));
            dont.Add(this.Create("254", "980"));
            dont.Add(this.Create("254", "575"));
            dont.Add(this.Create("254", "534"));
            dont.Add(this.Create("254", "342"));

            dont.Add(this.Create("332XB", "334PR"));
            dont.Add(this.Create("332XB", "334XR"));
            dont.Add(this.Create("332XB", "334RB"));
            dont.Add(this.Create("332XB", "334RA"));
            dont.Add(this.Create("332XB", "333PR"));
            dont.Add(this.Create("332XB", "332SA"));
            dont.Add(this.Create("332XB", "334RD"));
            dont.Add(this.Create("332XB", "334XC"));

            dont.Add(this.Create("332XG", "332VA"));
            dont.Add(this.Create("332YA", "332VA"));

            dont.Add(this.Create("332GB", "334PR"));
            dont.Add(this.Create("332GB", "334XR"));
            dont.Add(this.Create("332GB", "334RB"));
            dont.Add(this.Create("332GB", "334RA"));
            dont.Add(this.Create("332GB", "332RA"));
            dont.Add(this.Create("332GB", "332VA"));
            dont.Add(this.Create("332GB", "333PR"));
            dont.Add(this.Create("332GB", "332SA"));
            dont.Add(this.Create("332GB", "334XC"));

            dont.Add(this.Create("599", "732"));
            dont.Add(this.Create("599", "577"));
            dont.Add(this.Create("599", "971"));
            dont.Add(this.Create("599", "980"));
            dont.Add(this.Create("599", "575"));
            dont.Add(this.Create("599", "534"));
            dont.Add(this.Create("599", "342"));

            dont.Add(this.Create("334GB", "334PR"));
            dont.Add(this.Create("334GB", "334XR"));
            dont.Add(this.Create("334GB", "334RB"));
            dont.Add(this.Create("334GB", "334RA"));
            dont.Add(this.Create("334GB", "332RA"));
            dont.Add(this.Create("334GB", "332VA"));
            dont.Add(this.Create("334GB", "333PR"));
            dont.Add(this.Create("334GB", "332SA"));
            dont.Add(this.Create("334GB", "334XC"));

            dont.Add(this.Create("334GA", "334PR"));
            dont.Add(this.Create("334GA", "334XR"));
            dont.Add(this.Create("334GA", "334RB"));
            dont.Add(this.Create("334GA", "334RA"));
            dont.Add(this.Create("334GA", "332RA"));
            dont.Add(this.Create("334GA", "332VA"));
            dont.Add(this.Create("334GA", "333PR"));
            dont.Add(this.Create("334GA", "333PG"));
            dont.Add(this.Create("334GA", "332SA"));
            dont.Add(this.Create("334GA", "334XC"));

            dont.Add(this.Create("332GA", "334PR"));
            dont.Add(this.Create("332GA", "334XR"));
            dont.Add(this.Create("332GA", "334RB"));
            dont.Add(this.Create("332GA", "334RA"));
            dont.Add(this.Create("332GA", "332RA"));
            dont.Add(this.Create("332GA", "332VA"));
            dont.Add(this.Create("332GA", "333PR"));
            dont.Add(this.Create("332GA", "332SA"));
            dont.Add(this.Create("332GA", "334XC"));

            dont.Add(this.Create("332BA", "334PR"));
            dont.Add(this.Create("332BA", "334XR"));
            dont.Add(this.Create("332BA", "334RB"));
            dont.Add(this.Create("332BA", "334RA"));
            dont.Add(this.Create("332BA", "332RA"));
            dont.Add(this.Create("332BA", "333PR"));
            dont.Add(this.Create("332BA", "332SA"));
            dont.Add(this.Create("332BA", "334XC"));

            dont.Add(this.Create("333PB", "334PR"));
            dont.Add(this.Create("333PB", "334XR"));
            dont.Add(this.Create("333PB", "334RB"));
            dont.Add(this.Create("333PB", "334RA"));
            dont.Add(this.Create("333PB", "332RA"));
            dont.Add(this.Create("333PB", "333PR"));
            dont.Add(this.Create("333PB", "332SA"));
            dont.Add(this.Create("333PB", "334XC"));

            dont.Add(this.Create("568", "732"));
            dont.Add(this.Create("568", "577"));
            dont.Add(this.Create("568", "980"));
            dont.Add(this.Create("568", "575"));
            dont.Add(this.Create("568", "342"));

            dont.Add(this.Create("360", "732"));
            dont.Add(this.Create("360", "577"));
            dont.Add(this.Create("360", "971"));
            dont.Add(this.Create("360", "980"));
            dont.Add(this.Create("360", "575"));
            dont.Add(this.Create("360", "534"));
            dont.Add(this.Create("360", "342"));

            dont.Add(this.Create("952", "732"));
            dont.Add(this.Create("952", "577"));
            dont.Add(this.Create("952", "971"));
            dont.Add(this.Create("952", "980"));
            dont.Add(this.Create("952", "575"));
            dont.Add(this.Create("952", "534"));
            dont.Add(this.Create("952", "342"));

            dont.Add(this.Create("579", "732"));
            dont.Add(this.Create("579", "577"));
            dont.Add(this.Create("579", "971"));
            dont.Add(this.Create("579", "980"));
            dont.Add(this.Create("579", "575"));
            dont.Add(this.Create("579", "534"));
            dont.Add(this.Create("579", "342"));

            dont.Add(this.Create("361", "732"));
            dont.Add(this.Create("361", "577"));
            dont.Add(this.Create("361", "971"));
            dont.Add(this.Create("361", "980"));
            dont.Add(this.Create("361", "575"));
            dont.Add(this.Create("361", "534"));
            dont.Add(this.Create("361", "342"));

            #endregion Add Inhibited Combinations
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Initializes ingredients registration in library.
        /// </summary>
        protected override void InitializeIngredients()
        {
            this.AddIngredient(Toners.RM001, new IngredientInfo(IngredientType.Metallic, 1.024, ColorGroup.Red, Availability.IsEnterpriseOnly, 6641, false, 0, OpacityType.Opaque, 0, 0, 1.6, @"RM GrdCoat FRDRR"));
            this.AddIngredient(Toners.RM002, new IngredientInfo(IngredientType.OnCoating, 1.009, ColorGroup.Red, Availability.IsEnterpriseOnly, 6644, false, 0, OpacityType.Opaque, 0, 0, 1.6, @"RM Midcoat FRDRR"));
            this.AddIngredient(Toners.RM003, new IngredientInfo(IngredientType.Metallic, 1.038, ColorGroup.Red, Availability.IsEnterpriseOnly, 6647, false, 0, 0, 0, 0, 1.6, @"RM GrdCoat MAZ46V"));
            this.AddIngredient(Toners.RM004, new IngredientInfo(IngredientType.OnCoating, 1.01, ColorGroup.Red, Availability.IsEnterpriseOnly, 6650, false, 0, 0, 0, 0, 1.6, @"RM MidCoat MAZ46V"));
            this.AddIngredient(Toners.RM005, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Blue, Availability.IsEnterpriseOnly, 6923, false, 0, 0, 0, 0, 1.6, @"RM GrdCoat HON9880"));
            this.AddIngredient(Toners.RM006, new IngredientInfo(IngredientType.OnCoating, 2, ColorGroup.Blue, Availability.IsEnterpriseOnly, 6926, false, 0, 0, 0, 0, 1.6, @"RM Midcoat Special Blue"));
            this.AddIngredient(Toners.RM007, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Red, Availability.IsDirectOrderOnly, 6929, false, 0, 0, 0, 0, 1.6, @"RM GrdCoat FRD R3"));
            this.AddIngredient(Toners.RM008, new IngredientInfo(IngredientType.OnCoating, 2, ColorGroup.Red, Availability.IsDirectOrderOnly, 6932, false, 0, 0, 0, 0, 1.6, @"RM Midcoat FRD R3"));
            this.AddIngredient(Toners.RM009, new IngredientInfo(IngredientType.Metallic, 1.021, ColorGroup.Blue, Availability.IsEnterpriseOnly, 13087, false, 0, 0, 0, 0, 75000, @"RM 8Y0 Structural Blue"));
            this.AddIngredient(Toners.F339NL, new IngredientInfo(IngredientType.Metallic, 1.063, ColorGroup.Red, Availability.IsEnterpriseOnly, 18955, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Volcanic Red"));
            this.AddIngredient(Toners.IN7BA, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Blue, Availability.IsEnterpriseOnly, 34040, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Blue to Red"));
            this.AddIngredient(Toners.IN7BB, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.CyanGreenish, Availability.IsEnterpriseOnly, 34044, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Cyan to Purple"));
            this.AddIngredient(Toners.IN7GA, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Green, Availability.IsEnterpriseOnly, 34048, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Green to Purple"));
            this.AddIngredient(Toners.IN7RA, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Red, Availability.IsEnterpriseOnly, 34052, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Red to Gold"));
            this.AddIngredient(Toners.IN7RB, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Violet, Availability.IsEnterpriseOnly, 34056, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Magenta to Gold"));
            this.AddIngredient(Toners.IN7WA, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Green, Availability.IsEnterpriseOnly, 34060, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Silver to Green"));
            this.AddIngredient(Toners.IN7YA, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 34064, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Gold to Silver"));
            this.AddIngredient(Toners.IN8NC, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 34068, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Coarse Sparkling Silver"));
            this.AddIngredient(Toners.IN8NF, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 34072, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Fine Sparkling Silver"));
            this.AddIngredient(Toners.IN8NS, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 34076, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Sparkle Silver Rainbow"));
            this.AddIngredient(Toners.IN9NA, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Blue, Availability.IsEnterpriseOnly, 34080, false, 0, OpacityType.Transparent, 0, 0, 1000, @"lilac to Blue"));
            this.AddIngredient(Toners.IN9NC, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Green, Availability.IsEnterpriseOnly, 34084, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Green to Orange"));
            this.AddIngredient(Toners.IN9ND, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Violet, Availability.IsEnterpriseOnly, 34088, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Lilac Sparkle"));
            this.AddIngredient(Toners.IN9NE, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Green, Availability.IsEnterpriseOnly, 34092, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Green Sparkle"));
            this.AddIngredient(Toners.IN9NG, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.CyanGreenish, Availability.IsEnterpriseOnly, 34096, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Turquoise to Gold"));
            this.AddIngredient(Toners.IN9NH, new IngredientInfo(IngredientType.Metallic, 2, (ColorGroup)int.MaxValue, Availability.IsEnterpriseOnly, 34100, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Blue (green) Sparkle"));
            this.AddIngredient(Toners.IN9NJ, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Blue, Availability.IsEnterpriseOnly, 34104, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Gold to Blue"));
            this.AddIngredient(Toners.IN9NL, new IngredientInfo(IngredientType.Metallic, 2, ColorGroup.Red, Availability.IsEnterpriseOnly, 34108, false, 0, OpacityType.Transparent, 0, 0, 1000, @"Vulcanic Red"));
            this.AddIngredient(Toners.F338NY, new IngredientInfo(IngredientType.OnCoating, 1.017, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 34707, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Yellow (green) transp."));
            this.UpdateIngredient(Toners.F342, new IngredientInfo(IngredientType.OnCoating, 1.011, ColorGroup.CyanGreenish, Availability.IsEnterpriseOnly, 6, false, 0, OpacityType.Transparent, 0, 0, 1, @"Blue (violet) transp."));
            this.UpdateIngredient(Toners.F534, new IngredientInfo(IngredientType.OnCoating, 1.002, ColorGroup.Blue, Availability.IsOnTextIdsOnly, 7, false, 0, OpacityType.Transparent, 0, 0, 1, @"Blue (violet)"));
            this.UpdateIngredient(Toners.F575, new IngredientInfo(IngredientType.OnCoating, 1.015, ColorGroup.CyanGreenish, Availability.IsEnterpriseOnly, 8, false, 0, OpacityType.Transparent, 0, 0, 1, @"Blue (green) transp."));
            this.UpdateIngredient(Toners.F980, new IngredientInfo(IngredientType.OnCoating, 1, ColorGroup.CyanGreenish, Availability.IsEnterpriseOnly, 9, false, 0, OpacityType.Transparent, 0, 0, 1, @"Blue (green) transp."));
            this.UpdateIngredient(Toners.F971, new IngredientInfo(IngredientType.OnCoating, 1.001, ColorGroup.Violet, Availability.IsEnterpriseOnly, 11, false, 0, OpacityType.Transparent, 0, 0, 1, @"Violet (blue) transp."));
            this.UpdateIngredient(Toners.F361, new IngredientInfo(IngredientType.OnCoating, 1.009, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 12, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Yellow (orange)"));
            this.UpdateIngredient(Toners.F579, new IngredientInfo(IngredientType.OnCoating, 1.017, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 13, false, 0, OpacityType.Transparent, 0, 0, 1, @"Yellow (orange) transp."));
            this.UpdateIngredient(Toners.F335, new IngredientInfo(IngredientType.OnCoating, 1.04, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 17, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Yellow (green)"));
            this.UpdateIngredient(Toners.F952, new IngredientInfo(IngredientType.OnCoating, 1.01, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 19, false, 0, OpacityType.Transparent, 0, 0, 1, @"Orange (red) transp."));
            this.UpdateIngredient(Toners.F360, new IngredientInfo(IngredientType.OnCoating, 1.037, ColorGroup.Red, Availability.IsEnterpriseOnly, 20, false, 0, OpacityType.Transparent, 0, 0, 1, @"Red (orange)"));
            this.UpdateIngredient(Toners.F568, new IngredientInfo(IngredientType.OnCoating, 1.011, ColorGroup.Red, Availability.IsEnterpriseOnly, 21, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Red (orange) transp."));
            this.UpdateIngredient(Toners.F00, new IngredientInfo(IngredientType.OnCoating, 1.093, ColorGroup.White, Availability.IsEnterpriseOnly, 30, false, 0, OpacityType.Transparent, 0, 0, 0.8, @"White"));
            this.UpdateIngredient(Toners.F101, new IngredientInfo(IngredientType.OnCoating, 1.017, ColorGroup.White, Availability.IsEnterpriseOnly, 31, false, 0, OpacityType.Transparent, 0, 0, 1, @"White transp."));
            this.UpdateIngredient(Toners.F577, new IngredientInfo(IngredientType.OnCoating, 1.032, ColorGroup.Green, Availability.IsEnterpriseOnly, 32, false, 0, OpacityType.Transparent, 0, 0, 1, @"Green (yellow) transp."));
            this.UpdateIngredient(Toners.F732, new IngredientInfo(IngredientType.OnCoating, 1.021, ColorGroup.Green, Availability.IsEnterpriseOnly, 33, false, 0, OpacityType.Transparent, 0, 0, 1, @"Green (blue) transp."));
            this.UpdateIngredient(Toners.F744, new IngredientInfo(IngredientType.OnCoating, 1.003, ColorGroup.DarkBlueBlack, Availability.IsEnterpriseOnly, 34, false, 0, OpacityType.Transparent, 0, 0, 1, @"Mixing black"));
            this.UpdateIngredient(Toners.F400, new IngredientInfo(IngredientType.OnCoating, 1, ColorGroup.DarkBlueBlack, Availability.IsEnterpriseOnly, 35, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Deep black"));
            this.UpdateIngredient(Toners.F333P, new IngredientInfo(IngredientType.Metallic, 1.047, ColorGroup.White, Availability.IsEnterpriseOnly, 36, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"White pearl"));
            this.UpdateIngredient(Toners.F333PB, new IngredientInfo(IngredientType.Metallic, 1.049, ColorGroup.Blue, Availability.IsEnterpriseOnly, 37, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Blue (green) pearl"));
            this.UpdateIngredient(Toners.F333PG, new IngredientInfo(IngredientType.Metallic, 1.048, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 38, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Yellow (green) pearl"));
            this.UpdateIngredient(Toners.F333PR, new IngredientInfo(IngredientType.Metallic, 1.047, ColorGroup.Red, Availability.IsEnterpriseOnly, 39, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Red (orange) pearl"));
            this.UpdateIngredient(Toners.F332BA, new IngredientInfo(IngredientType.Metallic, 1.044, ColorGroup.Blue, Availability.IsEnterpriseOnly, 40, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Blue (violet) pearl fine"));
            this.UpdateIngredient(Toners.F332GA, new IngredientInfo(IngredientType.Metallic, 1.05, ColorGroup.Green, Availability.IsEnterpriseOnly, 41, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Green (yellow) pearl"));
            this.UpdateIngredient(Toners.F332VA, new IngredientInfo(IngredientType.Metallic, 1.044, ColorGroup.Violet, Availability.IsEnterpriseOnly, 42, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Violet (blue) pearl"));
            this.UpdateIngredient(Toners.F332RA, new IngredientInfo(IngredientType.Metallic, 1.043, ColorGroup.Red, Availability.IsEnterpriseOnly, 50, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Red (violet) pearl"));
            this.UpdateIngredient(Toners.F334GA, new IngredientInfo(IngredientType.Metallic, 1.046, ColorGroup.Green, Availability.IsEnterpriseOnly, 51, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Green (yellow) pearl"));
            this.UpdateIngredient(Toners.F334GB, new IngredientInfo(IngredientType.Metallic, 1.055, ColorGroup.Green, Availability.IsEnterpriseOnly, 52, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Green (blue) pearl"));
            this.UpdateIngredient(Toners.F334RA, new IngredientInfo(IngredientType.Metallic, 1.051, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 53, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Copper (red) pearl fine"));
            this.UpdateIngredient(Toners.F334RB, new IngredientInfo(IngredientType.Metallic, 1.049, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 54, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Copper (red) pearl"));
            this.UpdateIngredient(Toners.F334WA, new IngredientInfo(IngredientType.Metallic, 1.055, ColorGroup.White, Availability.IsEnterpriseOnly, 55, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"White pearl extra fine"));
            this.UpdateIngredient(Toners.F334WB, new IngredientInfo(IngredientType.Metallic, 1.049, ColorGroup.White, Availability.IsEnterpriseOnly, 56, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"White pearl fine"));
            this.UpdateIngredient(Toners.F599, new IngredientInfo(IngredientType.OnCoating, 0.999, ColorGroup.Red, Availability.IsEnterpriseOnly, 57, false, 0, OpacityType.Transparent, 0, 0, 1, @"Red (orange) transp."));
            this.UpdateIngredient(Toners.F334ZA, new IngredientInfo(IngredientType.Metallic, 1.017, ColorGroup.DarkBlueBlack, Availability.IsEnterpriseOnly, 60, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Graphite"));
            this.UpdateIngredient(Toners.F332GB, new IngredientInfo(IngredientType.Metallic, 1.051, ColorGroup.Green, Availability.IsEnterpriseOnly, 61, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Green (yellow) pearl fine"));
            this.UpdateIngredient(Toners.F332YA, new IngredientInfo(IngredientType.Metallic, 1.049, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 62, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Yellow (green) pearl"));
            this.UpdateIngredient(Toners.F334RC, new IngredientInfo(IngredientType.Metallic, 1.047, ColorGroup.Green, Availability.IsOnTextIdsOnly, 64, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Green (blue) pearl"));
            this.UpdateIngredient(Toners.F098, new IngredientInfo(IngredientType.OnCoating, 1.179, ColorGroup.White, Availability.IsEnterpriseOnly, 65, false, 0, OpacityType.Transparent, 0, 0, 1, @"White high strength"));
            this.UpdateIngredient(Toners.F537, new IngredientInfo(IngredientType.OnCoating, 1.028, ColorGroup.Violet, Availability.IsEnterpriseOnly, 69, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Violet (red) transp."));
            this.UpdateIngredient(Toners.F954, new IngredientInfo(IngredientType.OnCoating, 1.018, ColorGroup.Violet, Availability.IsEnterpriseOnly, 70, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Violet (red) transp."));
            this.UpdateIngredient(Toners.F332XG, new IngredientInfo(IngredientType.Metallic, 1.012, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 78, false, 0, OpacityType.Transparent, 0, 0, 2, @"Yellow (green) sparkle"));
            this.UpdateIngredient(Toners.F332XS, new IngredientInfo(IngredientType.Metallic, 1.014, ColorGroup.White, Availability.IsEnterpriseOnly, 79, false, 0, OpacityType.Transparent, 0, 0, 2, @"White sparkle"));
            this.UpdateIngredient(Toners.F334XR, new IngredientInfo(IngredientType.Metallic, 1.036, ColorGroup.Red, Availability.IsEnterpriseOnly, 81, false, 0, OpacityType.Transparent, 0, 0, 2, @"Red (orange) sparkle"));
            this.UpdateIngredient(Toners.F334PR, new IngredientInfo(IngredientType.Metallic, 1.05, ColorGroup.Red, Availability.IsEnterpriseOnly, 90, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Red (orange) pearl fine"));
            this.UpdateIngredient(Toners.F332XB, new IngredientInfo(IngredientType.Metallic, 1.036, ColorGroup.Blue, Availability.IsEnterpriseOnly, 91, false, 0, OpacityType.Transparent, 0, 0, 2, @"Blue (green) sparkle"));
            this.UpdateIngredient(Toners.F254, new IngredientInfo(IngredientType.OnCoating, 1.015, ColorGroup.Red, Availability.IsEnterpriseOnly, 93, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Orange (red)"));
            this.UpdateIngredient(Toners.F245, new IngredientInfo(IngredientType.OnCoating, 1.014, ColorGroup.DarkBlueBlack, Availability.IsEnterpriseOnly, 94, false, 0, OpacityType.Transparent, 0, 0, 1, @"Deep black"));
            this.UpdateIngredient(Toners.F974, new IngredientInfo(IngredientType.OnCoating, 1.021, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 96, false, 0, OpacityType.Transparent, 0, 0, 1, @"Yellow (orange) transp."));
            this.UpdateIngredient(Toners.F337RA, new IngredientInfo(IngredientType.Metallic, 1.033, ColorGroup.Red, Availability.IsEnterpriseOnly, 97, false, 0, OpacityType.Transparent, 0, 0, 75000, @"Red to Gold"));
            this.UpdateIngredient(Toners.F337WA, new IngredientInfo(IngredientType.Metallic, 1.033, ColorGroup.Green, Availability.IsEnterpriseOnly, 98, false, 0, OpacityType.Transparent, 0, 0, 75000, @"Silver to Green"));
            this.UpdateIngredient(Toners.F337YA, new IngredientInfo(IngredientType.Metallic, 1.033, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 99, false, 0, OpacityType.Transparent, 0, 0, 75000, @"Gold to Silver"));
            this.UpdateIngredient(Toners.F337GA, new IngredientInfo(IngredientType.Metallic, 1.032, ColorGroup.Green, Availability.IsEnterpriseOnly, 100, false, 0, OpacityType.Transparent, 0, 0, 75000, @"Green to Purple"));
            this.UpdateIngredient(Toners.F337BB, new IngredientInfo(IngredientType.Metallic, 1.032, ColorGroup.CyanGreenish, Availability.IsEnterpriseOnly, 101, false, 0, OpacityType.Transparent, 0, 0, 75000, @"Cyan to Purple"));
            this.UpdateIngredient(Toners.F337BA, new IngredientInfo(IngredientType.Metallic, 1.032, ColorGroup.Blue, Availability.IsEnterpriseOnly, 102, false, 0, OpacityType.Transparent, 0, 0, 75000, @"Blue to Red"));
            this.UpdateIngredient(Toners.F337RB, new IngredientInfo(IngredientType.Metallic, 1.032, ColorGroup.Violet, Availability.IsEnterpriseOnly, 103, false, 0, OpacityType.Transparent, 0, 0, 75000, @"Magenta to Gold"));
            this.UpdateIngredient(Toners.F338SA, new IngredientInfo(IngredientType.Metallic, 0.998, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 105, false, 0, OpacityType.Transparent, 0, 0, 3000, @"Silver Argentum"));
            this.UpdateIngredient(Toners.F1001, new IngredientInfo(IngredientType.OnCoating, 0.995, ColorGroup.DarkBlueBlack, Availability.IsEnterpriseOnly, 106, false, 0, OpacityType.Transparent, 0, 0, 1, @"Black ED"));
            this.UpdateIngredient(Toners.F1002, new IngredientInfo(IngredientType.OnCoating, 0.995, ColorGroup.Blue, Availability.IsEnterpriseOnly, 107, false, 0, OpacityType.Transparent, 0, 0, 1, @"Blue ED"));
            this.UpdateIngredient(Toners.F355, new IngredientInfo(IngredientType.OnCoating, 1.028, ColorGroup.Red, Availability.IsEnterpriseOnly, 108, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Red (orange)"));
            this.UpdateIngredient(Toners.F350, new IngredientInfo(IngredientType.OnCoating, 1.034, ColorGroup.Violet, Availability.IsEnterpriseOnly, 109, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Violet (red)"));
            this.UpdateIngredient(Toners.F266, new IngredientInfo(IngredientType.OnCoating, 1.009, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 110, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Yellow (green) transp."));
            this.UpdateIngredient(Toners.F600, new IngredientInfo(IngredientType.MixLacquer, 0.992, ColorGroup.NotDefined, Availability.IsEnterpriseOnly, 114, false, 0, OpacityType.Transparent, 0, 0, 0.8, @"Converter"));
            this.UpdateIngredient(Toners.F800C, new IngredientInfo(IngredientType.MetallicMix, 1.041, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 115, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1, @"Metallic fine"));
            this.UpdateIngredient(Toners.F800CC, new IngredientInfo(IngredientType.MetallicMix, 1.039, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 116, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1, @"Metallic coarse"));
            this.UpdateIngredient(Toners.F800DC, new IngredientInfo(IngredientType.MetallicMix, 1.048, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 117, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1.35, @"Metallic sparkle coarse"));
            this.UpdateIngredient(Toners.F800DF, new IngredientInfo(IngredientType.MetallicMix, 1.052, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 118, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1.35, @"Metallic sparkle"));
            this.UpdateIngredient(Toners.F800EC, new IngredientInfo(IngredientType.MetallicMix, 1.047, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 119, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1, @"Metallic extra coarse"));
            this.UpdateIngredient(Toners.F800MS, new IngredientInfo(IngredientType.MetallicMix, 1.047, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 120, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1.6, @"Metallic fine bright"));
            this.UpdateIngredient(Toners.F800YA, new IngredientInfo(IngredientType.MetallicMix, 1.048, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 121, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1.6, @"Yellow (orange) metallic"));
            this.UpdateIngredient(Toners.F558, new IngredientInfo(IngredientType.OnCoating, 1.025, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 122, false, 0, OpacityType.Transparent, 0, 0, 1, @"Yellow (orange)"));
            this.UpdateIngredient(Toners.F666, new IngredientInfo(IngredientType.MixLacquer, 0.996, ColorGroup.NotDefined, Availability.IsEnterpriseOnly, 125, false, 0, OpacityType.Transparent, 0, 0, 0.8, @"Correction binder"));
            this.UpdateIngredient(Toners.F527, new IngredientInfo(IngredientType.OnCoating, 1.024, ColorGroup.Red, Availability.IsEnterpriseOnly, 126, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Red (violet) transp."));
            this.UpdateIngredient(Toners.F700, new IngredientInfo(IngredientType.FlopController, 1.037, ColorGroup.NotDefined, Availability.IsEnterpriseOnly, 127, false, 0, OpacityType.Transparent, 0, 0, 1, @"Flop controller extra strong"));
            this.UpdateIngredient(Toners.F267, new IngredientInfo(IngredientType.OnCoating, 1.017, ColorGroup.Yellow, Availability.IsOnTextIdsOnly, 128, false, 0, OpacityType.Transparent, 0, 0, 1.35, @"Yellow (green) transp."));
            this.UpdateIngredient(Toners.F296, new IngredientInfo(IngredientType.OnCoating, 1.045, ColorGroup.Yellow, Availability.IsEnterpriseOnly, 129, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Yellow (orange)"));
            this.UpdateIngredient(Toners.F332SA, new IngredientInfo(IngredientType.Metallic, 0.998, ColorGroup.Red, Availability.IsOnTextIdsOnly, 130, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Red (orange) pearl"));
            this.UpdateIngredient(Toners.F334RD, new IngredientInfo(IngredientType.Metallic, 1.058, ColorGroup.Yellow, Availability.IsOnTextIdsOnly, 131, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Copper (red) metallic"));
            this.UpdateIngredient(Toners.F334XC, new IngredientInfo(IngredientType.Metallic, 1.038, ColorGroup.Yellow, Availability.IsOnTextIdsOnly, 132, false, 0, OpacityType.Transparent, 0, 0, 2, @"Copper (red) sparkle"));
            this.UpdateIngredient(Toners.F338NM, new IngredientInfo(IngredientType.Metallic, 1.04, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 133, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Medium Sparkling Silver"));
            this.UpdateIngredient(Toners.F339NA, new IngredientInfo(IngredientType.Metallic, 1.06, ColorGroup.Blue, Availability.IsEnterpriseOnly, 134, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Lilac to Blue"));
            this.UpdateIngredient(Toners.F339NB, new IngredientInfo(IngredientType.Metallic, 1.045, ColorGroup.Red, Availability.IsOnTextIdsOnly, 135, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Red to Green"));
            this.UpdateIngredient(Toners.F339NC, new IngredientInfo(IngredientType.Metallic, 1.059, ColorGroup.Green, Availability.IsEnterpriseOnly, 136, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Green to Orange"));
            this.UpdateIngredient(Toners.F339ND, new IngredientInfo(IngredientType.Metallic, 1.058, ColorGroup.Violet, Availability.IsEnterpriseOnly, 137, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Lilac Sparkle"));
            this.UpdateIngredient(Toners.F339NE, new IngredientInfo(IngredientType.Metallic, 1.059, ColorGroup.Green, Availability.IsEnterpriseOnly, 138, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Green Sparkle"));
            this.UpdateIngredient(Toners.F339NF, new IngredientInfo(IngredientType.Metallic, 1.059, ColorGroup.Red, Availability.IsOnTextIdsOnly, 139, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Red Sparkle"));
            this.UpdateIngredient(Toners.F339NG, new IngredientInfo(IngredientType.Metallic, 1.047, ColorGroup.CyanGreenish, Availability.IsEnterpriseOnly, 140, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Turquoise to Gold"));
            this.UpdateIngredient(Toners.F338NA, new IngredientInfo(IngredientType.MetallicMix, 1.022, ColorGroup.Neutral, Availability.IsOnTextIdsOnly, 141, false, 0, OpacityType.SemiTransparent, 0, 4, 3000, @"SEC Blue Metallic"));
            this.UpdateIngredient(Toners.F338NB, new IngredientInfo(IngredientType.MetallicMix, 1.063, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 142, false, 0, OpacityType.SemiTransparent, 0, 4, 3000, @"SEC Orange (red) Metallic"));
            this.UpdateIngredient(Toners.F338NC, new IngredientInfo(IngredientType.Metallic, 1.052, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 143, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Coarse Sparkling Silver"));
            this.UpdateIngredient(Toners.F338NF, new IngredientInfo(IngredientType.Metallic, 1.046, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 144, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Fine Sparkling Silver"));
            this.UpdateIngredient(Toners.F339NH, new IngredientInfo(IngredientType.Metallic, 1.051, (ColorGroup)int.MaxValue, Availability.IsEnterpriseOnly, 145, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Blue (green) Sparkle"));
            this.UpdateIngredient(Toners.F339NJ, new IngredientInfo(IngredientType.Metallic, 1.051, ColorGroup.Blue, Availability.IsEnterpriseOnly, 146, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Gold to Blue"));
            this.UpdateIngredient(Toners.F338NS, new IngredientInfo(IngredientType.Metallic, 1.024, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 147, false, 0, OpacityType.Transparent, 0, 0, 3000, @"SEC Sparkle Silver Rainbow"));
            this.UpdateIngredient(Toners.LP_ADD, new IngredientInfo(IngredientType.MixLacquer, 0.993, ColorGroup.NotDefined, Availability.IsEnterpriseOnly, 149, false, 0, 3, 0, 0, 0.8, @"Additive LP"));
            this.UpdateIngredient(Toners.F338ND, new IngredientInfo(IngredientType.MetallicMix, 1.022, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 602, false, 0, OpacityType.SemiTransparent, 0, 4, 3000, @"SEC Blue Metallic"));
            this.UpdateIngredient(Toners.F247, new IngredientInfo(IngredientType.OnCoating, 1.011, ColorGroup.DarkBlueBlack, Availability.IsDirectOrderOnly, 1026, false, 0, OpacityType.Transparent, 0, 0, 1, @"Deep black"));
            this.UpdateIngredient(Toners.F334RE, new IngredientInfo(IngredientType.Metallic, 1.057, ColorGroup.Green, Availability.IsEnterpriseOnly, 1333, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"Green (blue) pearl"));
            this.UpdateIngredient(Toners.F800NE, new IngredientInfo(IngredientType.MetallicMix, 1.03, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 1553, false, 0, OpacityType.SemiTransparent, 0, 0.667, 3000, @"SEC Fine Metallic"));
            this.UpdateIngredient(Toners.F336RT, new IngredientInfo(IngredientType.OnCoating, 1.032, ColorGroup.Red, Availability.IsEnterpriseOnly, 5715, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"SEC UF Red to Violet"));
            this.UpdateIngredient(Toners.F336VT, new IngredientInfo(IngredientType.OnCoating, 1.042, ColorGroup.VioletDark, Availability.IsEnterpriseOnly, 5716, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"SEC UF Violet to Red"));
            this.UpdateIngredient(Toners.F336RA, new IngredientInfo(IngredientType.MetallicMix, 1.082, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 5717, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1.6, @"SEC Red Aluminum"));
            this.UpdateIngredient(Toners.F336BO, new IngredientInfo(IngredientType.MetallicMix, 1.099, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 5718, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1.6, @"SEC Brilliant Orange"));
            this.UpdateIngredient(Toners.F336OA, new IngredientInfo(IngredientType.MetallicMix, 1.059, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 5719, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1.6, @"SEC Orange Aluminum"));
            this.UpdateIngredient(Toners.F3360, new IngredientInfo(IngredientType.MixLacquer, 1.009, ColorGroup.NotDefined, Availability.IsEnterpriseOnly, 5720, false, 0, OpacityType.Transparent, 0, 0, 1, @"Midc Color Enhancer"));
            this.UpdateIngredient(Toners.F336BR, new IngredientInfo(IngredientType.MetallicMix, 0.991, ColorGroup.Neutral, Availability.IsEnterpriseOnly, 13818, false, 0, OpacityType.SemiTransparent, 0, 0.667, 1.6, @"SEC Brilliant Red"));
            this.UpdateIngredient(Toners.F336VX, new IngredientInfo(IngredientType.OnCoating, 1.042, ColorGroup.VioletDark, Availability.IsEnterpriseOnly, 13821, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"SEC Violet to Red XF transp."));
            this.UpdateIngredient(Toners.F535, new IngredientInfo(IngredientType.OnCoating, 1.013, ColorGroup.Blue, Availability.IsEnterpriseOnly, 32814, false, 0, OpacityType.Transparent, 0, 0, 1, @"Blue (violet)"));
            this.UpdateIngredient(Toners.F336VU, new IngredientInfo(IngredientType.OnCoating, 1.042, ColorGroup.VioletDark, Availability.IsEnterpriseOnly, 40668, false, 0, OpacityType.Transparent, 0, 0, 1.6, @"SEC Violet to Red Ultra Fine"));
        }

        /// <summary>
        /// Initializes library specific subsets.
        /// </summary>
        protected override void InitializeSubsets()
        {
            // Virtual collection of ingredient idss that constitute "Autowave 2.0 Candy BC" membership.
            base.DefineSubset("AW20 Candy BC", new[]
                                                        {
                "334RE", "336RT", "336VT", "336RA", "336BO", "336OA", "336BR", "527", "558", 
                "800YA", "800MS", "800EC", "800DF", "800DC", "800CC", "800C", "600", "266", 
                "350", "355", "974", "245", "332XB", "334PR", "334XR", "332XS", "332XG", "954", 
                "537", "332YA", "332GB", "334ZA", "599", "334WB", "334WA", "334RB", "334RA", 
                "334GB", "334GA", "332RA", "332VA", "332GA", "332BA", "333PR", "333PG", "333PB", 
                "333P", "400", "744", "732", "577", "101", "00", "568", "360", "952", "335", "579",
                "361", "971", "980", "575", "534", "342", "700", "296"
                }, PhysicalModel.TripleKM, @"400", null);

            // Virtual collection of ingredient idss that constitute "Autowave 2.0 STD 245 SSM" membership.
            base.DefineSubset("AW20 STD 245 SSM", new[]
                                                        {
                    "334RE", "527", "666", "558", "800YA", "800MS", "800EC", "800DF", "800DC", "800CC", "800C", 
                    "600", "266", "350", "355", "974", "245", "332XB", "334PR", "334XR", "332XS", 
                    "332XG", "954", "537", "332YA", "332GB", "334ZA", "599", "334WB", "334WA", 
                    "334RB", "334RA", "334GB", "334GA", "332RA", "332VA", "332GA", "332BA", 
                    "333PR", "333PG", "333PB", "333P", "400", "744", "732", "577", "101", "00", 
                    "568", "360", "952", "335", "579", "361", "971", "980", "575", "534", 
                    "342", "700", "296"
                }, PhysicalModel.TripleKM, "400", "00");

            // Virtual collection of ingredient idss that constitute "Autowave 2.0 STD SSM" membership.
            base.DefineSubset("AW20 STD SSM", new[]
                                                        {
                    "334RE", "527", "666", "558", "800YA", "800MS", "800EC", "800DF", "800DC", "800CC", "800C", 
                    "600", "266", "350", "355", "974", "332XB", "334PR", "334XR", "332XS", 
                    "332XG", "954", "537", "332YA", "332GB", "334ZA", "599", "334WB", "334WA", 
                    "334RB", "334RA", "334GB", "334GA", "332RA", "332VA", "332GA", "332BA", 
                    "333PR", "333PG", "333PB", "333P", "400", "744", "732", "577", "101", "00", 
                    "568", "360", "952", "335", "579", "361", "971", "980", "575", "534", 
                    "342", "700", "296"
                }, PhysicalModel.TripleKM, "400", "00");

            // Virtual collection of ingredient idss that constitute "Autowave 2.0 SSM PRO" membership.
            base.DefineSubset("AW20 SSM PRO", new[]
                                                {
                    "334RE", "535", "527", "666", "558", "800YA", "800MS", "800EC", "800DF", "800DC", "800CC", "800C", 
                    "600", "266", "350", "355", "974", "245", "332XB", "334PR", "334XR", "332XS", 
                    "332XG", "954", "537", "332YA", "332GB", "334ZA", "599", "334WB", "334WA", 
                    "334RB", "334RA", "334GB", "334GA", "332RA", "332VA", "332GA", "332BA", 
                    "333PR", "333PG", "333PB", "333P", "400", "744", "732", "577", "101", "00", 
                    "568", "360", "952", "335", "579", "361", "971", "980", "575", "342", 
                    "700", "296"
                }, PhysicalModel.TripleKM, "400", "00");

            // Virtual collection of ingredient idss that constitute the "NS toners" membership.
            base.DefineSubset("NS toners", new[]
                                                {
                    "334RE", "800NE", "336RT", "336VT", "336RA", "336BO", "336OA", "336BR", "527", "666", "558", 
                    "800YA", "800MS", "800EC", "800DF", "800DC", "800CC", "800C", "600", "266", "350", "355", 
                    "338SA", "337RB", "337BA", "337BB", "337GA", "337YA", "337WA", "337RA", "974", "245", 
                    "332XB", "334PR", "334XR", "332XS", "332XG", "954", "537", "332YA", "332GB", "334ZA", 
                    "599", "334WB", "334WA", "334RB", "334RA", "334GB", "334GA", "332RA", "332VA", "332GA", 
                    "332BA", "333PR", "333PG", "333PB", "333P", "400", "744", "732", "577", "101", "00", 
                    "568", "360", "952", "335", "579", "361", "971", "980", "575", "534", "342", "700", "296", 
                    "338NM", "339NA", "339NC", "339ND", "339NE", "339NG", "338NB", "338NF", "339NH", "339NJ", "338ND"
                }, PhysicalModel.TripleKM, "400", "00");

            // Virtual collection of ingredient idss that constitute "Autowave 2.0 Candy" membership.
            base.DefineSubset("AW20 Candy", new[]
                                                        {
                "336RT", "336VT", "3360", "336VX", "527", "800C", "600", "266", "350", "355", "954", 
                "537", "599", "400", "732", "577", "101", "568", "579", "971", "980", "575", 
                "534", "342", "700", "296"
                }, PhysicalModel.TripleKM, "400", null);


            // Virtual collection of ingredient idss that constitute "Autowave 2.0 PRO" membership.

            base.DefineSubset("AW20 PRO", new[]
                                                        {
                "535", "527", "558", "350", "355", "245", "254", "954", "537", "098", "400", "744", "732", "577", "00", "568", "360", "335", "361", "971", "980", "575", "342", "296"
                }, PhysicalModel.SingleKM, "744", "098");

            // Virtual collection of ingredient idss that constitute "Autowave 2.0 STD 245" membership.
            base.DefineSubset("AW20 STD 245", new[]
                                                        {
                "527", "558", "350", "355", "245", "254", "954", "537", "098", "400", "744", "732", "577", "00", "568", "360", "335", "361", "971", "980", "575", "534", "342", "296"
                },
                PhysicalModel.SingleKM, "744", "098");

            // Virtual collection of ingredient idss that constitute "Autowave 2.0 STD" membership.
            base.DefineSubset("AW20 STD", new[]
                                                        {
                "527", "558", "350", "355", "254", "954", "537", "098", "400", "744", "732", "577", "00", "568", "360", "335", "361", "971", "980", "575", "534", "342", "296"
                },
                PhysicalModel.SingleKM, "744", "098");
        }

        #endregion Methods

        #region Toners

        internal static class Toners
        {
            #region Constants
            internal const string F00 = "00";
            internal const string F098 = "098";
            internal const string F1001 = "1001";
            internal const string F1002 = "1002";
            internal const string F101 = "101";
            internal const string F245 = "245";
            internal const string F247 = "247";
            internal const string F254 = "254";
            internal const string F266 = "266";
            internal const string F267 = "267";
            internal const string F296 = "296";
            internal const string F332BA = "332BA";
            internal const string F332GA = "332GA";
            internal const string F332GB = "332GB";
            internal const string F332RA = "332RA";
            internal const string F332SA = "332SA";
            internal const string F332VA = "332VA";
            internal const string F332XB = "332XB";
            internal const string F332XG = "332XG";
            internal const string F332XS = "332XS";
            internal const string F332YA = "332YA";
            internal const string F333P = "333P";
            internal const string F333PB = "333PB";
            internal const string F333PG = "333PG";
            internal const string F333PR = "333PR";
            internal const string F334GA = "334GA";
            internal const string F334GB = "334GB";
            internal const string F334PR = "334PR";
            internal const string F334RA = "334RA";
            internal const string F334RB = "334RB";
            internal const string F334RC = "334RC";
            internal const string F334RD = "334RD";
            internal const string F334RE = "334RE";
            internal const string F334WA = "334WA";
            internal const string F334WB = "334WB";
            internal const string F334XC = "334XC";
            internal const string F334XR = "334XR";
            internal const string F334ZA = "334ZA";
            internal const string F335 = "335";
            internal const string F3360 = "3360";
            internal const string F336BO = "336BO";
            internal const string F336BR = "336BR";
            internal const string F336OA = "336OA";
            internal const string F336RA = "336RA";
            internal const string F336RT = "336RT";
            internal const string F336VT = "336VT";
            internal const string F336VU = "336VU";
            internal const string F336VX = "336VX";
            internal const string F337BA = "337BA";
            internal const string F337BB = "337BB";
            internal const string F337GA = "337GA";
            internal const string F337RA = "337RA";
            internal const string F337RB = "337RB";
            internal const string F337WA = "337WA";
            internal const string F337YA = "337YA";
            internal const string F338NA = "338NA";
            internal const string F338NB = "338NB";
            internal const string F338NC = "338NC";
            internal const string F338ND = "338ND";
            internal const string F338NF = "338NF";
            internal const string F338NM = "338NM";
            internal const string F338NS = "338NS";
            internal const string F338NY = "338NY";
            internal const string F338SA = "338SA";
            internal const string F339NA = "339NA";
            internal const string F339NB = "339NB";
            internal const string F339NC = "339NC";
            internal const string F339ND = "339ND";
            internal const string F339NE = "339NE";
            internal const string F339NF = "339NF";
            internal const string F339NG = "339NG";
            internal const string F339NH = "339NH";
            internal const string F339NJ = "339NJ";
            internal const string F339NL = "339NL";
            internal const string F342 = "342";
            internal const string F350 = "350";
            internal const string F355 = "355";
            internal const string F360 = "360";
            internal const string F361 = "361";
            internal const string F400 = "400";
            internal const string F527 = "527";
            internal const string F534 = "534";
            internal const string F535 = "535";
            internal const string F537 = "537";
            internal const string F558 = "558";
            internal const string F568 = "568";
            internal const string F575 = "575";
            internal const string F577 = "577";
            internal const string F579 = "579";
            internal const string F599 = "599";
            internal const string F600 = "600";
            internal const string F666 = "666";
            internal const string F700 = "700";
            internal const string F732 = "732";
            internal const string F744 = "744";
            internal const string F800C = "800C";
            internal const string F800CC = "800CC";
            internal const string F800DC = "800DC";
            internal const string F800DF = "800DF";
            internal const string F800EC = "800EC";
            internal const string F800MS = "800MS";
            internal const string F800NE = "800NE";
            internal const string F800YA = "800YA";
            internal const string F952 = "952";
            internal const string F954 = "954";
            internal const string F971 = "971";
            internal const string F974 = "974";
            internal const string F980 = "980";
            internal const string IN7BA = "IN7BA";
            internal const string IN7BB = "IN7BB";
            internal const string IN7GA = "IN7GA";
            internal const string IN7RA = "IN7RA";
            internal const string IN7RB = "IN7RB";
            internal const string IN7WA = "IN7WA";
            internal const string IN7YA = "IN7YA";
            internal const string IN8NC = "IN8NC";
            internal const string IN8NF = "IN8NF";
            internal const string IN8NS = "IN8NS";
            internal const string IN9NA = "IN9NA";
            internal const string IN9NC = "IN9NC";
            internal const string IN9ND = "IN9ND";
            internal const string IN9NE = "IN9NE";
            internal const string IN9NG = "IN9NG";
            internal const string IN9NH = "IN9NH";
            internal const string IN9NJ = "IN9NJ";
            internal const string IN9NL = "IN9NL";
            internal const string LP_ADD = "LP-ADD";
            internal const string RM001 = "RM001";
            internal const string RM002 = "RM002";
            internal const string RM003 = "RM003";
            internal const string RM004 = "RM004";
            internal const string RM005 = "RM005";
            internal const string RM006 = "RM006";
            internal const string RM007 = "RM007";
            internal const string RM008 = "RM008";
            internal const string RM009 = "RM009";
            #endregion Constants
        }
        #endregion Toners

        #region Fields

        #region Product Stream Initialization
        /// <summary>
        /// The product stream loaded from the assembly resource.
        /// </summary>
        private static readonly byte[] ProductStream;

        static AutowaveMM20Family()
        {
            const string ProductResourceName = "1054.product";
            using (var productStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ProductResourceName))
            {
                if (productStream == null)
                {
                    throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", ProductResourceName), false);
                }

                ProductStream = new byte[productStream.Length];
                productStream.Read(ProductStream, 0, ProductStream.Length);

                // The contents following the 8-byte header are moved to position 2.
                Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
            }
        }
        #endregion Product Stream Initialization

        #endregion Fields
    }

    #endregion AutowaveMM20Family
}
