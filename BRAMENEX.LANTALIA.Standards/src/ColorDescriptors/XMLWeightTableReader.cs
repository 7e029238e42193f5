using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Globalization;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {

    /// <summary>
    /// The schema is loaded once per process. Every reader created here validates against it, so
    /// malformed tables fail while they are being read.
    /// </summary>
    class XMLWeightTableReader {

        // Ensure we are using en-US type numbers
        // When other planes select XML output,
        // this is do to incorrect number format by these planes.
        private static NumberFormatInfo nfi;
        private static XmlReaderSettings xmlValidationSettings;
        static XMLWeightTableReader() {
            // A fixed format keeps attribute comparison and number parsing independent of the
            // current culture.
            nfi = new NumberFormatInfo();
            nfi.CurrencyDecimalSeparator = ".";
            nfi.CurrencyGroupSeparator = ",";
            
            // The XmlReaderSettings class is used to preload the schema for the
            // weight tables
            xmlValidationSettings = new System.Xml.XmlReaderSettings();
            xmlValidationSettings.ValidationType = ValidationType.Schema;
            using				(Stream schemaStream = typeof(ObservationSetup).Assembly.GetManifestResourceStream(@"BRAMENEX.LANTALIA.Standards.ColorDescriptors.WeightTables.ExternalWeights.xsd")) {
	            XmlTextReader schemaReader = new XmlTextReader(schemaStream);
				// Weight files must use this target namespace to be validated against the embedded
				// schema.
				xmlValidationSettings.Schemas.Add("http://www.jaltavan.com/it-tcc/ExternalWeights.xsd", schemaReader);
            }
        }

        /// <summary>
        /// Reads the illuminant and observer weights from seperate external files.
        /// </summary>
        /// <param name="illuminant">The illuminant specification</param>
        /// <param name="illuminantFile">Path to the XML file containg illuminants</param>
        /// <param name="observer">The observer specification</param>
        /// <param name="observerFile">Path to the XML file containing observers</param>
        /// <param name="range">Specification of the desired range</param>
        /// <returns>TCoordinate-array with the product of the illumant and the observer</returns>
        public static TCoordinate[] ReadWeights(string illuminant, string illuminantFile, string observer, string observerFile, TRange range) {

            if (illuminant.Length == 0 || observer.Length == 0) {
                throw new ArgumentException("Illuminant or observer specification not supplied");
            }

            // Both files are closed when the read finishes, even if parsing throws.
            using (Stream observerStream = File.OpenRead(observerFile)) {
                using (Stream illuminantStream = File.OpenRead(illuminantFile)) {
                    return ReadWeights(illuminant, illuminantStream, observer, observerStream, range);
                }
            }

        }


        /// <summary>
        /// Reads the illuminant and observer weights from seperate streams.
        /// </summary>
        /// <param name="illuminant">The illuminant specification</param>
        /// <param name="illuminantStream">The stream containg illuminants</param>
        /// <param name="observer">The observer specification</param>
        /// <param name="observerStream">The stream containing observers</param>
        /// <param name="range">Specification of the desired range</param>
        /// <returns>TCoordinate-array with the product of the illumant and the observer</returns>
        public static TCoordinate[] ReadWeights(string illuminant, Stream illuminantStream, string observer, Stream observerStream, TRange range) {
            double[][] XYZ=null;
            double[] I=null;

            // Check for null in case of FileNotFoundException
            if (illuminantStream == null) {
                throw new ArgumentNullException("illuminantStream");
            }
            
            // This check throws ArgumentException, unlike the illuminant check above, so callers
            // that catch only ArgumentNullException will miss it.
            if (observerStream == null) {
                throw new ArgumentException("observerStream");
            }

            XmlReader xml = XmlReader.Create(observerStream, xmlValidationSettings);
            // An empty illuminant argument makes FindWeightTable match only observer tables.
            if (FindWeightTable(xml, "", observer, range)) { // We read the observer weights
                XYZ = ReadObserverTable(xml, range);
            } else {
                throw new ApplicationException(string.Format("Observer {0} not defined in weighttable file.", observer));
            }

            xml = XmlReader.Create(illuminantStream, xmlValidationSettings);
            if (FindWeightTable(xml, illuminant, "", range)) { // We read the illuminant weights
                I = ReadIlluminantTable(xml, range);
            } else {
                throw new ApplicationException(string.Format("Illuminant {0} not defined in weighttable file.", illuminant));
            }

            // The weight at each wavelength is the observer value times the illuminant value. The
            // two arrays must have range.Count entries each.
            for (int c = 0; c < 3; c++) {
                for (int i = 0; i < range.Count; i++) {
                    XYZ[c][i] *= I[i];
                }
            }

            return new TCoordinate[] {	
                                        new TCoordinate(XYZ[0],range),
                                        new TCoordinate(XYZ[1],range),
                                        new TCoordinate(XYZ[2],range)};
        }

        /// <summary>
        /// Reads the illuminant and observer weights from an XML file.
        /// </summary>
        /// <param name="illuminant">The illuminant specification</param>
        /// <param name="observer">The observer specification</param>
        /// <param name="xmlFile">Path to the XML file containg the illuminant template and observer functions</param>
        /// <param name="range">Specification of the desired range</param>
        /// <returns>TCoordinate-array with the product of the illumant and the observer</returns>
        public static TCoordinate[] ReadWeights(string illuminant, string observer, string xmlFile, TRange range) {

            if (illuminant.Length == 0 || observer.Length == 0) {
                throw new ArgumentException("Illuminant or observer specification not supplied");
            }
            // If ReadWeights throws, the stream is not closed here.
            Stream stream = File.OpenRead(xmlFile);
            TCoordinate[] ret = ReadWeights(illuminant, observer, stream, range);
            stream.Close();
            return ret;
        }

        /// <summary>
        /// Reads the illuminant and observer weights from an XML stream.
        /// </summary>
        /// <param name="illuminant">The illuminant specification</param>
        /// <param name="observer">The observer specification</param>
        /// <param name="xmlWeightsStream">Stream containg the illuminant template and observer functions</param>
        /// <param name="range">Specification of the desired range</param>
        /// <returns>TCoordinate-array with the product of the illumant and the observer</returns>
        /// <exception cref="InvalidOperationException">When the weights selected cannot be found</exception>
        public static TCoordinate[] ReadWeights(string illuminant, string observer, Stream xmlWeightsStream, TRange range) {

            // Check for null in case of FileNotFoundException
            if (xmlWeightsStream == null) {
                throw new ArgumentNullException("xmlWeightsStream");
            }

            XmlReader xml = XmlReader.Create(xmlWeightsStream, xmlValidationSettings);
            double[][] XYZ = null;
            double[] I = null;

            // Once the observer and illuminant are found, we don't have to read them anymore
            bool foundIlluminant = false;
            bool foundObserver = false;

            // And once they are found we also don't have to look for a matching table anymore
            bool foundWeightTable = false;

            // One stream can hold a combined table or separate observer and illuminant tables. A
            // combined table wins and stops the scan.
            while (FindWeightTable(xml, illuminant, observer, range)) {
                if (xml["Observer"] == observer && xml["Illuminant"] == illuminant) {
                    // This weight table contains both observer and illuminant
                    XYZ = ReadObserverTable(xml, range);
                    foundWeightTable = true;
                    foundIlluminant = foundObserver = true;
                    break; // we have found our guy, get out of here!
                } else if (xml["Observer"] == observer && XYZ == null) { // This weight table contains the observer and are not yet found
                    XYZ = ReadObserverTable(xml, range);
                    foundObserver = true;
                } else if (xml["Illuminant"] == illuminant && I == null) { // This weight table contains the illuminant and are not yet found
                    I = ReadIlluminantTable(xml, range);
                    foundIlluminant = true;
                } else { // Just continue scanning this file.
                    // Skip moves past the whole table so its Weight elements are not scanned as
                    // new tables.
                    xml.Skip();
                }
            }

            if (!foundIlluminant || !foundObserver) {
                throw new InvalidOperationException(string.Format("The {0}/{1} weight table with range '{2}' was not found in the XML stream.",
                    illuminant, observer, range));
            }

            // if we found the complete weight table at once, 
            // we don't have to calculate the product
            if (!foundWeightTable) {

                for (int c = 0; c < 3; c++) {
                    for (int i = 0; i < range.Count; i++) {
                        XYZ[c][i] *= I[i];
                    }
                }

            }

            return new TCoordinate[] {	
                                        new TCoordinate(XYZ[0],range),
                                        new TCoordinate(XYZ[1],range),
                                        new TCoordinate(XYZ[2],range)};
        }

        private static bool FindWeightTable(XmlReader xml, string illuminant, string observer, TRange range) {
            while (xml.Read()) {
                if ((xml.NodeType == XmlNodeType.Element) &&
                    (xml.Name == "WeightTable")) {
                    // Offset, Step and Count are compared as exact strings in the fixed number
                    // format. A table written with another spelling, such as a leading zero, does
                    // not match.
                    if (xml["Offset"] == range.Offset.ToString(nfi) &&
                        xml["Step"] == range.Step.ToString(nfi) &&
                        xml["Count"] == range.Count.ToString(nfi) &&
                        (
                        (xml["Observer"].Length == 0 && illuminant.Length > 0 && xml["Illuminant"] == illuminant) ||
                        (xml["Observer"] == observer && observer.Length > 0 && (xml["Illuminant"].Length == 0 || xml["Illuminant"] == illuminant)))) {
                        return true;
                    }
                    xml.Skip();
                }
            }
            return false; // End of Document
        }

        private static double[][] ReadObserverTable(XmlReader xml, TRange range) {
            return new double[][]{
                ReadWeights(xml,range,"X"),
                ReadWeights(xml,range,"Y"),
                ReadWeights(xml,range,"Z"),
            };
        }

        private static double[] ReadIlluminantTable(XmlReader xml, TRange range) {
            return ReadWeights(xml, range, "I");
        }

        /// <summary>
        /// Each Weight element must appear in wavelength order with the expected Type. A gap or
        /// reorder throws instead of shifting values.
        /// </summary>
        private static double[] ReadWeights(XmlReader xml, TRange range, string type) {
            double[] ret = new double[range.Count];
            int wave = range.Offset;
            int count = 0;
            // The loop runs from Offset to End in Step increments and fills exactly range.Count
            // entries if End lines up with Count.
            for (; wave <= range.End; wave += range.Step) {
                do {
                    if (!xml.Read()) break;
                } while (xml.NodeType != XmlNodeType.Element);
                if (xml.NodeType != XmlNodeType.Element || xml.Name != "Weight" ||
                    xml["Type"] != type || xml["Wave"] != wave.ToString(nfi)) {
                    throw new ApplicationException(string.Format("Error reading {0}-weight at wave {1}",type,wave));
                }
                ret[count] = System.Convert.ToDouble(xml["Value"], nfi);
                count++;
            }
            return ret;
        }
    }

}
