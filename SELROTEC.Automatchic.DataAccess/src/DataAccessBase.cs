/*
 * Sets up the shared SQL Server access for the data layer: one static connection, prepared
 * stored-procedure commands for products, colorants, imitations, panels, carmakes and bank
 * searches, and insert scripts for measured, formula and imitation data. Initialize stores the
 * connection string in static state and asks ReInitialize whether that string differs from the
 * cached connection's string or setup never finished. Only then does it clear ProductCache, drop
 * the cached connection, rebuild every command on a new one and let InitializeOwnBankScripts fill
 * the scripts. The connection and its string are static and shared by all instances, while
 * commands, scripts, cache and the initialized flag belong to each instance. The insert scripts
 * chain through returned identities: a measurement comes before its panels and reflections, a
 * reflection before its Lab and reflection values, a panel before its imitation, and a formula and
 * an imitation before the layer that links them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.DataAccess
{
    /// <summary>
    /// Serves as a base for data access classes: every command and script is protected and stays
    /// null until Initialize has run on that instance, so a derived class must call Initialize
    /// before touching any of them. The class only constructs the shared connection and never opens
    /// it, while SqlClient executes a command only on an open connection.
    /// </summary>
    public class DataAccessBase
    {
        #region Fields

        /// <summary>
        /// Static, so one SqlConnection object is shared by every instance and created lazily by
        /// the Connection getter. Initialize sets it to null during a rebuild so the next getter
        /// call builds a new one from the current ConnectionString. Each command keeps a reference
        /// to the connection it was created on, so commands built before a reset, including those
        /// of other instances, stay bound to the earlier object.
        /// </summary>
        private static SqlConnection _connection;
        /// <summary>
        /// Per instance: true only after Initialize has finished setting up every command and every
        /// script. A rebuild clears it first, so if any step throws, it stays false and the next
        /// Initialize call rebuilds even when the connection string is unchanged.
        /// </summary>
        private bool _initialized;

        #endregion

        #region Command cache

        /// <summary>
        /// Product cache.
        /// </summary>
        protected Dictionary<int, Product> ProductCache;
        
        /// <summary>
        /// Command object to get subsets.
        /// </summary>
        protected SqlCommand CmdGetSubset;

        /// <summary>
        /// Command object for retrieving a product.
        /// </summary>
        protected SqlCommand CmdGetProduct;

        /// <summary>
        /// Command object for getting the colorant numbers of a product.
        /// </summary>
        protected SqlCommand CmdGetProductColorantNumbers;

        /// <summary>
        /// Command object for retrieving a products saunderson statistics in the form of weights.
        /// </summary>
        protected SqlCommand CmdGetProductSaunderson;

        /// <summary>
        /// Command object for retrieving product specific global colorant parameters.
        /// </summary>
        protected SqlCommand CmdGetProductParameters;

        /// <summary>
        /// Command object for retrieving product specific colorant parameters.
        /// </summary>
        protected SqlCommand CmdGetProductColorants;

        /// <summary>
        /// Command object for retrieving the KS influences of colorants.
        /// </summary>
        protected SqlCommand CmdGetKsInfluences;

        /// <summary>
        /// Command object for retrieving complementary colorants for a set of colorants in a product.
        /// </summary>
        protected SqlCommand CmdComplementaryToners;

        /// <summary>
        /// Command object for retrieving combining colorants for a set of colorants in a product.
        /// </summary>
        protected SqlCommand CmdCombinedToners;
        
        /// <summary>
        /// Command object to get product names.
        /// </summary>
        protected SqlCommand CmdGetProductNames;

        /// <summary>
        /// Command object to get imitations.
        /// </summary>
        protected SqlCommand CmdGetImitations;
        
        /// <summary>
        /// Command object to get panels.
        /// </summary>
        protected SqlCommand CmdGetPanels;
        
        /// <summary>
        /// Command object to search on bank.
        /// </summary>
        protected SqlCommand CmdBankFormulaSearch;
        
        /// <summary>
        /// Command object to search on solid bank.
        /// </summary>
        protected SqlCommand CmdBankSearchSolid;
        
        /// <summary>
        /// Command object to search on effect bank.
        /// </summary>
        protected SqlCommand CmdBankSearchEffect;

        /// <summary>
        /// Command object to search on own solid bank.
        /// </summary>
        protected SqlCommand CmdBankSearchOwnBankSolid;
        
        /// <summary>
        /// Command object to search on own effect bank.
        /// </summary>
        protected SqlCommand CmdBankSearchOwnBankEffect;

        /// <summary>
        /// Command object to search on the solid bank using the smart search.
        /// </summary>
        protected SqlCommand CmdBankSearchSolidSmartSearch;

        /// <summary>
        /// Command object to search on the effect bank using the smart search.
        /// </summary>
        protected SqlCommand CmdBankSearchEffectSmartSearch;

        /// <summary>
        /// Command object to search on the own solid bank using the smart search.
        /// </summary>
        protected SqlCommand CmdBankSearchOwnBankSolidSmartSearch;

        /// <summary>
        /// Command object to search on the own effect bank using the smart search.
        /// </summary>
        protected SqlCommand CmdBankSearchOwnBankEffectSmartSearch;

        /// <summary>
        /// Command object to load carmake information.
        /// </summary>
        protected SqlCommand CmdGetCarmakeInformation;

        /// <summary>
        /// Command object to load akzocodes linked to a carmake.
        /// </summary>
        protected SqlCommand CmdGetCarmakeFenbelixCodes;

        /// <summary>
        /// Command object to load colorcodes linked to a carmake.
        /// </summary>
        protected SqlCommand CmdGetCarmakeColorCodes;

        #endregion

        #region SQL Scripts

        /// <summary>
        /// SQL script for inserting measurements.
        /// </summary>
        protected string InsertMeasurement;
        
        /// <summary>
        /// SQL script for inserting formulas.
        /// </summary>
        protected string InsertFormula;

        /// <summary>
        /// SQL script for inserting formula colorants.
        /// </summary>
        protected string InsertFormulaColorant;
        
        /// <summary>
        /// SQL script for inserting imitations.
        /// </summary>
        protected string InsertImitation;

        /// <summary>
        /// SQL script for inserting lab values for a reflection.
        /// </summary>
        protected string InsertLab;

        /// <summary>
        /// SQL script for inserting layers.
        /// </summary>
        protected string InsertLayer;

        /// <summary>
        /// SQL script for inserting panels.
        /// </summary>
        protected string InsertPanel;

        /// <summary>
        /// SQL script for inserting reflections.
        /// </summary> 
        protected string InsertReflection;

        /// <summary>
        /// SQL script for inserting reflection values.
        /// </summary>
        protected string InsertReflectionValue;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the connection string.
        /// </summary>
        public static string ConnectionString { get; private set; }

        /// <summary>
        /// Gets connection to the database.
        /// </summary>
        public static SqlConnection Connection
        {
            // Creates the shared connection on first access from whatever ConnectionString holds
            // at that moment. The object is only constructed here, so opening it is left to the
            // code that executes the commands.
            get
            {
                // Null and empty both count as unset. The check runs on every access, even when a
                // connection is already cached, so once Initialize has stored a null or empty
                // string, every later access throws.
                if (string.IsNullOrEmpty(ConnectionString))
                {
                    // Initialize reaches this through ReInitialize: a null or empty argument is
                    // stored first and then throws here, before the cache, the connection or any
                    // command is touched.
                    throw new ConfigurationErrorsException("The connection string was not set.");
                }
                
                // The connection is created only when none is cached; later calls return the same
                // object even after ConnectionString has changed. That stale object is what lets
                // ReInitialize notice a new string by comparing the two.
                return _connection ?? (_connection = new SqlConnection(ConnectionString));
            }
        }

        #endregion

        #region Mehotds
        
        /// <summary>
        /// Checks if the DataAccess needs to be re-initalized.
        /// </summary>
        /// <returns>True if the connection string has changed, false otherwise.</returns>
        private bool ReInitialize()
        {
            // Compares the newly stored static string with the string the cached connection was
            // built from, ignoring case. Example: connection built from "Server=A";
            // Initialize("server=a") finds them equal, so only a false _initialized forces a
            // rebuild, while Initialize("Server=B") finds them different and rebuilds. If no
            // connection is cached yet, reading Connection builds one from the new string, the two
            // match, and the result rests on _initialized alone.
            return !string.Equals(ConnectionString, Connection.ConnectionString, StringComparison.OrdinalIgnoreCase) || !_initialized;
        }

        /// <summary>
        /// Initializes the data Access using the passed connection string.
        /// Also sets up the SQL commands.
        /// </summary>
        /// <param name="connectionString">Connection string to database.</param>
        public void Initialize(string connectionString)
        {
            // Set the connection string.
            ConnectionString = connectionString;

            // Check if re-initialization is required.
            if (ReInitialize() == false)
            {
                // Same string and a finished setup: the connection, cache and commands are kept,
                // so repeated calls with an unchanged string cost only one string comparison.
                // ConnectionString has already been overwritten by now, which matters only when
                // the old and new strings differ in case.
                return;
            }

            // Reset the initialized flag.
            _initialized = false;

            // Clear the cache.
            ProductCache.Clear();

            // Reset connection.
            _connection = null;

            // --------------------------------
            // Setup SqlCommand object for retrieving panels.
            // --------------------------------
            CmdGetPanels = Connection.CreateCommand();
            // Zero means no time limit: SqlClient waits for the procedure as long as it runs.
            // Every command below uses the same setting, so a stalled query blocks its caller
            // indefinitely.
            CmdGetPanels.CommandTimeout = 0;
            // With StoredProcedure, CommandText holds only the procedure name and the parameters
            // are passed by name, so each name added below must match a parameter of that
            // procedure.
            CmdGetPanels.CommandType    = CommandType.StoredProcedure;
            CmdGetPanels.CommandText    = "spGetPanels";
            // Parameters are added with a type but no value; callers set Value before each
            // execution. The parameter objects live on the reused command, so a value stays from
            // the previous call until it is overwritten.
            CmdGetPanels.Parameters.Add("@PanelID", SqlDbType.Int);
            // Bit maps to a .NET bool.
            CmdGetPanels.Parameters.Add("@useown", SqlDbType.Bit);

            
            // --------------------------------
            // Setup SqlCommand object for retrieving imitations.
            // --------------------------------
            CmdGetImitations                = Connection.CreateCommand();
            CmdGetImitations.CommandTimeout = 0;
            CmdGetImitations.CommandType    = CommandType.StoredProcedure;
            CmdGetImitations.CommandText    = "spGetImitationsV4";
            CmdGetImitations.Parameters.Add("@ImitationID", SqlDbType.Int);
            CmdGetImitations.Parameters.Add("@useown", SqlDbType.Bit);
            // CmdGetImitations takes the same two leading parameters as CmdGetPanels plus an Int
            // product family number, so callers fill three values per call.
            CmdGetImitations.Parameters.Add("@ProductNrFamily", SqlDbType.Int);

            
            // --------------------------------
            // Setup SqlCommand object for retrieving product names.
            // --------------------------------
            CmdGetProductNames                = Connection.CreateCommand();
            CmdGetProductNames.CommandTimeout = 0;
            CmdGetProductNames.CommandType    = CommandType.StoredProcedure;
            // No parameters are added: the procedure is called without arguments and nothing has
            // to be set before executing it.
            CmdGetProductNames.CommandText = "spGetProductNames";
            

            // --------------------------------
            // Setup SqlCommand object for combined toners
            // --------------------------------
            CmdCombinedToners                = Connection.CreateCommand();
            CmdCombinedToners.CommandTimeout = 0;
            CmdCombinedToners.CommandType    = CommandType.StoredProcedure;
            CmdCombinedToners.CommandText    = "spGetColorantCombinedColorants";
            // The colorant numbers travel as one Xml parameter rather than one parameter each, so
            // a single call can carry any number of them; the caller builds the XML text. The
            // complementary, KS influence and product colorant commands below use the same
            // pattern.
            CmdCombinedToners.Parameters.Add("@colorantNumbers", SqlDbType.Xml);
            CmdCombinedToners.Parameters.Add("@productNr", SqlDbType.Int);


            // --------------------------------
            // Setup SqlCommand object for complementary toners
            // --------------------------------
            CmdComplementaryToners                = Connection.CreateCommand();
            CmdComplementaryToners.CommandTimeout = 0;
            CmdComplementaryToners.CommandType    = CommandType.StoredProcedure;
            CmdComplementaryToners.CommandText    = "spGetColorantComplementaryColorants";
            CmdComplementaryToners.Parameters.Add("@colorantNumbers", SqlDbType.Xml);
            // Same two parameters, in the same order, as CmdCombinedToners; only the procedure
            // differs, so callers can fill both commands with identical code.
            CmdComplementaryToners.Parameters.Add("@productNr", SqlDbType.Int);


            // --------------------------------
            // Setup SqlCommand object for retrieving Ks influences
            // --------------------------------
            CmdGetKsInfluences = Connection.CreateCommand();
            CmdGetKsInfluences.CommandTimeout = 0;
            CmdGetKsInfluences.CommandType    = CommandType.StoredProcedure;
            CmdGetKsInfluences.CommandText    = "spGetColorantKSInfluences";
            CmdGetKsInfluences.Parameters.Add("@colorantNumbers", SqlDbType.Xml);
            // Again the Xml colorant list first and the product number second, matching the two
            // toner commands above.
            CmdGetKsInfluences.Parameters.Add("@productNr", SqlDbType.Int);


            // --------------------------------
            // Setup SqlCommand object for retrieving product colorants
            // --------------------------------
            CmdGetProductColorants = Connection.CreateCommand();
            CmdGetProductColorants.CommandTimeout = 0;
            CmdGetProductColorants.CommandType = CommandType.StoredProcedure;
            CmdGetProductColorants.CommandText = "spGetProductColorants";
            CmdGetProductColorants.Parameters.Add("@productNr", SqlDbType.Int);
            // Here @productNr is added before @colorantNumbers, the reverse of the three commands
            // above. Binding is by name, so this only matters to callers that address Parameters
            // by index.
            CmdGetProductColorants.Parameters.Add("@colorantNumbers", SqlDbType.Xml);

            
            // --------------------------------
            // Setup SqlCommand object for retrieving product global (days) colorant parameters
            // --------------------------------
            CmdGetProductParameters = Connection.CreateCommand();
            CmdGetProductParameters.CommandTimeout = 0;
            CmdGetProductParameters.CommandType = CommandType.StoredProcedure;
            CmdGetProductParameters.CommandText = "spGetProductParameters";
            // Needs only the product number; the same single Int parameter is used by the
            // Saunderson, product and colorant number commands that follow.
            CmdGetProductParameters.Parameters.Add("@productNr", SqlDbType.Int);

            
            // --------------------------------
            // Setup SqlCommand object for retrieving saunderson statistics of a product
            // --------------------------------
            CmdGetProductSaunderson = Connection.CreateCommand();
            CmdGetProductSaunderson.CommandTimeout = 0;
            CmdGetProductSaunderson.CommandType    = CommandType.StoredProcedure;
            CmdGetProductSaunderson.CommandText    = "spGetProductSaunderson";
            CmdGetProductSaunderson.Parameters.Add("@productNr", SqlDbType.Int);


            // --------------------------------
            // Setup SqlCommand object for retrieving a product from database
            // --------------------------------
            CmdGetProduct                = Connection.CreateCommand();
            CmdGetProduct.CommandTimeout = 0;
            CmdGetProduct.CommandType    = CommandType.StoredProcedure;
            CmdGetProduct.CommandText    = "spGetProduct";
            // A product lookup takes just its number; products stored in ProductCache are keyed by
            // an int, and Initialize clears that cache on every rebuild so entries read from an
            // earlier database are not returned.
            CmdGetProduct.Parameters.Add("@productNr", SqlDbType.Int);


            // --------------------------------
            // Setup SqlCommand object for retrieving colorant numbers of a product
            // --------------------------------
            CmdGetProductColorantNumbers                = Connection.CreateCommand();
            CmdGetProductColorantNumbers.CommandTimeout = 0;
            CmdGetProductColorantNumbers.CommandType    = CommandType.StoredProcedure;
            CmdGetProductColorantNumbers.CommandText    = "spGetProductColorantsNumbers";
            // Returns only the colorant numbers of a product, the kind of list the Xml colorant
            // parameters above are built from.
            CmdGetProductColorantNumbers.Parameters.Add("@productNr", SqlDbType.Int);
            

            // --------------------------------
            // Setup SqlCommand object for retrieving subsets from database
            // --------------------------------
            CmdGetSubset = Connection.CreateCommand();
            CmdGetSubset.CommandTimeout = 0;
            CmdGetSubset.CommandType    = CommandType.StoredProcedure;
            CmdGetSubset.CommandText    = "spGetSubset";
            // This name lacks the leading @ that every other parameter in this class uses; the
            // collection holds it exactly as written, so callers must look it up as "subsetId".
            CmdGetSubset.Parameters.Add("subsetId", SqlDbType.Int);

            // --------------------------------
            // Setup SqlCommand object for search on bank
            // --------------------------------
            CmdBankFormulaSearch                = Connection.CreateCommand();
            CmdBankFormulaSearch.CommandTimeout = 0;
            // CommandText is set before CommandType here, the reverse of the blocks above; nothing
            // is sent until execution, so the order of these property assignments has no effect.
            CmdBankFormulaSearch.CommandText    = "spGetImitationsByFenbelixCode";
            CmdBankFormulaSearch.CommandType    = CommandType.StoredProcedure;
            CmdBankFormulaSearch.Parameters.Add("@ProductNr", SqlDbType.Int);
            // The declared size of 20 limits how many characters of the code are sent to the
            // procedure; @ProductNr is added in the same way as in the carmake commands.
            CmdBankFormulaSearch.Parameters.Add("@FenbelixCode", SqlDbType.NVarChar, 20);

            // --------------------------
            // Setup SqlCommand object for loading carmakes.
            // --------------------------
            CmdGetCarmakeInformation = Connection.CreateCommand();
            // Parameters are added before CommandType and CommandText are set; as with the other
            // blocks, the command is only configured here, so the outcome is the same.
            CmdGetCarmakeInformation.Parameters.Add("@ProductNr", SqlDbType.Int);
            CmdGetCarmakeInformation.CommandTimeout = 0;
            CmdGetCarmakeInformation.CommandType = CommandType.StoredProcedure;
            CmdGetCarmakeInformation.CommandText = "spGetCarmakeInformation";

            // --------------------------
            // Setup SqlCommand object for loading akzocodes linked to carmakes.
            // --------------------------
            CmdGetCarmakeFenbelixCodes = Connection.CreateCommand();
            CmdGetCarmakeFenbelixCodes.Parameters.Add("@ProductNr", SqlDbType.Int);
            // @Carmake is VarChar, unlike the NVarChar carmake filters of the bank searches, so
            // the value is sent as non-Unicode text of at most 20 characters.
            CmdGetCarmakeFenbelixCodes.Parameters.Add("@Carmake", SqlDbType.VarChar, 20);
            CmdGetCarmakeFenbelixCodes.CommandTimeout = 0;
            CmdGetCarmakeFenbelixCodes.CommandType    = CommandType.StoredProcedure;
            CmdGetCarmakeFenbelixCodes.CommandText    = "spGetCarmakeFenbelixCodes";
            
            // --------------------------
            // Setup SqlCommand object for loading colorcodes linked to carmakes.
            // --------------------------
            CmdGetCarmakeColorCodes = Connection.CreateCommand();
            CmdGetCarmakeColorCodes.Parameters.Add("@ProductNr", SqlDbType.Int);
            // Same two parameters as CmdGetCarmakeFenbelixCodes, so callers can pass the same
            // product number and carmake to both.
            CmdGetCarmakeColorCodes.Parameters.Add("@Carmake", SqlDbType.VarChar, 20);
            CmdGetCarmakeColorCodes.CommandTimeout = 0;
            CmdGetCarmakeColorCodes.CommandType    = CommandType.StoredProcedure;
            CmdGetCarmakeColorCodes.CommandText    = "spGetCarmakeColorCodes";

            // --------------------------------
            // Setup SqlCommand object for search on solid bank
            // --------------------------------
            CmdBankSearchSolid                = Connection.CreateCommand();
            CmdBankSearchSolid.CommandTimeout = 0;
            // The solid search takes eleven parameters: the product number, four filters and six
            // Float values, namely dL, da and db followed by L, a and b, all with the suffix 5.
            CmdBankSearchSolid.CommandText    = "spBankSearchSolidUpdate";
            CmdBankSearchSolid.CommandType    = CommandType.StoredProcedure;
            CmdBankSearchSolid.Parameters.Add("@productNr", SqlDbType.Int);
            // The colorant filter and the two code filters are Xml so each can carry a list, while
            // the carmake filter is a single string of up to 50 characters.
            CmdBankSearchSolid.Parameters.Add("@colorantFilter", SqlDbType.Xml);
            CmdBankSearchSolid.Parameters.Add("@carmakeFilter", SqlDbType.NVarChar, 50);
            CmdBankSearchSolid.Parameters.Add("@akzocodeFilter", SqlDbType.Xml);
            CmdBankSearchSolid.Parameters.Add("@colorcodeFilter", SqlDbType.Xml);
            // Float maps to a .NET double. The d-prefixed values come first and the plain L, a, b
            // values after; the order only matters to callers that fill parameters by index.
            CmdBankSearchSolid.Parameters.Add("@dL5", SqlDbType.Float);
            CmdBankSearchSolid.Parameters.Add("@da5", SqlDbType.Float);
            CmdBankSearchSolid.Parameters.Add("@db5", SqlDbType.Float);
            CmdBankSearchSolid.Parameters.Add("@L5", SqlDbType.Float);
            CmdBankSearchSolid.Parameters.Add("@a5", SqlDbType.Float);
            CmdBankSearchSolid.Parameters.Add("@b5", SqlDbType.Float);
  
            // --------------------------------
            // Setup SqlCommand object for search on effect bank
            // --------------------------------
            CmdBankSearchEffect                = Connection.CreateCommand();
            CmdBankSearchEffect.CommandTimeout = 0;
            // The effect search takes twenty-five parameters: the product number, two Int
            // coarseness values, the same four filters as the solid search, and eighteen Float
            // values in three groups with the suffixes 6, 10 and 11.
            CmdBankSearchEffect.CommandText    = "spBankSearchEffectUpdate";
            CmdBankSearchEffect.CommandType    = CommandType.StoredProcedure;
            CmdBankSearchEffect.Parameters.Add("@productNr", SqlDbType.Int);
            // Both coarseness parameters are Int; the second is looked up by its name exactly as
            // written, "@dCoarsness".
            CmdBankSearchEffect.Parameters.Add("@coarseness", SqlDbType.Int);
            CmdBankSearchEffect.Parameters.Add("@dCoarsness", SqlDbType.Int);
            CmdBankSearchEffect.Parameters.Add("@colorantFilter", SqlDbType.Xml);
            CmdBankSearchEffect.Parameters.Add("@carmakeFilter", SqlDbType.NVarChar, 50);
            CmdBankSearchEffect.Parameters.Add("@akzocodeFilter", SqlDbType.Xml);
            CmdBankSearchEffect.Parameters.Add("@colorcodeFilter", SqlDbType.Xml);
            // The differences are grouped by suffix: dL, da and db for 6, then for 10, then for
            // 11.
            CmdBankSearchEffect.Parameters.Add("@dL6", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@da6", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@db6", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@dL10", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@da10", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@db10", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@dL11", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@da11", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@db11", SqlDbType.Float);
            // The plain values are grouped by component instead, all L, then all a, then all b, so
            // anyone filling parameters by index must follow this exact order.
            CmdBankSearchEffect.Parameters.Add("@L6", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@L10", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@L11", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@a6", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@a10", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@a11", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@b6", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@b10", SqlDbType.Float);
            CmdBankSearchEffect.Parameters.Add("@b11", SqlDbType.Float);

            // --------------------------------
            // Setup SqlCommand object for search on solid own bank
            // --------------------------------
            CmdBankSearchOwnBankSolid                = Connection.CreateCommand();
            CmdBankSearchOwnBankSolid.CommandTimeout = 0;
            // Same parameters as CmdBankSearchSolid plus @productNrMother directly after
            // @productNr, so every later parameter sits one position further on than in the solid
            // search.
            CmdBankSearchOwnBankSolid.CommandText    = "spBankSearchSolidOwnUpdate";
            CmdBankSearchOwnBankSolid.CommandType    = CommandType.StoredProcedure;
            CmdBankSearchOwnBankSolid.Parameters.Add("@productNr", SqlDbType.Int);
            // A second Int product number; the solid and effect own-bank searches, smart or not,
            // all add it in this same position.
            CmdBankSearchOwnBankSolid.Parameters.Add("@productNrMother", SqlDbType.Int);
            CmdBankSearchOwnBankSolid.Parameters.Add("@colorantFilter", SqlDbType.Xml);
            CmdBankSearchOwnBankSolid.Parameters.Add("@carmakeFilter", SqlDbType.NVarChar, 50);
            CmdBankSearchOwnBankSolid.Parameters.Add("@akzocodeFilter", SqlDbType.Xml);
            CmdBankSearchOwnBankSolid.Parameters.Add("@colorcodeFilter", SqlDbType.Xml);
            CmdBankSearchOwnBankSolid.Parameters.Add("@dL5", SqlDbType.Float);
            CmdBankSearchOwnBankSolid.Parameters.Add("@da5", SqlDbType.Float);
            CmdBankSearchOwnBankSolid.Parameters.Add("@db5", SqlDbType.Float);
            CmdBankSearchOwnBankSolid.Parameters.Add("@L5", SqlDbType.Float);
            CmdBankSearchOwnBankSolid.Parameters.Add("@a5", SqlDbType.Float);
            CmdBankSearchOwnBankSolid.Parameters.Add("@b5", SqlDbType.Float);

            // --------------------------------
            // Setup SqlCommand object for search on effect own bank
            // --------------------------------
            CmdBankSearchOwnBankEffect                = Connection.CreateCommand();
            CmdBankSearchOwnBankEffect.CommandTimeout = 0;
            // Same parameters as CmdBankSearchEffect plus @productNrMother after @productNr,
            // giving twenty-six in all and shifting every later index by one.
            CmdBankSearchOwnBankEffect.CommandText    = "spBankSearchEffectOwnUpdate";
            CmdBankSearchOwnBankEffect.CommandType    = CommandType.StoredProcedure;
            CmdBankSearchOwnBankEffect.Parameters.Add("@productNr", SqlDbType.Int);
            CmdBankSearchOwnBankEffect.Parameters.Add("@productNrMother", SqlDbType.Int);
            CmdBankSearchOwnBankEffect.Parameters.Add("@coarseness", SqlDbType.Int);
            // The coarseness pair keeps its names and Int type, so code that fills the effect
            // search by name works here unchanged.
            CmdBankSearchOwnBankEffect.Parameters.Add("@dCoarsness", SqlDbType.Int);
            CmdBankSearchOwnBankEffect.Parameters.Add("@colorantFilter", SqlDbType.Xml);
            CmdBankSearchOwnBankEffect.Parameters.Add("@carmakeFilter", SqlDbType.NVarChar, 50);
            CmdBankSearchOwnBankEffect.Parameters.Add("@akzocodeFilter", SqlDbType.Xml);
            CmdBankSearchOwnBankEffect.Parameters.Add("@colorcodeFilter", SqlDbType.Xml);
            CmdBankSearchOwnBankEffect.Parameters.Add("@dL6", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@da6", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@db6", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@dL10", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@da10", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@db10", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@dL11", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@da11", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@db11", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@L6", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@L10", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@L11", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@a6", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@a10", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@a11", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@b6", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@b10", SqlDbType.Float);
            CmdBankSearchOwnBankEffect.Parameters.Add("@b11", SqlDbType.Float);

            // --------------------------------
            // Setup SqlCommand object for search on solid bank using smart search
            // --------------------------------
            CmdBankSearchSolidSmartSearch                = Connection.CreateCommand();
            CmdBankSearchSolidSmartSearch.CommandTimeout = 0;
            // Unlike CmdBankSearchSolid, the smart search has only three filters: the code list
            // filter is dropped and @colorcodeFilter becomes a single NVarChar of up to 50
            // characters instead of XML.
            CmdBankSearchSolidSmartSearch.CommandText    = "spBankSearchSolidSmartSearchV2";
            CmdBankSearchSolidSmartSearch.CommandType    = CommandType.StoredProcedure;
            CmdBankSearchSolidSmartSearch.Parameters.Add("@productNr", SqlDbType.Int);
            CmdBankSearchSolidSmartSearch.Parameters.Add("@colorantFilter", SqlDbType.Xml);
            CmdBankSearchSolidSmartSearch.Parameters.Add("@carmakeFilter", SqlDbType.NVarChar, 50);
            // One color code string is passed here rather than an XML list, so callers of both
            // solid searches must build this value differently.
            CmdBankSearchSolidSmartSearch.Parameters.Add("@colorcodeFilter", SqlDbType.NVarChar, 50);
            // The six Float values keep the same names, types and order as in the non-smart solid
            // search.
            CmdBankSearchSolidSmartSearch.Parameters.Add("@dL5", SqlDbType.Float);
            CmdBankSearchSolidSmartSearch.Parameters.Add("@da5", SqlDbType.Float);
            CmdBankSearchSolidSmartSearch.Parameters.Add("@db5", SqlDbType.Float);
            CmdBankSearchSolidSmartSearch.Parameters.Add("@L5", SqlDbType.Float);
            CmdBankSearchSolidSmartSearch.Parameters.Add("@a5", SqlDbType.Float);
            CmdBankSearchSolidSmartSearch.Parameters.Add("@b5", SqlDbType.Float);
  
            // --------------------------------
            // Setup SqlCommand object for search on effect bank using smart search
            // --------------------------------
            CmdBankSearchEffectSmartSearch = Connection.CreateCommand();
            CmdBankSearchEffectSmartSearch.CommandTimeout = 0;
            // The effect smart search mirrors CmdBankSearchEffect with the same filter changes as
            // the solid smart search, leaving twenty-four parameters.
            CmdBankSearchEffectSmartSearch.CommandText    = "spBankSearchEffectSmartSearchV2";
            CmdBankSearchEffectSmartSearch.CommandType    = CommandType.StoredProcedure;
            CmdBankSearchEffectSmartSearch.Parameters.Add("@productNr", SqlDbType.Int);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@coarseness", SqlDbType.Int);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@dCoarsness", SqlDbType.Int);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@colorantFilter", SqlDbType.Xml);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@carmakeFilter", SqlDbType.NVarChar, 50);
            // As in the solid smart search, a single string of up to 50 characters replaces the
            // XML color code list.
            CmdBankSearchEffectSmartSearch.Parameters.Add("@colorcodeFilter", SqlDbType.NVarChar, 50);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@dL6", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@da6", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@db6", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@dL10", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@da10", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@db10", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@dL11", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@da11", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@db11", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@L6", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@L10", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@L11", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@a6", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@a10", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@a11", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@b6", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@b10", SqlDbType.Float);
            CmdBankSearchEffectSmartSearch.Parameters.Add("@b11", SqlDbType.Float);

            // --------------------------------
            // Setup SqlCommand object for search on solid own bank using smart search
            // --------------------------------
            CmdBankSearchOwnBankSolidSmartSearch                = Connection.CreateCommand();
            CmdBankSearchOwnBankSolidSmartSearch.CommandTimeout = 0;
            // The own-bank smart solid search combines both variations: @productNrMother after the
            // product number and the reduced filter set of the smart search.
            CmdBankSearchOwnBankSolidSmartSearch.CommandText    = "spBankSearchSolidSmartSearchOwnV2";
            CmdBankSearchOwnBankSolidSmartSearch.CommandType    = CommandType.StoredProcedure;
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@productNr", SqlDbType.Int);
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@productNrMother", SqlDbType.Int);
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@colorantFilter", SqlDbType.Xml);
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@carmakeFilter", SqlDbType.NVarChar, 50);
            // The carmake and color code filters share the same NVarChar size of 50 here.
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@colorcodeFilter", SqlDbType.NVarChar, 50);
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@dL5", SqlDbType.Float);
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@da5", SqlDbType.Float);
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@db5", SqlDbType.Float);
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@L5", SqlDbType.Float);
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@a5", SqlDbType.Float);
            CmdBankSearchOwnBankSolidSmartSearch.Parameters.Add("@b5", SqlDbType.Float);

            // --------------------------------
            // Setup SqlCommand object for search on effect own bank using smart search
            // --------------------------------
            CmdBankSearchOwnBankEffectSmartSearch = Connection.CreateCommand();
            CmdBankSearchOwnBankEffectSmartSearch.CommandTimeout = 0;
            // The own-bank smart effect search likewise adds @productNrMother and uses the smart
            // filter set, giving twenty-five parameters.
            CmdBankSearchOwnBankEffectSmartSearch.CommandText    = "spBankSearchEffectSmartSearchOwnV2";
            CmdBankSearchOwnBankEffectSmartSearch.CommandType    = CommandType.StoredProcedure;
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@productNr", SqlDbType.Int);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@productNrMother", SqlDbType.Int);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@coarseness", SqlDbType.Int);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@dCoarsness", SqlDbType.Int);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@colorantFilter", SqlDbType.Xml);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@carmakeFilter", SqlDbType.NVarChar, 50);
            // The plain-string color code filter follows the carmake filter, as in the other smart
            // searches.
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@colorcodeFilter", SqlDbType.NVarChar, 50);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@dL6", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@da6", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@db6", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@dL10", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@da10", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@db10", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@dL11", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@da11", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@db11", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@L6", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@L10", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@L11", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@a6", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@a10", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@a11", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@b6", SqlDbType.Float);
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@b10", SqlDbType.Float);
            // The last parameter added is @b11, the final entry of the component-grouped block, as
            // in every effect search.
            CmdBankSearchOwnBankEffectSmartSearch.Parameters.Add("@b11", SqlDbType.Float);
 
            // Setup SQL Scripts
            InitializeOwnBankScripts();
            
            // Set the initialized flag.
            _initialized = true;
        }

        private void InitializeOwnBankScripts()
        {
            // --------------------------------
            // Setup SQL script for inserting measurements.
            // --------------------------------
            InsertMeasurement = "INSERT INTO [Measurement]" +
                                "           ([ModelTypeID]" +
                                "           ,[MeasureDate]" +
                                "           ,[Firmwareversion]" +
                                "           ,[DeviceType]" +
                                "           ,[LastCalibrated]" +
                                "           ,[InstrumentSerialNr])" +
                                "     VALUES" +
                                "           (@ModelTypeID," + 
                                "           @MeasurementDate," + 
                                "           @Firmwareversion," + 
                                "           @DeviceType," + 
                                "           @LastCalibrated," + 
                                "           @InstrumentSerialNr)" +
                                "    SELECT SCOPE_IDENTITY()";

            // --------------------------------
            // Setup SQL script for inserting formulas.
            // --------------------------------
            InsertFormula = "INSERT INTO [Formula] DEFAULT VALUES SELECT SCOPE_IDENTITY()";

            // --------------------------------
            // Setup SQL script for inserting formula colorants.
            // --------------------------------
            InsertFormulaColorant = "INSERT INTO [FormulaColorant]" +
                                    "           ([FormulaID]" +
                                    "           ,[ProductNr]" +
                                    "           ,[ColorantNr]" +
                                    "           ,[WeightPercentage]" +
                                    "           ,[UserLowerBound]" +
                                    "           ,[UserUpperBound])" +
                                    "     VALUES" +
                                    "           (@FormulaID" +
                                    "           ,@ProductNr" +
                                    "           ,@ColorantNr" +
                                    "           ,@WeightPercentage" +
                                    "           ,@UserLowerBound" +
                                    "           ,@UserUpperBound)      " +
                                    "    SELECT SCOPE_IDENTITY()";
            
            // --------------------------------
            // Setup SQL script for inserting imitations.
            // --------------------------------
            InsertImitation = "INSERT INTO [Imitation]" +
                              "           ([FenbelixCodeOriginal]" +
                              "           ,[ProductNr]" +
                              "           ,[PanelID]" +
                              "           ,[OriginalImitationID]" +
                              "           ,[MethodCode]" +
                              "           ,[ImitationType]" +
                              "           ,[QbaseKey]" +
                              "           ,[ShopID]" +
                              "           ,[OwnColorID])" +
                              "     VALUES" +
                              "           (@FenbelixCodeOriginal" +
                              "           ,@ProductNr" +
                              "           ,@PanelID" +
                              "           ,@OriginalImitationID" +
                              "           ,@MethodCode" +
                              "           ,@ImitationType" +
                              "           ,@QbaseKey" +
                              "           ,@ShopID" +
                              "           ,@OwnColorID)" +
                              "    SELECT SCOPE_IDENTITY()  ";
            
            // --------------------------------
            // Setup SQL script for inserting lab values for a reflection.
            // --------------------------------
            InsertLab = "INSERT INTO [Lab]" +
                        "           ([ReflectionID]" +
                        "           ,[L]" +
                        "           ,[a]" +
                        "           ,[b]" +
                        "           ,[C]" +
                        "           ,[h])" +
                        "     VALUES" +
                        "           (@ReflectionID" +
                        "           ,@L" +
                        "           ,@a" +
                        "           ,@b" +
                        "           ,@C" +
                        "           ,@h)           " +
                        "    SELECT SCOPE_IDENTITY()  ";
            
            // --------------------------------
            // Setup SQL script for inserting layers.
            // --------------------------------
            InsertLayer = "INSERT INTO [Layer]" +
                          "           ([ImitationID]" +
                          "           ,[LayerNr]" +
                          "           ,[FormulaID])" +
                          "     VALUES" +
                          "           (@ImitationID" +
                          "           ,@LayerNr" +
                          "           ,@FormulaID)           " +
                          "    SELECT SCOPE_IDENTITY()";
            
            // --------------------------------
            // Setup SQL script for inserting panels.
            // --------------------------------
            InsertPanel = "INSERT INTO [Panel] ([Coarseness],[MeasurementID])" +
                          "     VALUES (@Coarseness, @MeasurementID)     " +
                          "    SELECT SCOPE_IDENTITY()  ";
            
            // --------------------------------
            // Setup SQL script for inserting reflections.
            // --------------------------------
            InsertReflection = "INSERT INTO [Reflection]" +
                               "           ([MeasurementID]" +
                               "           ,[GeometryID])" +
                               "     VALUES" +
                               "           (@MeasurementID" +
                               "           ,@GeometryID)           " +
                               "    SELECT SCOPE_IDENTITY()";
            
            // --------------------------------
            // Setup SQL script for inserting reflection values.
            // --------------------------------
            InsertReflectionValue = "INSERT INTO [ReflectionValue]" +
                                    "           ([ReflectionID]" +
                                    "           ,[Wavelength]" +
                                    "           ,[Reflection])" +
                                    "     VALUES" +
                                    "           (@ReflectionID" +
                                    "           ,@Wavelength" +
                                    "           ,@Reflection)" +
                                    "    SELECT SCOPE_IDENTITY()";
        }
        #endregion
    }
}
