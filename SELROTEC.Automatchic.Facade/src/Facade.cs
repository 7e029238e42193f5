/*
 * Runs color matching for outside callers through static methods. Each Start method checks that a
 * connection string is set and that its input is complete. It then either calls the engine through
 * CoreFacade or shows a modal search, generate or correction dialog, and wraps the result as
 * FacadeImitation objects. Helpers copy candidates between the facade model and the engine
 * Imitation model in both directions, and product lookups turn conversion contexts into
 * FacadeProduct objects. When enable.log sits beside the assembly, operations write input and
 * output logs to a Logs folder, any logging failure is swallowed, and all state is static and
 * unlocked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using SELROTEC.Automatchic.Calculation;
using SELROTEC.Automatchic.Colorimetrics.Engine.Exceptions;
using SELROTEC.Automatchic.Colorimetrics.Facade;
using SELROTEC.Automatchic.Colorimetrics.Utilities;
using SELROTEC.Automatchic.Colorimetrics.TccDomain;
using SELROTEC.Automatchic.Controls;
using SELROTEC.Automatchic.DataAccess;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.Facade.Output;
using SELROTEC.Automatchic.SmartCorrection;
using DialogResult = System.Windows.Forms.DialogResult;

namespace SELROTEC.Automatchic.Facade
{
    /// <summary>
    /// Every member is static, so all callers in a process share the candidate limit, the logging
    /// switches, the stopwatch and the dialog fields. Concurrent calls from several threads
    /// therefore see and overwrite each other's state.
    /// </summary>
    public class Facade
    {
        /// <summary>
        /// Starts at 10 and changes only through SetMaximumNumberOfCandidates. Only StartBankSearch
        /// and StartGenerate pass it to the engine. The smart search engine call and the correction
        /// call do not receive it.
        /// </summary>
        private static int _numberOfCandidatesReturned = 10;
        /// <summary>
        /// Read by ConvertToEasyDose and SaveOwnColor to reject a candidate whose ImitationType is
        /// outside this list. The validation messages name 0, 1 and 2 as multilayer, solid and
        /// effect.
        /// </summary>
        private static readonly List<int> SupportedImitatontypes = new List<int> { 0, 1, 2 };

        /// <summary>
        /// WriteChampions places DOTS on both sides of each formula header in the output log, so
        /// the first layer's header reads as the dash run, then "Formula 1", then the dash run
        /// again.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Fields used when logging is enabled")]
        private const string DOTS = @"- - - - - - - - - - - - - - - - - - - - - - - - ";
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Fields used when logging is enabled")]
        private const string DOUBLEDOTS = @"=======================";
        private const IlluminantType Illuminant = IlluminantType.D65;
        /// <summary>
        /// Each interactive flow stores its newest dialog here and replaces the previous instance.
        /// The smart search loop reads InitiateGenerate and SelectedCandidate from this field after
        /// ShowDialog returns, so the field must hold the dialog that was just shown.
        /// </summary>
        private static SearchDialog _dialog;
        private static CorrectionDialog _correctiondialog;
        private static GenerateDialog _generateDialog;
        /// <summary>
        /// Created on the first Start call while logging is enabled and reused after that. It stays
        /// null when logging is off, and WriteChampions then leaves out the elapsed-time line.
        /// </summary>
        private static Stopwatch _stopwatch;
        /// <summary>
        /// _loggingInitialized and _loggingEnabled together cache the result of LoggingEnabled, so
        /// the file system is checked for enable.log only once per process.
        /// </summary>
        private static bool _loggingInitialized;
        private static bool _loggingEnabled;
        /// <summary>
        /// Holds the value that ColorDescriptionLookupDisabled returns. Once it becomes true it
        /// stays true for the rest of the process.
        /// </summary>
        private static bool _colorDescriptionLookupInitialized;
        private static bool _colorDescriptionLookupDisabled;

        /// <summary>
        /// Validates the input, writes the unmapped input log, runs the engine bank search limited
        /// to _numberOfCandidatesReturned results, converts them and writes the output log.
        /// Validation errors are thrown as they are. Engine and conversion errors come back wrapped
        /// in AutomatchicFacadeException. When the engine finds nothing, the result is an empty
        /// array.
        /// </summary>
        public static FacadeImitation[] StartBankSearch(BankSearchInput input)
        {
            #region Validations
            // The connection check runs before the null check on input, so a missing connection is
            // reported even when input is null.
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            if (input == null)
            {
                throw new ArgumentNullException("input", @"The input that was supplied was null");
            }
            if (input.MeasurementCar == null)
            {
                throw new ArgumentException(@"The measurement cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections == null)
            {
               throw new ArgumentException(@"The measurement cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections.Count == 0)
            {
                throw new ArgumentException(@"The amount of reflections cannot be zero", "input");
            }
            // A first reflection with 16 values is treated as a G630 measurement and rejected.
            // Other reflections are not checked.
            if (input.MeasurementCar.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"Automatchic does not support G630 measurement, use the G630asAM3 to get a supported measurement.", "input");
            }
            if (input.Product == null)
            {
                throw new ArgumentException(@"The product cannot be null", "input");
            }
            #endregion

            // The tick count ties the input and output log files of one call together through
            // their shared file name suffix.
            var startTime = DateTime.Now.Ticks;
            // The input log is written before the engine runs, so the file exists even when the
            // engine call throws.
            if (LoggingEnabled())
            {
                try
                {
                    var sb = new StringBuilder();
                    sb.AppendLine(@"Logging BankSearch Input Before pre-processing");
                    // Each of these values ends in a "\n" and is then passed to AppendLine, which
                    // puts a blank line after each field in the log.
                    sb.AppendLine(string.Format("Created: {0:s}\n", DateTime.Now));
                    sb.AppendLine(string.Format("Coarseness: {0}\n", input.Coarseness));
                    sb.AppendLine(string.Format("IgnoreCoarseness: {0}\n", input.IgnoreCoarseness));
                    sb.AppendLine(string.Format("IsSolid: {0}\n", input.IsSolid));
                    sb.AppendLine(string.Format("Optimize: {0}\n", input.Optimize));
                    sb.AppendLine(string.Format("Product: {0}({1}) specification: {2}\n", input.Product.ProductName, input.Product.ProductNumber, input.Product.Specification));
                    sb.AppendLine(string.Format("SourceDatabase: {0}\n", input.SourceDatabase));
                    sb.AppendLine(string.Format("CarmakeFilter: {0}", input.CarmakeFilter));
                    sb.AppendLine("ColorantFilter: ");
                    // A separator is left out wherever an item equals the last one, including
                    // earlier duplicates of it. A null ColorantFilter throws here, and the empty
                    // catch swallows that.
                    foreach (var item in input.ColorantFilter)
                        sb.AppendFormat("{0}{1}", item, item == input.ColorantFilter[input.ColorantFilter.Length - 1] ? "" : ", ");

                    if (input.MeasurementCar != null)
                    {
                        sb.AppendLine("Car Measurement:");
                        var refs = input.MeasurementCar.Reflections;
                        foreach (var reflection in refs)
                        {
                            var list = new string[reflection.ReflectionValues.Count];
                            for (int i = 0; i < reflection.ReflectionValues.Count; i++)
                            {
                                // Invariant culture keeps the decimal point fixed whatever the
                                // thread culture is. For example, a reflection of 0.5 is written
                                // as "0.5" and never as "0,5".
                                list[i] = reflection.ReflectionValues[i].Reflection.ToString(CultureInfo.InvariantCulture);
                            }
                            // A reflection whose values are 0.1, 0.2 and 0.3 is written with
                            // "Values:#0.1|0.2|0.3#", after its ResultingAngle between the "Geo:
                            // #" markers.
                            sb.AppendLine(string.Format("Geo: #{0}# Values:#{1}#", reflection.Geometry.ResultingAngle, string.Join("|", list)));
                        }
                    }

                    // Directory.CreateDirectory returns the existing folder when Logs is already
                    // there, so repeated calls do not fail. The folder is resolved from the
                    // executing assembly's location, not from the working directory.
                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                    // startTime was taken once before logging, so this input file and the output
                    // file written after the engine call share the same numeric suffix.
                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_BankSearch_InputUnmapped_{0}.log", startTime));
                    File.WriteAllText(logFileName, sb.ToString());
                }
                catch { }
            }
            FacadeImitation[] champions;
            try
            {
                Start();
                // _numberOfCandidatesReturned is shared static state, so
                // SetMaximumNumberOfCandidates affects every later search and generate call.
                var colorchampions = CoreFacade.BankSearch(input, _numberOfCandidatesReturned);
                // Stop is skipped if the engine throws. The stopwatch then keeps running until the
                // next Start resets it.
                Stop();

                // Each engine Imitation is wrapped in a FacadeImitation tagged with the BankSearch
                // source, keeping the engine's order.
                champions = ConvertImitations(colorchampions, FacadeEngineSource.BankSearch);
            }
            catch (Exception ex)
            {
                // This also catches failures from ConvertImitations and from the stopwatch calls,
                // not only from the engine, and tags them all with FacadeMethod.StartBankSearch.
                throw new AutomatchicFacadeException("Error while executing the banksearch operation", FacadeMethod.StartBankSearch, ex);
            }
            if (LoggingEnabled())
            {
                try
                {
                    // WriteChampions returns an empty string for zero champions, so an empty
                    // output log file is still created in that case.
                    var output = WriteChampions(champions);
                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_BankSearch_Output_{0}.log", startTime));

                    File.WriteAllText(logFileName, output);
                }
                catch { }
            }
            return champions;
        }

        /// <summary>
        /// Has the same steps as StartBankSearch, but calls CoreFacade.Generate and logs fewer
        /// input fields. It has no coarseness, optimize, source database or carmake lines. The
        /// result is also capped by _numberOfCandidatesReturned.
        /// </summary>
        public static FacadeImitation[] StartGenerate(GenerateInput input)
        {
            #region Validations
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            if (input == null)
            {
                throw new ArgumentNullException("input", @"The input that was supplied was null");
            }
            if (input.MeasurementCar == null)
            {
                throw new ArgumentException(@"The measurement cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections == null)
            {
                throw new ArgumentException(@"The reflection curves cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections.Count == 0)
            {
                throw new ArgumentException(@"The amount of reflection curves cannot be zero", "input");
            }
            if (input.MeasurementCar.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"Automatchic does not support G630 measurement, use the G630asAM3 to get a supported measurement", "input");
            }
            if (input.Product == null)
            {
                throw new ArgumentException(@"The Product cannot be null", "input");
            }
            #endregion

            // This tick value names both the input log and the output log of this call, so the two
            // files can be paired.
            var startTime = DateTime.Now.Ticks;
            if (LoggingEnabled())
            {
                try
                {
                    var sb = new StringBuilder();
                    sb.AppendLine(@"Logging Solid Generate Input");
                    sb.AppendLine(string.Format("Created: {0:s}\n", DateTime.Now));
                    sb.AppendLine(string.Format("Product: {0}({1}) specification: {2}\n", input.Product.ProductName, input.Product.ProductNumber, input.Product.Specification));
                    sb.AppendLine("ColorantFilter: ");
                    foreach (var item in input.ColorantFilter)
                        sb.AppendFormat("{0}{1}", item, item == input.ColorantFilter[input.ColorantFilter.Length - 1] ? "" : ", ");

                    if (input.MeasurementCar != null)
                    {
                        sb.AppendLine("Car Measurement:");
                        var refs = input.MeasurementCar.Reflections;
                        foreach (var reflection in refs)
                        {
                            var list = new string[reflection.ReflectionValues.Count];
                            for (int i = 0; i < reflection.ReflectionValues.Count; i++)
                            {
                                list[i] = reflection.ReflectionValues[i].Reflection.ToString(CultureInfo.InvariantCulture);
                            }
                            sb.AppendLine(string.Format("Geo: #{0}# Values:#{1}#", reflection.Geometry.ResultingAngle, string.Join("|", list)));
                        }
                    }

                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_Generate_Input_{0}.log", startTime));
                    File.WriteAllText(logFileName, sb.ToString());
                }
                catch { }
            }

            FacadeImitation[] champions;
            try
            {
                Start();
                var colorchampions = CoreFacade.Generate(input, _numberOfCandidatesReturned);
                Stop();

                // The results are tagged with the Generate source, which WriteChampions does not
                // print but callers can read from each FacadeImitation.
                champions = ConvertImitations(colorchampions, FacadeEngineSource.Generate);
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException("Error while executing the generate operation", FacadeMethod.StartGenerate, ex);
            }
            if (LoggingEnabled())
            {
                try
                {
                    var output = WriteChampions(champions);
                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_Generate_Output_{0}.log", startTime));

                    File.WriteAllText(logFileName, output);
                }
                catch { }
            }
            return champions;
        }

        /// <summary>
        /// Corrects an existing formula against a car measurement and a sprayout measurement
        /// through the engine. When the engine throws NoCorrectionPossibleException, the call still
        /// succeeds and returns one candidate that carries the unchanged input formula and the
        /// sprayout measurement. Any other failure is wrapped in AutomatchicFacadeException.
        /// </summary>
        public static FacadeImitation[] StartCorrection(CorrectionInput input)
        {
            #region Validations
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            if (input == null)
            {
                throw new ArgumentNullException("input", @"The input that was supplied was null");
            }
            if (input.MeasurementCar == null)
            {
                throw new ArgumentException(@"The measurementcar cannot be null", "input");
            }
            if (input.MeasurementSprayout == null)
            {
                throw new ArgumentException(@"The measurementsprayout cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections == null)
            {
                throw new ArgumentException(@"The reflections cannot be null", "input");
            }
            if (input.MeasurementSprayout.Reflections == null)
            {
                throw new ArgumentException(@"The reflections cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections.Count == 0)
            {
                throw new ArgumentException(@"The amount of reflections cannot be zero", "input");
            }
            if (input.MeasurementSprayout.Reflections.Count == 0)
            {
                throw new ArgumentException(@"The amount of reflections cannot be zero", "input");
            }
            // Both the car and the sprayout measurements go through the 16-value check. Only the
            // first reflection of each is inspected.
            if (input.MeasurementCar.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"Automatchic does not support G630 measurement, use the G630asAM3 to get a supported measurement.", "input");
            }
            if (input.MeasurementSprayout.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"Automatchic does not support G630 measurement, use the G630asAM3 to get a supported measurement.", "input");
            }
            if (input.Product == null)
            {
                throw new ArgumentException(@"The Product cannot be null", "input");
            }
            if (input.Formula == null)
            {
                throw new ArgumentException(@"The formula cannot be null", "input");
            }
            if (input.Formula.Colorants.Count == 0)
            {
                throw new ArgumentException(@"There should be formula colorants present in the formula.", "input");
            }
            #endregion

            var startTime = DateTime.Now.Ticks;
            if (LoggingEnabled())
            {
                try
                {
                    var sb = new StringBuilder();
                    sb.AppendLine(@"Logging Correction Input");
                    sb.AppendLine(string.Format("Created: {0:s}\n", DateTime.Now));
                    sb.AppendLine(string.Format("ColorDifference: {0}\n", input.ColorDifference));
                    sb.AppendLine(string.Format("IsSolid: {0}\n", input.IsSolid));
                    sb.AppendLine(string.Format("Product: {0}({1}) specification: {2}\n", input.Product.ProductName, input.Product.ProductNumber, input.Product.Specification));
                    // Append, not AppendLine, is used here, so the first colorant shares the
                    // "Formula:" line. For example, "Formula:Name(5):0.25" is followed by one
                    // colorant per line.
                    sb.Append(string.Format("Formula:"));
                    foreach (var colorant in input.Formula.Colorants)
                    {
                        sb.AppendLine(string.Format("{0}({1}):{2}", colorant.ColorantName, colorant.ColorantNr, colorant.Concentration));
                    }

                    if (input.MeasurementCar != null)
                    {
                        sb.AppendLine("Car Measurement:");
                        var refs = input.MeasurementCar.Reflections;
                        foreach (var reflection in refs)
                        {
                            var list = new string[reflection.ReflectionValues.Count];
                            for (int i = 0; i < reflection.ReflectionValues.Count; i++)
                            {
                                list[i] = reflection.ReflectionValues[i].Reflection.ToString(CultureInfo.InvariantCulture);
                            }
                            sb.AppendLine(string.Format("Geo: #{0}# Values:#{1}#", reflection.Geometry.ResultingAngle, string.Join("|", list)));
                        }

                        // The sprayout block sits inside the car block, so it is logged only when
                        // the car measurement is also present. Validation has already made sure
                        // both are.
                        if (input.MeasurementSprayout != null)
                        {
                            sb.AppendLine("Sprayout Measurement:");
                            refs = input.MeasurementSprayout.Reflections;
                            foreach (var reflection in refs)
                            {
                                var list = new string[reflection.ReflectionValues.Count];
                                for (int i = 0; i < reflection.ReflectionValues.Count; i++)
                                {
                                    list[i] = reflection.ReflectionValues[i].Reflection.ToString(CultureInfo.InvariantCulture);
                                }
                                sb.AppendLine(string.Format("Geo: #{0}# Values:#{1}#", reflection.Geometry.ResultingAngle, string.Join("|", list)));
                            }
                        }
                    }

                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_Correction_Input_{0}.log", startTime));

                    File.WriteAllText(logFileName, sb.ToString());
                }
                catch { }
            }

            // The formula is declared outside the try so the NoCorrectionPossibleException handler
            // can put the same colorants into its fallback candidate.
            var formula = new Formula();
            FacadeImitation[] champions;
            try
            { 
                Start();
                // Colorants are copied in input order. Each one takes only name, number and
                // concentration; the description is not copied on this path.
                foreach (var facadeColorant in input.Formula.Colorants)
                {
                    var colorant = new FormulaColorant(ColorantType.Undefined);
                    colorant.ColorantName = facadeColorant.ColorantName;
                    colorant.ColorantNumber = facadeColorant.ColorantNr;
                    colorant.Concentration = facadeColorant.Concentration;
                    formula.FormulaColorants.Add(colorant);
                }

                // The engine works on the plain Formula built above. Colorant types start as
                // Undefined because the facade input carries no type here.
                var tempChampions = CoreFacade.Correction(input, formula);
                Stop();

                // A successful correction returns every engine result tagged with the Correction
                // source. Unlike the fallback, this can be more than one candidate.
                champions = ConvertImitations(tempChampions, FacadeEngineSource.Correction);
            }
            catch (NoCorrectionPossibleException)
            {
                //Create a dummy imitation with the formula being the original formula
                var measurement = input.MeasurementCar;
                measurement.InstrumentType = input.MeasurementCar.InstrumentType;
                measurement.InstrumentType = SELROTEC.Automatchic.Domain.InstrumentType.GretagMacbethNonMAxx;

                var dummyimitation = new Imitation();

                dummyimitation.Panel = new Panel();
                // The fallback panel uses the sprayout measurement, not the car measurement.
                // Setting its instrument type also changes the caller's sprayout object.
                dummyimitation.Panel.Measurement = input.MeasurementSprayout;
                dummyimitation.Panel.Measurement.InstrumentType = SELROTEC.Automatchic.Domain.InstrumentType.GretagMacbethNonMAxx;
                dummyimitation.ProductNumber = input.Product.ProductNumber;
                dummyimitation.IsSolidFormula = input.IsSolid;
                // When the exception comes from CoreFacade.Correction, the copy loop has already
                // finished, so this formula holds every input colorant.
                dummyimitation.Formulas.Add(formula);
                // The imitation is its own original.
                dummyimitation.OriginalImitation = dummyimitation;

                // The fallback array goes through the same output logging as engine results. A log
                // reader cannot tell it apart except by its single candidate and unchanged
                // formula.
                champions = new[] { new FacadeImitation(dummyimitation, FacadeEngineSource.Correction) };
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException("Error while executing the correction operation", FacadeMethod.StartCorrection, ex);
            }
            if (LoggingEnabled())
            {
                try
                {
                    var output = WriteChampions(champions);
                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_Correction_Output_{0}.log", startTime));

                    File.WriteAllText(logFileName, output);
                }
                catch { }
            }
            return champions;
        } 

        /// <summary>
        /// Runs the interactive search. SearchDialog is shown modally, and when the user asks for
        /// generate on solid input, GenerateDialog is shown in a loop. The method returns the one
        /// candidate the user picks, tagged SmartSearch or Generate, or null when the user cancels
        /// or closes without a choice. Dialog and logging preparation errors are wrapped in
        /// AutomatchicFacadeException.
        /// </summary>
        public static FacadeImitation StartSmartSearch(SmartSearchInput input)
        {
            #region Validations
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            if (input == null)
            {
                throw new ArgumentNullException("input", @"The input that was supplied was null");
            }
            if (input.MeasurementCar == null)
            {
                throw new ArgumentException(@"The measurementcar cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections == null)
            {
                throw new ArgumentException(@"The reflections cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections.Count == 0)
            {
                throw new ArgumentException(@"The amount of reflections cannot be zero", "input");
            }
            if (input.MeasurementCar.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"Automatchic does not support G630 measurement, use the G630asAM3 to get a supported measurement.", "input");
            }
            if (input.Product == null)
            {
                throw new ArgumentException(@"The Product cannot be null", "input");
            }
            // Only this interactive path and StartSmartCorrection validate the volume type.
            // StartSmartSearchEngine accepts any value.
            if (!VolumeConversion.IsValidVolumeType(input.VolumeType))
            {
                throw new ArgumentException(@"The volumetype parameter {0} is not valid, check the documentation.", input.VolumeType);
            }
            #endregion

            var startTime = DateTime.Now.Ticks;
            if (LoggingEnabled())
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(@"Logging SmartSearch Input Before processing");
                    sb.AppendLine(string.Format("Created: {0:s}\n", DateTime.Now));
                    sb.AppendLine(string.Format("Coarseness: {0}\n", input.Coarseness));
                    sb.AppendLine(string.Format("IsSolid: {0}\n", input.IsSolid));
                    sb.AppendLine(string.Format("Product: {0}({1}) specification: {2}\n", input.Product.ProductName, input.Product.ProductNumber, input.Product.Specification));
                    sb.AppendLine(string.Format("CarmakeFilter: {0}", input.CarmakeFilter));
                    sb.AppendLine(string.Format("CodeFilter: {0}", string.IsNullOrEmpty(input.CodeFilter) ? string.Empty : input.CodeFilter));
                    sb.AppendLine(string.Format("CultureSetting Input: {0}", input.Culture));
                    // The thread culture is logged before the dialogs run, and WriteChampions logs
                    // it again afterwards. Comparing the two shows whether a dialog changed the
                    // thread culture during the call.
                    sb.AppendLine(string.Format("Current UI Culture Before: {0}", Thread.CurrentThread.CurrentUICulture));
                    sb.AppendLine(string.Format("Current UI Culture ShortDatePattern Before: {0}", Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern));
                    sb.AppendLine(string.Format("Current Culture Before: {0}", Thread.CurrentThread.CurrentCulture));
                    sb.AppendLine(string.Format("Current Culture ShortDatePattern Before: {0}", Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern));
                    sb.AppendLine(string.Format("VolumeType: {0}", input.VolumeType));
                    sb.AppendLine(string.Format("BaseVolumeAmount: {0}", input.BaseVolumeAmount));
                    sb.AppendLine(string.Format("Name: {0}", input.Name));
                    sb.AppendLine(string.Format("ProductDisplay: {0}", input.ProductDisplayName));
                    sb.AppendLine("ColorantFilter: ");
                    foreach (var item in input.ColorantFilter)
                        sb.AppendFormat("{0}{1}", item, item == input.ColorantFilter[input.ColorantFilter.Length - 1] ? "" : ", ");

                    if (input.MeasurementCar != null)
                    {
                        sb.AppendLine("Car Measurement:");
                        var refs = input.MeasurementCar.Reflections;
                        foreach (var reflection in refs)
                        {
                            var list = new string[reflection.ReflectionValues.Count];
                            for (int i = 0; i < reflection.ReflectionValues.Count; i++)
                            {
                                list[i] = reflection.ReflectionValues[i].Reflection.ToString(CultureInfo.InvariantCulture);
                            }
                            sb.AppendLine(string.Format("Geo: #{0}# Values:#{1}#", reflection.Geometry.ResultingAngle, string.Join("|", list)));
                        }
                    }

                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartSearch_Input_{0}.log", startTime));
                    File.WriteAllText(logFileName, sb.ToString());
                }
                catch { }
            }
            try
            {
                // An empty code filter is turned into null before it reaches the dialog, so an
                // empty string and null behave the same way.
                string codeFilter = string.IsNullOrEmpty(input.CodeFilter) ? null : input.CodeFilter;
                Imitation selectedCandidate = null;

                // The description callback is dropped when the lookup.disabled file exists, so
                // dialogs then get null.
                Func<string, string> getColorDescription = (input.ColorDescriptionLoader != null && !ColorDescriptionLookupDisabled())
                    ? new Func<string, string>(input.ColorDescriptionLoader.GetDescription) 
                    : null;
                // The same getColorDescription callback and codeFilter are passed to every
                // SearchDialog this method creates, including the ones built inside the loop.
                _dialog = new SearchDialog(input.Name, input.ProductDisplayName, input.MeasurementCar, input.IsSolid, input.Product.ProductNumber,
                    input.Product.Specification, input.ColorantFilter, input.CarmakeFilter, codeFilter, 
                    input.Coarseness, input.Culture, input.BaseVolumeAmount, input.VolumeType, input.EnableBarGridline, getColorDescription);

                // ShowDialog blocks until the user closes the dialog. The result decides which
                // branch below runs.
                var result = _dialog.ShowDialog();

                // Cancel normally ends the search, but a cancel that asks for generate falls
                // through to the loop below.
                if (result == DialogResult.Cancel && !_dialog.InitiateGenerate)
                    return null;

                // Any result other than Cancel, including OK, returns at once when the dialog
                // holds a selected candidate. The loop is reached only when there is no candidate,
                // or on a cancel that asks for generate.
                if (result != DialogResult.Cancel && _dialog.SelectedCandidate != null)
                {
                    selectedCandidate = _dialog.SelectedCandidate;
                    if (LoggingEnabled())
                    {
                        try
                        {
                            // The output log uses the same tick suffix as the input log, so the
                            // selection can be matched to the input it came from.
                            var output = WriteChampions(new[] { new FacadeImitation(selectedCandidate, FacadeEngineSource.SmartSearch) });
                            var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                            var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartSearch_Output_{0}.log", startTime));

                            File.WriteAllText(logFileName, output);
                        }
                        catch { }
                    }
                    return new FacadeImitation(selectedCandidate, FacadeEngineSource.SmartSearch);
                }

                // The search dialog keeps being reopened until it returns OK. Cancel ends the loop
                // only when no generate was requested. Generate runs only for solid input, and
                // InitiateGenerate is cleared first so it does not repeat on the next pass.
                while (result != DialogResult.OK)
                {
                    // When generate is requested on non-solid input, the flag is left set, no
                    // generate dialog opens, and the flow goes straight to a new search dialog.
                    // For example, a Cancel with InitiateGenerate on effect input reopens the
                    // search.
                    if (_dialog.InitiateGenerate && input.IsSolid)
                    {
                        _dialog.InitiateGenerate = false;
                        // The generate dialog receives no carmake or code filter and no
                        // description callback, unlike SearchDialog.
                        _generateDialog = new GenerateDialog(input.Name, input.ProductDisplayName, input.MeasurementCar, input.Product.ProductNumber, input.Product.Specification, 
                                input.ColorantFilter,  input.Culture, input.BaseVolumeAmount, input.VolumeType, input.EnableBarGridline);

                        var generateResult = _generateDialog.ShowDialog();
                        if (generateResult == DialogResult.OK)
                        {
                            // An OK from the generate dialog without a selected candidate ends the
                            // whole flow with null instead of reopening the search.
                            selectedCandidate = _generateDialog.SelectedCandidate;
                            if (selectedCandidate == null)
                                return null;

                            if (LoggingEnabled())
                            {
                                try
                                {
                                    var output = WriteChampions(new[] { new FacadeImitation(selectedCandidate, FacadeEngineSource.Generate) });
                                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartSearch_Output_{0}.log", startTime));

                                    File.WriteAllText(logFileName, output);
                                }
                                catch { }
                            }
                            return new FacadeImitation(selectedCandidate, FacadeEngineSource.Generate);
                        }
                        // A generate Cancel ends the flow. Any other result, such as No, falls
                        // through and reopens the search dialog.
                        if (generateResult == DialogResult.Cancel)
                            return null;
                    }

                    // A fresh SearchDialog is built on each pass, so every reopening starts again
                    // from the input filters rather than from the previous dialog's state.
                    _dialog = new SearchDialog(input.Name, input.ProductDisplayName, input.MeasurementCar, input.IsSolid, input.Product.ProductNumber,
                        input.Product.Specification, input.ColorantFilter, input.CarmakeFilter, codeFilter, input.Coarseness, 
                        input.Culture, input.BaseVolumeAmount, input.VolumeType, input.EnableBarGridline, getColorDescription);
                    result = _dialog.ShowDialog();

                    if (result != DialogResult.Cancel && _dialog.SelectedCandidate != null)
                    {
                        selectedCandidate = _dialog.SelectedCandidate;

                        if (LoggingEnabled())
                        {
                            try
                            {
                                var output = WriteChampions(new[] { new FacadeImitation(selectedCandidate, FacadeEngineSource.SmartSearch) });
                                var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                                var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartSearch_Output_{0}.log", startTime));

                                File.WriteAllText(logFileName, output);
                            }
                            catch { }
                        }
                        return new FacadeImitation(selectedCandidate, FacadeEngineSource.SmartSearch);
                    }

                    // Trace for solid input: the first dialog cancels with generate set, the loop
                    // opens GenerateDialog, and OK with a candidate returns it tagged Generate. If
                    // instead the generate dialog returns No, this search dialog reopens, and a
                    // plain Cancel here ends with null.
                    if (result == DialogResult.Cancel && !_dialog.InitiateGenerate)
                        return null;
                }

                // This is reached when the dialog returns OK without a selected candidate.
                return null;
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException("Error while executing the smart search operation", FacadeMethod.StartSmartSearch, ex);
            }
        }

        /// <summary>
        /// Runs the interactive correction on an existing candidate. It needs car, sprayout and
        /// bank search measurements. It builds an engine Imitation from input.Imitation and shows
        /// CorrectionDialog. OK returns the corrected candidate, Cancel returns null, and No moves
        /// on to the same search-and-generate dialog loop as StartSmartSearch.
        /// </summary>
        public static FacadeImitation StartSmartCorrection(SmartCorrectionInput input)
        {
            #region Validations
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            if (input == null)
            {
                throw new ArgumentNullException("input", @"The input that was supplied was null");
            }
            if (input.MeasurementCar == null)
            {
                throw new ArgumentException(@"The car measurement cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections == null)
            {
                throw new ArgumentException(@"The car measurement was not ok.", "input");
            }
            if (input.MeasurementCar.Reflections.Count == 0)
            {
                throw new ArgumentException(@"The car measurement was not ok.", "input");
            }
            // The car measurement must have at least three reflections. Every failed car check
            // throws with the same text, so the message does not show which check failed.
            if (input.MeasurementCar.Reflections.Count < 3)
            {
                throw new ArgumentException(@"The car measurement was not ok.", "input");
            }
            if (input.MeasurementCar.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"The car measurement was not ok.", "input");
            }

            if (input.MeasurementSprayout == null)
            {
                throw new ArgumentException(@"The sprayout measurement cannot be null", "input");
            }
            if (input.MeasurementSprayout.Reflections == null)
            {
                throw new ArgumentException(@"The sprayout measurement was not ok.", "input");
            }
            if (input.MeasurementSprayout.Reflections.Count == 0)
            {
                throw new ArgumentException(@"The sprayout measurement was not ok.", "input");
            }
            if (input.MeasurementSprayout.Reflections.Count < 3)
            {
                throw new ArgumentException(@"The sprayout measurement was not ok.", "input");
            }
            if (input.MeasurementSprayout.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"The sprayout measurement was not ok.", "input");
            }

            // The bank search measurement is checked only here. It is passed to CorrectionDialog
            // and is not used by the search fallback.
            if (input.MeasurementBankSearch == null)
            {
                throw new ArgumentException(@"The banksearch measurement was not ok.", "input");
            }
            if (input.MeasurementBankSearch.Reflections == null)
            {
                throw new ArgumentException(@"The banksearch measurement was not ok.", "input");
            }
            if (input.MeasurementBankSearch.Reflections.Count == 0)
            {
                throw new ArgumentException(@"The banksearch measurement was not ok.", "input");
            }
            // A solid bank search measurement may have fewer than three reflections, while the car
            // and sprayout measurements always need at least three.
            if (input.MeasurementBankSearch.Reflections.Count < 3 && input.IsSolid == false)
            {
                throw new ArgumentException(@"The banksearch measurement was not ok.", "input");
            }
            if (input.MeasurementBankSearch.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"The banksearch measurement was not ok.", "input");
            }

            if (input.Product == null)
            {
                throw new ArgumentException(@"The Product cannot be null", "input");
            }
            if (!VolumeConversion.IsValidVolumeType(input.VolumeType))
            {
                throw new ArgumentException(@"The volumetype parameter {0} is not valid, check the documentation.", input.VolumeType);
            }
            if (input.Imitation == null)
            {
                throw new ArgumentNullException("input", @"The input.Imitation cannot be null");
            }
            if (input.Imitation.Formulas == null)
            {
                throw new ArgumentNullException("input", @"The input.Imitation.Formulas cannot be null");
            }
            if (input.Imitation.Formulas.Count == 0)
            {
                // Only the first formula layer is written to the input log, but every layer is
                // passed to the dialog.
                throw new ArgumentException(@"No formula found for correction.");
            }
            #endregion

            var startTime = DateTime.Now.Ticks;
            if (LoggingEnabled())
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(@"Logging SmartCorrection Input Before processing");
                    sb.AppendLine(string.Format("Created: {0:s}\n", DateTime.Now));
                    sb.AppendLine(string.Format("IsSolid: {0}\n", input.IsSolid));
                    sb.AppendLine(string.Format("Product: {0}({1}) specification: {2}\n", input.Product.ProductName, input.Product.ProductNumber, input.Product.Specification));
                    sb.AppendLine(string.Format("CultureSetting: {0}", input.Culture));
                    sb.AppendLine(string.Format("VolumeType: {0}", input.VolumeType));
                    sb.AppendLine(string.Format("BaseVolumeAmount: {0}", input.BaseVolumeAmount));
                    sb.AppendLine(string.Format("Name: {0}", input.Name));
                    sb.AppendLine(string.Format("ProductDisplay: {0}", input.ProductDisplayName));
                    sb.AppendLine(string.Format("Layers: {0}", input.Imitation.Formulas.Count));
                    sb.Append(string.Format("Formula:"));
                    foreach (var colorant in input.Imitation.Formulas[0].Colorants)
                    {
                        sb.AppendLine(string.Format("{0}({1}):{2}", colorant.ColorantName, colorant.ColorantNr, colorant.Concentration));
                    }

                    sb.AppendLine("Car Measurement:");
                    var refs = input.MeasurementCar.Reflections;
                    foreach (var reflection in refs)
                    {
                        var list = new string[reflection.ReflectionValues.Count];
                        for (int i = 0; i < reflection.ReflectionValues.Count; i++)
                        {
                            list[i] = reflection.ReflectionValues[i].Reflection.ToString(CultureInfo.InvariantCulture);
                        }
                        sb.AppendLine(string.Format("Geo: #{0}# Values:#{1}#", reflection.Geometry.ResultingAngle, string.Join("|", list)));
                    }

                    sb.AppendLine("Sprayout Measurement:");
                    refs = input.MeasurementSprayout.Reflections;
                    foreach (var reflection in refs)
                    {
                        var list = new string[reflection.ReflectionValues.Count];
                        for (int i = 0; i < reflection.ReflectionValues.Count; i++)
                        {
                            list[i] = reflection.ReflectionValues[i].Reflection.ToString(CultureInfo.InvariantCulture);
                        }
                        sb.AppendLine(string.Format("Geo: #{0}# Values:#{1}#", reflection.Geometry.ResultingAngle, string.Join("|", list)));
                    }

                    sb.AppendLine("BankSearch Measurement:");
                    refs = input.MeasurementBankSearch.Reflections;
                    foreach (var reflection in refs)
                    {
                        var list = new string[reflection.ReflectionValues.Count];
                        for (int i = 0; i < reflection.ReflectionValues.Count; i++)
                        {
                            list[i] = reflection.ReflectionValues[i].Reflection.ToString(CultureInfo.InvariantCulture);
                        }
                       sb.AppendLine(string.Format("Geo: #{0}# Values:#{1}#", reflection.Geometry.ResultingAngle, string.Join("|", list)));
                    }

                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartCorrection_Input_{0}.log", startTime));

                    File.WriteAllText(logFileName, sb.ToString());
                }
                catch { }
            }
            try
            {
                // The engine Imitation built here gets no ImitationId, ColorRanking or Panel,
                // unlike ConvertImitation. The measurements go to the dialog as separate arguments
                // instead.
                var imitation = new Imitation();
                imitation.FenbelixCodeOriginal = input.Imitation.FenbelixCode;
                imitation.CreationDate = input.Imitation.Created;
                imitation.Description = input.Imitation.Description;
                imitation.Coarseness = input.Imitation.Coarseness;
				// Solidity comes from input.IsSolid, not from the imitation's type, so the
				// caller's flag decides how the dialog treats the formula.
				imitation.IsSolidFormula = input.IsSolid;
                imitation.PrimerCode = input.Imitation.PrimerCode;
                imitation.ProductName = input.Imitation.ProductName;
                imitation.ProductNumber = input.Imitation.ProductNr;
                imitation.ProductSpecification = input.Imitation.ProductSpecification;
                // Null carmake and color code arrays are replaced with empty ones.
                imitation.Carmakes = input.Imitation.Carmakes ?? new string[] { };
                imitation.Colorcodes = input.Imitation.Colorcodes ?? new string[] { };
                imitation.DiffBefore = input.Imitation.ColorDifferenceBeforeOptimize;
                imitation.DiffAfter = input.Imitation.ColorDifferenceAfterOptimize;
                imitation.FormulaType = input.Imitation.FormulaType;
                
                // One engine Formula is created per facade layer, in the same order. Every
                // colorant is set to Undefined, so any type on the facade colorants is not used on
                // this path.
                foreach (var facadeFormula in input.Imitation.Formulas)
                {
                    var formula = new Formula();
                    for (int i = 0; i < facadeFormula.Colorants.Count; i++)
                    {
                        var facadeColorant = facadeFormula.Colorants[i];
                        var colorant = new FormulaColorant(ColorantType.Undefined)
                                       {
                                           ColorantName = facadeColorant.ColorantName,
                                           ColorantNumber = facadeColorant.ColorantNr,
                                           Concentration = facadeColorant.Concentration,
                                           Description = facadeColorant.Description
                                       };
                        formula.FormulaColorants.Add(colorant);
                    }
                    imitation.Formulas.Add(formula);
                }
				// The dialog receives the three measurements and the rebuilt imitation. The first
				// formula layer is not treated specially here.
				_correctiondialog = new CorrectionDialog(input.Name, input.ProductDisplayName, input.MeasurementCar,
                            input.MeasurementSprayout, input.MeasurementBankSearch, imitation, input.IsSolid, input.Product.ProductNumber, input.Culture, input.BaseVolumeAmount, input.VolumeType, input.EnableBarGridline);

                var result = _correctiondialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // An OK without a selected candidate ends with null and writes no output log.
                    var selectedCandidate = _correctiondialog.SelectedCandidate;
                    if (selectedCandidate == null)
                        return null;

                    if (LoggingEnabled())
                    {
                        try
                        {
                            // The correction pick is logged to the SmartCorrection output file
                            // with the same tick suffix as its input log.
                            var output = WriteChampions(new[] { new FacadeImitation(selectedCandidate, FacadeEngineSource.Correction) });
                            var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                            var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartCorrection_Output_{0}.log", startTime));
                            File.WriteAllText(logFileName, output);
                        }
                        catch { }
                    }
                    return new FacadeImitation(selectedCandidate, FacadeEngineSource.Correction);
                }

                // Any result other than OK, Cancel or No ends with null below.
                if (result == DialogResult.Cancel)
                    return null;
                // When the correction dialog closes with No, the flow falls back to the full
                // search-then-generate loop used by StartSmartSearch.
                if (((CorrectionDialog)_correctiondialog).DialogResult == DialogResult.No)
                {
                    // Unlike the smart search path, this callback ignores the lookup.disabled
                    // switch.
                    Func<string, string> getColorDescription = input.ColorDescriptionLoader != null ? new Func<string, string>(input.ColorDescriptionLoader.GetDescription) : null;
                    // The code filter and description callback are prepared only when the No
                    // branch is taken, so the correction dialog itself never receives them.
                    string codeFilter = string.IsNullOrEmpty(input.CodeFilter) ? null : input.CodeFilter;

                    _dialog = new SearchDialog(input.Name, input.ProductDisplayName, input.MeasurementCar, input.IsSolid, input.Product.ProductNumber,
                                    input.Product.Specification, input.ColorantFilter, input.CarmakeFilter, codeFilter, input.Coarseness, 
                                    input.Culture, input.BaseVolumeAmount, input.VolumeType, input.EnableBarGridline, getColorDescription);
                    
                    // The first search dialog in the fallback returns only on OK, unlike
                    // StartSmartSearch, which returns on any non-Cancel result that has a
                    // candidate. The loop below then handles other results the same way
                    // StartSmartSearch does.
                    result = _dialog.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        var selectedCandidate = _dialog.SelectedCandidate;
                        if (selectedCandidate == null)
                            return null;

                        if (LoggingEnabled())
                        {
                            try
                            {
                                var output = WriteChampions(new[] { new FacadeImitation(selectedCandidate, FacadeEngineSource.SmartSearch) });
                                var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                                var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartSearch_Output_{0}.log", startTime));
                                File.WriteAllText(logFileName, output);
                            }
                            catch { }
                        }
                        return new FacadeImitation(selectedCandidate, FacadeEngineSource.SmartSearch);
                    }

                    if (result == DialogResult.Cancel && !_dialog.InitiateGenerate)
                        return null;

                    // The loop runs while the last result is not OK. An OK without a candidate
                    // leaves the loop and reaches the final return null.
                    while (result != DialogResult.OK)
                    {
                        if (_dialog.InitiateGenerate && input.IsSolid)
                        {
                            _dialog.InitiateGenerate = false;
                            _generateDialog = new GenerateDialog(input.Name, input.ProductDisplayName, input.MeasurementCar, input.Product.ProductNumber,input.Product.Specification, 
                                input.ColorantFilter, input.Culture, input.BaseVolumeAmount, input.VolumeType, input.EnableBarGridline);

                            var generateResult = _generateDialog.ShowDialog();
                            if (generateResult == DialogResult.OK)
                            {
                                var selectedCandidate = _generateDialog.SelectedCandidate;
                                if (selectedCandidate == null)
                                    return null;

                                if (LoggingEnabled())
                                {
                                    try
                                    {
                                        var output = WriteChampions(new[] { new FacadeImitation(selectedCandidate, FacadeEngineSource.Generate) });
                                        var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                                        // A generate pick in this flow is logged to the
                                        // SmartCorrection output file. A search pick made by the
                                        // first fallback dialog goes to the SmartSearch output
                                        // file instead.
                                        var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartCorrection_Output_{0}.log", startTime));
                                        File.WriteAllText(logFileName, output);
                                    }
                                    catch { }
                                }
                                return new FacadeImitation(selectedCandidate, FacadeEngineSource.Generate);
                            }
                            if (generateResult == DialogResult.Cancel)
                                return null;
                        }

                        _dialog = new SearchDialog(input.Name, input.ProductDisplayName, input.MeasurementCar, input.IsSolid, input.Product.ProductNumber,
                                    input.Product.Specification, input.ColorantFilter, input.CarmakeFilter, codeFilter, input.Coarseness, 
                                    input.Culture, input.BaseVolumeAmount, input.VolumeType, input.EnableBarGridline, getColorDescription);
                        result = _dialog.ShowDialog();

                        if (result != DialogResult.Cancel && _dialog.SelectedCandidate != null)
                        {
                            var selectedCandidate = _dialog.SelectedCandidate;

                            if (LoggingEnabled())
                            {
                                try
                                {
                                    var output = WriteChampions(new[] { new FacadeImitation(selectedCandidate, FacadeEngineSource.SmartSearch) });
                                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartCorrection_Output_{0}.log", startTime));
                                    File.WriteAllText(logFileName, output);
                                }
                                catch { }
                            }
                            return new FacadeImitation(selectedCandidate, FacadeEngineSource.SmartSearch);
                        }

                        if (result == DialogResult.Cancel && !_dialog.InitiateGenerate)
                            return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // This wrapper is tagged FacadeMethod.StartSmartCorrection. The message text is
                // the same one the smart search method uses.
                throw new AutomatchicFacadeException("Error while executing the smart search operation", FacadeMethod.StartSmartCorrection, ex);
            }

            // Reached when the correction dialog closes with a result other than OK, Cancel or No,
            // and also when the fallback loop ends on an OK without a candidate.
            return null;
        }

        /// <summary>
        /// Runs the smart search in the engine without any dialog and returns every engine result
        /// tagged SmartSearch, or an empty array when there are none. It writes only the input log.
        /// No output log is produced, and the volume type is not validated.
        /// </summary>
        public static FacadeImitation[] StartSmartSearchEngine(SmartSearchInput input)
        {
            #region Validations
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            if (input == null)
            {
                throw new ArgumentNullException("input", @"The input that was supplied was null");
            }
            if (input.MeasurementCar == null)
            {
                throw new ArgumentException(@"The measurementcar cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections == null)
            {
                throw new ArgumentException(@"The reflections cannot be null", "input");
            }
            if (input.MeasurementCar.Reflections.Count == 0)
            {
                throw new ArgumentException(@"The amount of reflections cannot be zero", "input");
            }
            if (input.MeasurementCar.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"Automatchic does not support G630 measurement, use the G630asAM3 to get a supported measurement.", "input");
            }
            if (input.Product == null)
            {
                throw new ArgumentException(@"The Product cannot be null", "input");
            }
            #endregion

            var startTime = DateTime.Now.Ticks;
            if (LoggingEnabled())
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(@"Logging SmartSearch Input Before processing");
                    sb.AppendLine(string.Format("Created: {0:s}\n", DateTime.Now));
                    sb.AppendLine(string.Format("Coarseness: {0}\n", input.Coarseness));
                    sb.AppendLine(string.Format("IsSolid: {0}\n", input.IsSolid));
                    sb.AppendLine(string.Format("Product: {0}({1}) specification: {2}\n", input.Product.ProductName, input.Product.ProductNumber, input.Product.Specification));
                    sb.AppendLine(string.Format("CarmakeFilter: {0}", input.CarmakeFilter));
                    sb.AppendLine(string.Format("CodeFilter: {0}", string.IsNullOrEmpty(input.CodeFilter) ? string.Empty : input.CodeFilter));
                    sb.AppendLine(string.Format("CultureSetting: {0}", input.Culture));
                    sb.AppendLine(string.Format("VolumeType: {0}", input.VolumeType));
                    sb.AppendLine(string.Format("BaseVolumeAmount: {0}", input.BaseVolumeAmount));
                    sb.AppendLine(string.Format("Name: {0}", input.Name));
                    sb.AppendLine(string.Format("ProductDisplay: {0}", input.ProductDisplayName));
                    sb.AppendLine("ColorantFilter: ");
                    foreach (var item in input.ColorantFilter)
                        sb.AppendFormat("{0}{1}", item, item == input.ColorantFilter[input.ColorantFilter.Length - 1] ? "" : ", ");

                    if (input.MeasurementCar != null)
                    {
                        sb.AppendLine("Car Measurement:");
                        var refs = input.MeasurementCar.Reflections;
                        foreach (var reflection in refs)
                        {
                            var list = new string[reflection.ReflectionValues.Count];
                            for (int i = 0; i < reflection.ReflectionValues.Count; i++)
                            {
                                list[i] = reflection.ReflectionValues[i].Reflection.ToString(CultureInfo.InvariantCulture);
                            }
                            sb.AppendLine(string.Format("Geo: #{0}# Values:#{1}#", reflection.Geometry.ResultingAngle, string.Join("|", list)));
                        }
                    }

                    var logPath = Directory.CreateDirectory(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Logs")).FullName;
                    var logFileName = Path.Combine(logPath, string.Format("AutomatchicEngine_SmartSearch_Input_{0}.log", startTime));
                    File.WriteAllText(logFileName, sb.ToString());
                }
                catch { }
            }

            FacadeImitation[] champions;
            try
            {
                Start();
                // No candidate count is passed here, so SetMaximumNumberOfCandidates has no effect
                // on this call.
                var tempChampions = CoreFacade.SmartSearch(input);
                Stop();
                champions = ConvertImitations(tempChampions, FacadeEngineSource.SmartSearch);
            }
            catch (Exception ex)
            {
                // Failures here are tagged FacadeMethod.StartSmartSearch, the same method value
                // the interactive search uses.
                throw new AutomatchicFacadeException("Error while executing the formula search operation", FacadeMethod.StartSmartSearch, ex);
            }
            return champions;
        }
		
		/// <summary>
		/// Converts a candidate's formula through the engine's easy-dose conversion. The candidate
		/// is turned into an engine Imitation, converted and wrapped again with the candidate's
		/// original EngineSource. When the engine returns null, the candidate itself is returned
		/// unchanged. There is no connection check, although ProductExists reads product data.
		/// </summary>
		public static FacadeImitation ConvertToEasyDose(FacadeImitation candidate)
        {
            if (candidate == null)
            {
                throw new ArgumentNullException("candidate", "The candidate cannot be null");
            }
            if (candidate.Formulas.Count == 0)
            {
                throw new ArgumentException("No formulas found in the candidate.Formulas collection.", "candidate");
            }
            if (candidate.Measurement == null)
            {
                throw new ArgumentException("Measurement of the candidate cannot be null.", "candidate");
            }
            if (candidate.Measurement.Reflections == null)
            {
                throw new ArgumentException("The reflection collection of a measurement cannot be null.", "candidate");
            }
            if (candidate.Measurement.Reflections.Count == 0)
            {
                throw new ArgumentException("The amount of reflections the list of relfections from a measurement cannot be empty.", "candidate");
            }
            // Only types 0, 1 and 2 are accepted.
            if (!SupportedImitatontypes.Contains(candidate.ImitationType))
            {
                throw new ArgumentException("The ImitationType of the candidate was not valid, value 0 (MultiLayer), 1 (Solid) and 2 (Effect) are valid.", "candidate");
            }
            // ProductExists runs outside the try, so its AutomatchicFacadeException reaches the
            // caller with the Initialization method tag, not the EasyDoseConversion tag.
            if (!ProductExists(candidate.ProductNr))
            {
                throw new ArgumentException("The productnr specified does not exists", "candidate");
            }

            try
            {
                var champion = ConvertImitation(candidate);
                if (champion == null)
                    return candidate;

                // When conversion yields nothing, the original candidate is returned unchanged
                // rather than an error.
                var convertedChampion = CoreFacade.EasyDoseConversion(champion);
                if (convertedChampion == null)
                    return candidate;

                // The new facade object keeps the input candidate's EngineSource, so a converted
                // bank search result still reports BankSearch.
                return new FacadeImitation(convertedChampion, candidate.EngineSource);
            }
            catch(Exception ex)
            {
                throw new AutomatchicFacadeException("Error while executing the convert easydose operation", FacadeMethod.EasyDoseConversion, ex);
            }
        }

        /// <summary>
        /// For solids (KM model), a three-angle measurement gains one extra leading reflection. Any
        /// other reflection count is returned unchanged. For non-solids (KS model), perception
        /// values are recalculated in place. A measurement with 16 values per reflection is
        /// rejected.
        /// </summary>
        public static Measurement CalculateMeasurement(Measurement measurement, bool isssolid)
        {            
            // This method needs no connection. It validates only the measurement shape before
            // choosing a physical model from isssolid.
            if (measurement == null)
            {
                throw new ArgumentNullException("measurement", @"The measurement that was supplied was null");
            }
            if (measurement.Reflections == null)
            {
                throw new ArgumentException(@"No reflections found in measurement, please check the measurement", "measurement");
            }
            if (measurement.Reflections.Count == 0) 
            {
                throw new ArgumentException(@"This measurement is not supported because it does not contain 1 or 3 reflections", "measurement");
            }
            if (measurement.Reflections[0].ReflectionValues.Count == 16)
            {
                throw new ArgumentException(@"Automatchic does not support G630 measurement, use the G630asAM3 to get a supported measurement", "measurement");
            }
            
            // result refers to the same object as the argument, so the recalculation in both
            // branches changes the caller's measurement in place.
            var result = measurement;
            try
            {
                if (isssolid)
                {
                    var calculationFactory = TccFactory.Get(null, PhysicalModelType.KM);
                    var reflectionCalculator = calculationFactory.Reflection;
                    var perceptionCalculator = calculationFactory.Perception;

                    // Only a three-reflection solid measurement is compressed. The MaiSai result's
                    // first reflection is inserted at index 0 of the caller's own measurement
                    // object, which mutates the input. Each call on the same object adds one more
                    // reflection.
                    if (measurement.Reflections.Count == 3)
                    {
                        // The local measurement now points at the MaiSai result, while result
                        // still points at the caller's object. Trace: reflections [A, B, C] become
                        // [M0, A, B, C], where M0 is the first reflection of the MaiSai result.
                        measurement = reflectionCalculator.MaiSai(measurement);

                        // Perception is recalculated on the MaiSai result before its first
                        // reflection is moved across. The caller's existing reflections A, B and C
                        // are not recalculated in the solid branch.
                        perceptionCalculator.Recalculate(measurement);
                        result.Reflections.Insert(0, measurement.Reflections[0]);
                    }
                }
                else
                {
                    var calculationFactory = TccFactory.Get(null, PhysicalModelType.KS);
                    var perceptionCalculator = calculationFactory.Perception;

                    // In the non-solid branch the reflection count is left as it is, and only the
                    // perception values on the caller's measurement change.
                    perceptionCalculator.Recalculate(result);
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException("Error while compressing the measurement", FacadeMethod.CalculateMeasurement, ex);
            }
        }

        /// <summary>
        /// Turns one reflection into a System.Drawing.Color through the perception calculator of
        /// the reflection's own physical model. The guards sit inside the try, so even a missing
        /// connection or a null argument reaches the caller wrapped in AutomatchicFacadeException,
        /// with the CalculateMeasurement method tag.
        /// </summary>
        public static Color CalculateRGB(Reflection reflection)
        {
            try
            {
                if (!ConnectionSet())
                {
                    throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
                }
                if (reflection == null)
                {
                    throw new ArgumentNullException("reflection", @"The reflection that was supplied was null");
                }
                if (reflection.Geometry == null)
                {
                    throw new ArgumentException(@"The reflection that was supplied did not contain a geometry", "reflection");
                }
                // A null ReflectionValues list throws here, and that error is wrapped the same way
                // as the others.
                if (reflection.ReflectionValues.Count == 16)
                {
                    throw new ArgumentException(@"Automatchic does not support G630 measurement, use the G630asAM3 to get a supported measurement", "reflection");
                }

                // The physical model comes from the reflection's geometry. The illuminant is
                // always D65.
                return  TccFactory.Get(null, reflection.Geometry.PhysicalModelType).Perception.GetRGB(reflection, IlluminantType.D65);
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException("Error while calculating RGB values of the reflection", FacadeMethod.CalculateMeasurement, ex);
            }
        }
        
        /// <summary>
        /// The guard in ConnectionSet tests DataAccessBase.ConnectionString. Most public methods
        /// throw until that string is non-empty, so this call is expected before them.
        /// </summary>
        public static void SetConnection(string connectionstring)
        {
            DataLoader.Instance.Initialize(connectionstring);
        }
        
        /// <summary>
        /// Example: after SetMaximumNumberOfCandidates(5), each later StartBankSearch and
        /// StartGenerate passes 5 to the engine until the value is changed again.
        /// </summary>
        public static void SetMaximumNumberOfCandidates(int numberofcandidates)
        {
            // The value is not range-checked. It is used for every later BankSearch and Generate
            // call.
            _numberOfCandidatesReturned = numberofcandidates;
        }
        
        [ Obsolete("Method not used as far we know, in case this method cannot be removed let the BB team know.")]
        public static void StoreMeasurement(Measurement measurement, string fullpath)
        {
            // FileMode.Create overwrites any existing file at fullpath.
            using (var stream = new FileStream(fullpath, FileMode.Create, FileAccess.ReadWrite))
            {
                try
                {
                    // XmlSerializer writes the Measurement as an XML document into the newly
                    // created file. A type that XmlSerializer cannot handle throws before anything
                    // useful is written.
                    var serializer = new XmlSerializer(typeof(Measurement));
                    serializer.Serialize(stream, measurement);
                    stream.Flush();
                }
                finally
                {
                    stream.Close();
                }
            }
        }
        
        /// <summary>
        /// Saves a candidate to the own bank after converting it to an engine Imitation and
        /// recalculating its measurement. Validation errors come out as argument or facade
        /// exceptions. Errors during saving are wrapped in a plain Exception, not
        /// AutomatchicFacadeException.
        /// </summary>
        public static void SaveOwnColor(FacadeImitation candidate)
        {
            #region Validation
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            if (candidate == null)
            {
                throw new ArgumentNullException("candidate", "The candidate cannot be null");
            }
            if (candidate.Formulas.Count == 0)
            {
                throw new ArgumentException("No formulas found in the candidate.Formulas collection.", "candidate");
            }
            if (candidate.Measurement == null)
            {
                throw new ArgumentException("Measurement of the candidate cannot be null.", "candidate");
            }
            if (candidate.Measurement.Reflections == null)
            {
                throw new ArgumentException("The reflection collection of a measurement cannot be null.", "candidate");
            }
            // The own bank accepts exactly three reflections. This is stricter than the non-empty
            // check used elsewhere.
            if (candidate.Measurement.Reflections.Count != 3)
            {
                throw new ArgumentException("The measurement should contain 3 reflections in order to store it in the ownbank.", "candidate");
            }
            if (!SupportedImitatontypes.Contains(candidate.ImitationType))
            {
                throw new ArgumentException("The ImitationType of the candidate was not valid, value 0 (MultiLayer), 1 (Solid) and 2 (Effect) are valid.", "candidate");
            }
            if (!ProductExists(candidate.ProductNr))
            {
                throw new ArgumentException("The productnr that was specified does not exists", "candidate");
            }
            #endregion

            try
            {
                // The panel built by ConvertImitation holds the candidate's own Measurement
                // object, so the recalculation below also changes candidate.Measurement. A solid
                // candidate is left with four reflections after the call.
                var imitation = ConvertImitation(candidate);
                // The measurement is run through CalculateMeasurement before saving. For a solid,
                // the three reflections checked above become four in the stored panel.
                imitation.Panel.Measurement = CalculateMeasurement(imitation.Panel.Measurement, imitation.IsSolidFormula);
                // The save uses the DataLoader singleton, so it depends on the connection prepared
                // by SetConnection.
                DataLoader.Instance.SaveToOwnbank(imitation);
            }
            catch (Exception ex)
            {
                throw new Exception("Error while storing the owncolor in the database.", ex);
            }
        }
		
		/// <summary>
		/// Reorders the colorants of every current formula, and of every original formula when
		/// there are any, in place on the caller's candidate. The order comes from the product's
		/// colorant sequence numbers. Lists with fewer than two colorants are left as they are, and
		/// every failure after validation is wrapped in a plain Exception.
		/// </summary>
		public static void SortColorants(FacadeImitation candidate)
        {
            #region Validation
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            if (candidate == null)
            {
                throw new ArgumentNullException("candidate", "The FacadeImitation was null.");
            }
            if (candidate.Formulas.Count == 0)
            {
                throw new ArgumentException("The FacadeImitation did not contain any formulas.", "candidate");
            }
            if (!ProductExists(candidate.ProductNr))
            {
                throw new ArgumentException(string.Format("The product number {0} specified in the FacadeImitation is not supported.", candidate.ProductNr), "candidate");
            }
            #endregion

            try
            {
                // The product is loaded from DataLoader, not from the conversion contexts that
                // ProductExists used. A number can pass validation and still be missing here.
                Product product = DataLoader.Instance.GetProduct(candidate.ProductNr);
                if (product == null)
                {
                    // The product was already found through its conversion context, but it must
                    // also exist in the data loader.
                    throw new Exception(string.Format("The product number {0} specified in the FacadeImitation was not found in the database.", candidate.ProductNr));
                }
                // The same colorant list is used to sort every formula of the candidate.
                List<Colorant> colorantFormulaData = product.GetColorantList();

                foreach (FacadeFormula facadeFormula in candidate.Formulas)
                {
                    ColorantSort(facadeFormula, colorantFormulaData);
                }

                // Original formulas are optional. When present they get the same ordering as the
                // current ones.
                if (candidate.OriginalFormulas == null || candidate.OriginalFormulas.Count == 0)
                {
                    return;
                }

                foreach (FacadeFormula facadeFormula in candidate.OriginalFormulas)
                {
                    ColorantSort(facadeFormula, colorantFormulaData);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error while sorting the formula colorants.", ex);
            }
        }
				
        /// <summary>
        /// Puts the colorant with the highest sequence number first and sorts the rest in ascending
        /// order. List.Sort is not stable, so colorants equal in both sequence and concentration
        /// may come out in either order.
        /// </summary>
        private static void ColorantSort(FacadeFormula facadeFormula, List<Colorant> colorants)
        {
            // Lists with fewer than two colorants are left unchanged. A null list is allowed here.
            if (facadeFormula.Colorants == null || facadeFormula.Colorants.Count < 2)
                return;

            // Sort descending
            facadeFormula.Colorants.Sort(new SpecialComparer(colorants, SpecialComparer.SortingOrder.Descending));

            // The list is sorted descending first only to pick its head: the colorant with the
            // highest sequence number, or the higher concentration on a tie. That one is pulled
            // out, the rest are re-sorted ascending, and it is put back at index 0. Example:
            // sequences 3, 1, 2 give 3 first, then 1, 2.
            var descendingbase = facadeFormula.Colorants[0];
            facadeFormula.Colorants.Remove(descendingbase);
            facadeFormula.Colorants.Sort(new SpecialComparer(colorants, SpecialComparer.SortingOrder.Ascending));
            // Trace with (sequence, concentration) pairs (2, 0.1), (3, 0.2), (3, 0.5): the
            // descending sort gives (3, 0.5), (3, 0.2), (2, 0.1). The head (3, 0.5) is removed,
            // the rest sorted ascending gives (2, 0.1), (3, 0.2), and the head goes back in front.
            facadeFormula.Colorants.Insert(0, descendingbase);
        }

        /// <summary>
        /// Orders formula colorants by the product's colorant sequence number, with concentration
        /// as the tie-breaker.
        /// </summary>
        private sealed class SpecialComparer : IComparer<FacadeFormulaColorant>
        {
            public enum SortingOrder { Ascending, Descending };
            private readonly SortingOrder _order;
            /// <summary>
            /// The comparer keeps its own list, filled from the argument, so later changes to the
            /// list that was passed in do not affect it.
            /// </summary>
            private readonly List<Colorant> _sortingData = new List<Colorant>();
            public SpecialComparer(IEnumerable<Colorant> sortingData, SortingOrder order)
            {
                // With null sorting data every colorant gets sequence 0, so ordering falls back to
                // concentration alone.
                if (sortingData != null)
                {
                    _sortingData.AddRange(sortingData);
                }
                _order = order;
            }
            /// <summary>
            /// This is a linear scan of the product colorant list on every comparison. When numbers
            /// repeat, the first matching entry wins.
            /// </summary>
            private int GetSequenceNr(int colorantNr)
            {
                foreach (Colorant colorant in _sortingData)
                {
                    if (colorant.ColorantNr == colorantNr)
                    {
                        return colorant.SequenceNumber;
                    }
                }
                // A colorant number that is not in the product's colorant list gets sequence 0, so
                // it sorts with any other unknown colorants.
                return 0;
            }
            
            /// <summary>
            /// Trace: x has sequence 1 and y has sequence 2. Ascending returns a negative value, so
            /// x sorts first. Descending returns a positive value, so y sorts first.
            /// </summary>
            public int Compare(FacadeFormulaColorant x, FacadeFormulaColorant y)
            {
                var xSeq = GetSequenceNr(x.ColorantNr);
                var ySeq = GetSequenceNr(y.ColorantNr);
                // With Ascending, equal sequence numbers order by concentration from low to high.
                // With Descending, temp and temp1 are swapped, so ties order from high to low.
                // Different sequence numbers follow the order setting in the same way.
                FacadeFormulaColorant temp = _order == SortingOrder.Ascending ? x : y;
                FacadeFormulaColorant temp1 = _order == SortingOrder.Ascending ? y : x;
                if (xSeq == ySeq)
                {
                    // Concentrations are compared with CompareTo. The order setting decides only
                    // which operand comes first.
                    return temp.Concentration.CompareTo(temp1.Concentration);
                }
                return _order == SortingOrder.Ascending ? xSeq.CompareTo(ySeq) : ySeq.CompareTo(xSeq);
            }
        }
		
        /// <summary>
        /// Goes through the public GetProduct, so a lookup failure reaches the caller as
        /// AutomatchicFacadeException instead of false.
        /// </summary>
        private static bool ProductExists(int productNr)
        {
            // A product exists when at least one conversion context is found for its number.
            var contexts = GetProduct(productNr);
            return contexts.Count > 0;
        }

        /// <summary>
        /// An AutomatchicFacadeException from the handler is rethrown unchanged. Any other
        /// exception is wrapped with the Initialization method tag.
        /// </summary>
        public static bool IsMultiProfileProduct(int productNr)
        {
            try
            {
                return ConversionContextHandler.IsMultiProfile(productNr);
            }
            catch (AutomatchicFacadeException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException(@"Error while retrieving product information", FacadeMethod.Initialization, ex);
            }
        }

        /// <summary>
        /// Returns null when the product is not multi-profile or when no compatible conversion
        /// context fits the converted imitation. The imitation is converted only after the
        /// multi-profile check, so a non-multi-profile product never touches it.
        /// </summary>
        public static FacadeProduct GetMultiProfileProduct(int productNr, FacadeImitation imitation)
        {
            try
            {
                if (!ConversionContextHandler.IsMultiProfile(productNr))
                {
                    return null;
                }
                var tempImitation = ConvertImitation(imitation);
                // The compatible context is looked up with the engine form of the imitation, which
                // ConvertImitation built with its formulas and measurement.
                var conversionContext = ConversionContextHandler.GetCompatibleContext(tempImitation, productNr);
                return conversionContext != null ? new FacadeProduct(conversionContext.MotherProductName, conversionContext.MotherProductNumber, conversionContext.DerivedProductName, conversionContext.DerivedProductNumber, conversionContext.Specification, conversionContext.DCPPVersion) : null;
            }
            catch (AutomatchicFacadeException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException(@"Error while retrieving product information", FacadeMethod.Initialization, ex);
            }
        }

        /// <summary>
        /// Produces one FacadeProduct per conversion context, in the handler's order. An empty
        /// context list gives an empty list.
        /// </summary>
        public static List<FacadeProduct> GetProduct(int productNr)
        {
            try
            {
                var products = new List<FacadeProduct>();
                var contexts = ConversionContextHandler.GetConversionContext(productNr);
                foreach (var conversionContext in contexts)
                {
                    products.Add(new FacadeProduct(conversionContext.MotherProductName, conversionContext.MotherProductNumber, conversionContext.DerivedProductName, conversionContext.DerivedProductNumber, conversionContext.Specification, conversionContext.DCPPVersion));
                }

                return products;
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException(@"Error while retrieving product information", FacadeMethod.Initialization, ex);
            }
        }

        /// <summary>
        /// Returns the first conversion context that matches the specification. Trace: null or ""
        /// returns the first context, and "EasyDose" does too. "easydose" in lower case is compared
        /// case-insensitively with each context's Specification and only matches a context whose
        /// specification equals it.
        /// </summary>
        public static FacadeProduct GetProduct(int productNr, string specification)
        {
            try
            {
                var conversionContexts = ConversionContextHandler.GetConversionContext(productNr);
                foreach (var conversionContext in conversionContexts)
                {
                    // An empty specification or the exact, case-sensitive value "EasyDose" matches
                    // the first context. Otherwise the match is case-insensitive on Specification.
                    // With no match an exception is thrown.
                    if (string.IsNullOrEmpty(specification) || string.Equals(specification, "EasyDose") || specification.Equals(conversionContext.Specification, StringComparison.OrdinalIgnoreCase))
                    {
                        return new FacadeProduct(conversionContext.MotherProductName, 
                                                 conversionContext.MotherProductNumber, 
                                                 conversionContext.DerivedProductName, 
                                                 conversionContext.DerivedProductNumber, 
                                                 conversionContext.Specification, 
                                                 conversionContext.DCPPVersion);
                    }
                }
                // This exception has no inner exception. The catch below rethrows it unchanged
                // instead of wrapping it again.
                throw new AutomatchicFacadeException("No facade product found that match with supplied input", FacadeMethod.Initialization, null);
            }
            catch (AutomatchicFacadeException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException(@"Error while retrieving product information", FacadeMethod.Initialization, ex);
            }
        }

        /// <summary>
        /// Lists every conversion context the handler knows as a FacadeProduct. Failures are
        /// wrapped with the Initialization tag.
        /// </summary>
        public static List<FacadeProduct> GetProducts()
        {
            try
            {
                var products = new List<FacadeProduct>();
                var contexts = ConversionContextHandler.GetAllConversionContext();
                foreach (var conversionContext in contexts)
                {
                    products.Add(new FacadeProduct(conversionContext.MotherProductName, conversionContext.MotherProductNumber, conversionContext.DerivedProductName, conversionContext.DerivedProductNumber, conversionContext.Specification, conversionContext.DCPPVersion));
                }

                return products;
            }
            catch (Exception ex)
            {
                throw new AutomatchicFacadeException(@"Error while retrieving product information", FacadeMethod.Initialization, ex);
            }
        }

        public static List<string> GetCarmakes(FacadeProduct product)
        {
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            // These fixed category names are passed along with the database carmakes. product is
            // not null-checked here.
            var extraCarmakes = new List<string>(new[] { @"OEM", @"Comm. Vehicles", @"Caravane", @"Motorcycle" });
            // Carmakes are read by the product's MotherProductNumber, not by ProductNumber.
            return DataLoader.Instance.GetCarmakes(product.MotherProductNumber, extraCarmakes);
        }

        public static List<string> GetProductColorantNames(FacadeProduct product)
        {
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            if (product == null)
            {
                throw new ArgumentNullException("product", @"FacadeProduct cannot be null");
            }
            // Unlike GetCarmakes, the colorant names are read by ProductNumber, and a product
            // missing from the database is reported as AutomatchicFacadeException.
            var dalProduct = DataLoader.Instance.GetProduct(product.ProductNumber);
            if (dalProduct == null)
            {
                throw new AutomatchicFacadeException(string.Format(@"Product {0} was not found in the database", product.ProductNumber));
            }
            return dalProduct.GetColorantNames();
        }

        public static List<string> GetFenbelixCodes(FacadeProduct product, string carmake)
        {
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            // The arguments go in with carmake first and mother product number second. product is
            // not null-checked, so a null product throws NullReferenceException.
            return DataLoader.Instance.GetFenbelixCodes(carmake, product.MotherProductNumber);
        }
        
        
        public static Dictionary<string, string[]> GetColorCodes(FacadeProduct product, string carmake)
        {
            if (!ConnectionSet())
            {
                throw new AutomatchicFacadeException(@"Connection was not set, please set the connection with the Facade.SetConnection() method.");
            }
            // Returns whatever dictionary DataLoader builds for the carmake and mother product
            // number. The meaning of its keys and arrays is decided by DataLoader.
            return DataLoader.Instance.GetColorCodes(carmake, product.MotherProductNumber);
        }

        private static bool ConnectionSet()
        {
            // Only a non-empty connection string counts as set. Its validity is not checked.
            return !string.IsNullOrEmpty(DataAccessBase.ConnectionString);
        }

        /// <summary>
        /// Wraps engine results one to one in FacadeImitation objects tagged with the given source,
        /// in the same order as the engine list.
        /// </summary>
        private static FacadeImitation[] ConvertImitations(IList<Imitation> champions, FacadeEngineSource source)
        {
            // Null or empty engine results become an empty array, never null.
            if (champions == null || champions.Count == 0)
            {
                return new FacadeImitation[0];
            }
            var facadeimitations = new FacadeImitation[champions.Count];
            for (int i = 0; i < champions.Count; i++)
            {
                facadeimitations[i] = new FacadeImitation(champions[i], source);
            }
            return facadeimitations;
        }

        /// <summary>
        /// Converts each facade candidate with ConvertImitation and keeps the input order. A null
        /// sequence throws in the foreach.
        /// </summary>
        private static List<Imitation> ConvertImitations(IEnumerable<FacadeImitation> champions)
        {
            var imitations = new List<Imitation>();
            foreach (var c in champions)
            {
                var champion = ConvertImitation(c);
                imitations.Add(champion);
            }
            return imitations;
        }

        /// <summary>
        /// Copies a facade candidate into the engine Imitation model, one Formula per facade layer
        /// in the same order. DiffD65 and DiffAfter both take the after-optimize difference.
        /// </summary>
        private static Imitation ConvertImitation(FacadeImitation champion)
        {
            var imitation = new Imitation();
            // The engine imitation reuses the candidate's OriginalImitationID, so it keeps the
            // identity of the record the candidate came from.
            imitation.ImitationId = champion.OriginalImitationID;
            imitation.FenbelixCodeOriginal = champion.FenbelixCode;
            imitation.ColorRanking = new ColorRanking();
            imitation.ColorRanking.Classification = champion.ColorRankingClassification;
            imitation.ColorRanking.Ranking = champion.ColorRankingNumber;
            imitation.DiffBefore = champion.ColorDifferenceBeforeOptimize;
            imitation.DiffD65 = champion.ColorDifferenceAfterOptimize;
            imitation.DiffAfter = champion.ColorDifferenceAfterOptimize;
            imitation.ColorScore = champion.ColorScore;
            imitation.Panel = new Panel();
            // The panel holds the candidate's own Measurement object. Later changes to the panel
            // measurement, as in SaveOwnColor, change the candidate too.
            imitation.Panel.Measurement = champion.Measurement;
            imitation.Panel.VisualCoarseness = champion.Coarseness;
            imitation.ProductNumber = champion.ProductNr;
            imitation.ProductName = champion.ProductName;
            imitation.ProductSpecification = champion.ProductSpecification;
            // Only ImitationType 1 maps to a solid formula. Types 0 and 2 both become non-solid.
            imitation.IsSolidFormula = champion.ImitationType == 1;
            imitation.IsOptimized = champion.IsOptimized;
            imitation.Carmakes = champion.Carmakes;
            imitation.Colorcodes = champion.Colorcodes;
            // This is an exact, case-sensitive match on "Own". Any other source name is stored as
            // a non-own color.
            imitation.IsOwnColor = champion.SourceDatabase == "Own";
            imitation.VersionNr = champion.VersionNr;
            imitation.AlternativeNr = champion.AlternativeNr;
            imitation.CreationDate = champion.Created;
            imitation.TotalRespray = champion.TotalRespray;
            imitation.PrimerCode = champion.PrimerCode;
            imitation.Description = champion.Description;
            imitation.FormulaType = champion.FormulaType;

            imitation.Carmakes = champion.Carmakes;
            imitation.Colorcodes = champion.Colorcodes;
            // One engine Formula is built per facade layer, in the same order, so layer indexes
            // stay the same after conversion.
            foreach (var facadeFormula in champion.Formulas)
            {
                var formula = new Formula();
                foreach (var colorant in facadeFormula.Colorants)
                {
                    // Enum.Parse is case-sensitive and throws on a type name that is not in
                    // ColorantType. Only null or empty maps to Undefined.
                    var colorantType = string.IsNullOrEmpty(colorant.Type) ? ColorantType.Undefined : (ColorantType)Enum.Parse(typeof(ColorantType), colorant.Type);
                    formula.FormulaColorants.Add(new FormulaColorant(colorantType)
                                                 {
                                                     ColorantName = colorant.ColorantName,
                                                     ColorantNumber = colorant.ColorantNr,
                                                     Description = colorant.Description,
                                                     Concentration = colorant.Concentration
                                                 });
                }
                imitation.Formulas.Add(formula);
            }

            return imitation;
        }
        
        /// <summary>
        /// Does nothing when logging is off. Reset clears any time left over from an earlier call,
        /// including one that threw before Stop.
        /// </summary>
        private static void Start()
        {
            if (LoggingEnabled())
            {
                if (_stopwatch == null)
                {
                    _stopwatch = new Stopwatch();
                }
                else
                {
                    _stopwatch.Reset();
                }
                _stopwatch.Start();
            }
        }
        
        /// <summary>
        /// Stops the timer only when logging is on and the stopwatch exists. The elapsed value
        /// stays readable until the next Start resets it.
        /// </summary>
        private static void Stop()
        {
            if (LoggingEnabled())
            {
                if (_stopwatch != null)
                    _stopwatch.Stop();
            }
        }

        /// <summary>
        /// The result is cached in static fields without locking.
        /// </summary>
        private static bool LoggingEnabled()
        {
            if (!_loggingInitialized)
            {            
                // Whether logging is on is decided by enable.log next to the assembly, on the
                // first call only. Creating or deleting the file later has no effect until the
                // process restarts.
                _loggingEnabled = File.Exists(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "enable.log"));
                _loggingInitialized = true;
            }
            return _loggingEnabled;
        }

        /// <summary>
        /// Returns true when lookup.disabled sits beside the executing assembly. StartSmartSearch
        /// reads it when it builds the description callback.
        /// </summary>
        private static bool ColorDescriptionLookupDisabled()
        {
            if (!_colorDescriptionLookupInitialized)
            {
                // The flag is cached only once the file has been found. While lookup.disabled is
                // absent, every call checks the file system again.
                _colorDescriptionLookupInitialized = File.Exists(Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "lookup.disabled"));
            }
            return _colorDescriptionLookupInitialized;
        }

        /// <summary>
        /// Builds the output log text for a set of candidates: culture, count, each candidate's
        /// fields and formulas, and the last elapsed time. A null array throws on the Length check
        /// before the try. Every caller wraps this call in its own empty catch, so that error never
        /// reaches the user.
        /// </summary>
        private static string WriteChampions(FacadeImitation[] champions)
        {
            // Returns empty when there are no champions or logging is off. Formatting errors are
            // swallowed, leaving whatever text was built so far.
            if (champions.Length == 0)
            {
                return string.Empty;
            }
            if (!LoggingEnabled())
            {
                return string.Empty;
            }
            var sb = new StringBuilder();
            try
            {
                sb.AppendLine("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - \n");
                sb.AppendLine(string.Format("Current UI Culture After: {0}", Thread.CurrentThread.CurrentUICulture));
                sb.AppendLine(string.Format("Current UI Culture ShortDatePattern After: {0}", Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern));
                sb.AppendLine(string.Format("Current Culture After: {0}", Thread.CurrentThread.CurrentCulture));
                sb.AppendLine(string.Format("Current Culture ShortDatePattern After: {0}", Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern));
                sb.AppendLine(string.Format("\n{0} imitations returned", champions.Length));

                int imitationcounter = 0;
                foreach (FacadeImitation champion1 in champions)
                {
                    imitationcounter++;
                    sb.AppendLine(Environment.NewLine);
                    sb.AppendLine(Environment.NewLine);
                    sb.AppendLine("==============================================");
                    sb.AppendLine("Imitation nr: " + imitationcounter);
                    sb.AppendLine("==============================================");
                    // Any type other than 2, including multilayer 0, is logged as Solid.
                    sb.AppendLine(string.Format("ImitationType:\t\t{0}", champion1.ImitationType == 2 ? FormulaTypeEnum.Effect : FormulaTypeEnum.Solid));
                    sb.AppendLine(string.Format("IsOptimized:\t\t{0}", champion1.IsOptimized));
                    // The specification follows the closing bracket directly. For example, product
                    // name "P", number 12 and specification "S" print as "P (12)S".
                    sb.AppendLine(string.Format("Product:\t\t\t{0} ({1}){2}", champion1.ProductName, champion1.ProductNr, champion1.ProductSpecification));
                    sb.AppendLine(string.Format("Akzocode:\t\t{0}", champion1.FenbelixCode));
                    sb.AppendLine(string.Format("Version Nr:\t\t{0}", champion1.VersionNr));
                    sb.AppendLine(string.Format("Alternative Nr:\t\t{0}", champion1.AlternativeNr));
                    sb.AppendLine(string.Format("Created:\t\t{0:s}", champion1.Created));
                    sb.AppendLine(string.Format("Primercode:\t\t{0}", champion1.PrimerCode));
                    sb.AppendLine(string.Format("Description:\t\t{0}", champion1.Description));
                    sb.AppendLine(string.Format("FormulaType:\t\t{0}", champion1.FormulaType));
                    sb.AppendLine(string.Format("Colorcodes:\t\t{0}", champion1.Colorcodes == null ? string.Empty : string.Join(",", champion1.Colorcodes)));
                    sb.AppendLine(string.Format("Carmakes:\t\t{0}", champion1.Carmakes == null ? string.Empty : string.Join(",", champion1.Carmakes)));
                    sb.AppendLine(string.Format("TotalRespray:\t\t{0}", champion1.TotalRespray ? "True" : "False"));
                    sb.AppendLine(string.Format("Database:\t\t{0}", champion1.SourceDatabase));
                    // These numbers are formatted with the thread's current culture, so the
                    // decimal separator can differ from the invariant-culture reflections in the
                    // input log.
                    sb.AppendLine(string.Format("Difference before:\t{0:f12}", champion1.ColorDifferenceBeforeOptimize));
                    sb.AppendLine(string.Format("Difference after:\t{0:f12}", champion1.ColorDifferenceAfterOptimize));
                    sb.AppendLine(string.Format("Colorscore:\t\t{0:f4}", champion1.ColorScore));
                    sb.AppendLine(string.Format("Coarseness:\t\t{0:f4}", champion1.Coarseness));
                    sb.AppendLine(string.Format("Colorranking:\t\t{0} {1}", champion1.ColorRankingClassification, champion1.ColorRankingNumber));
                    sb.AppendLine(string.Format("Layers #:\t\t\t{0}", champion1.Formulas.Count));
                    int layers = 1;
                    foreach (FacadeFormula candidateFormula in champion1.Formulas)
                    {
                        sb.AppendLine();
                        // layers starts at 1 and increases after each formula, so headers read
                        // Formula 1, Formula 2 and so on, in the candidate's layer order.
                        sb.AppendLine(DOTS + string.Format("Formula {0}", layers) + DOTS);
                        foreach (FacadeFormulaColorant candidateFormulaColorant in candidateFormula.Colorants)
                        {
                            // The concentration is shown both as stored and times 100. Example:
                            // 0.125 is logged as 12.50000000.
                            double percentage = candidateFormulaColorant.Concentration * 100d;
                            sb.AppendLine(string.Format("Colorant {0}:\t\t{1:f8}\t\t{2:f8}", candidateFormulaColorant.ColorantName, candidateFormulaColorant.Concentration, percentage));
                        }
                        layers += 1;
                    }
                    sb.AppendLine();
                }

                // The elapsed time is from the last Start/Stop pair. Dialog flows never start the
                // stopwatch, so they log a stale value.
                if (_stopwatch != null)
                {
                    sb.AppendLine(string.Format("\nTime elapsed: {0}\n", _stopwatch.Elapsed));
                }

                sb.AppendLine(@"- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - ");
            }
            catch { }
            return sb.ToString();
        }
    }
}
