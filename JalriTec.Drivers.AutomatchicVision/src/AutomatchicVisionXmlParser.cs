using Byk.Data.Communication;
using Byk.Data.Xml;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Serialize and deserialize the commands
    /// </summary>
    internal static class AutomatchicVisionXmlParser
    {
        /// <summary>
        /// One writer and one parser instance are shared by every caller. This lock serialises all
        /// use of them.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// The writer
        /// </summary>
        private static readonly XmlElementWriter Writer = new XmlElementWriter();

        /// <summary>
        /// The parser
        /// </summary>
        private static readonly XmlElementParser Parser = new XmlElementParser();

        /// <summary>
        /// Translates a <see cref="DataCommand"/> to a xml string.
        /// </summary>
        /// <param name="cmd">
        /// The cmd.
        /// </param>
        /// <param name="enableSpecialHandling">
        /// Enable special handling (keeps the markup).
        /// </param>
        /// <returns>
        /// A xml string.
        /// </returns>
        /// <example>This sample shows how to call the <see cref="CommandToXml"/> method.
        /// <code>
        /// string cmd = AutomatchicVisionXmlParser.CommandToXml(testCommand, false);
        /// </code>
        /// </example>
        public static string CommandToXml(DataCommand cmd, bool enableSpecialHandling)
        {
            string result;
            lock (Lock)
            {
                // KeepMarkup is passed only when special handling is requested. Both branches
                // produce indented output.
                result = enableSpecialHandling ? Writer.ToXml(cmd, XmlOption.KeepMarkup, FormatOption.Indented, false) : Writer.ToXml(cmd, FormatOption.Indented, false);
            }
            return result;
        }

        /// <summary>
        /// Translates a xml string into a <see cref="DataCommandResult"/>.
        /// </summary>
        /// <param name="result">
        /// The cmd.
        /// </param>
        /// <param name="enableSpecialHandling">
        /// Enables special handling (keeps the markup).
        /// </param>
        /// <returns>
        /// A <see cref="DataCommandResult"/> object.
        /// </returns>
        /// <example>This sample shows how to call the <see cref="XmlToCommand"/> method.
        /// <code>
        /// DataCommandResult res = AutomatchicVisionXmlParser.XmlToCommand("&lt;xml&gt;&lt;test&gt;&lt;/text&gt;", false);
        /// </code>
        /// </example>
        public static DataCommandResult XmlToCommand(string result, bool enableSpecialHandling)
        {
            DataCommandResult res;
            lock (Lock)
            {
                // The cast throws InvalidCastException if the parsed XML is not a
                // DataCommandResult.
                res = enableSpecialHandling ? (DataCommandResult)Parser.ParseXml(result, XmlOption.KeepMarkup) : (DataCommandResult)Parser.ParseXml(result);
            }
            return res;
        }
    }
}
