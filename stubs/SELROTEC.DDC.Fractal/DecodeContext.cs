// Stand-in for SELROTEC.DDC.Fractal.DecodeContext of the outside library (not available). The original decodes
// the proprietary K&S product data; this stand-in reads product data in a plain text format of its own:
//
//   KS                                   first two bytes (the product files keep bytes 0-1, drop bytes 2-7)
//   model <KM|KMA|SSM|SST> <version> <instrument> [<unit>]     starts a model; the lines below belong to it
//   range <start nm> <step nm> <count>                         wavelengths of the spectra that follow
//   saunderson <geometry> <v1> .. <vn>
//   k <ingredient> <geometry> <v1> .. <vn>                     absorption spectrum
//   s <ingredient> <geometry> <v1> .. <vn>                     scattering spectrum
//   base <ingredient>
//   required|preferred <ingredient or *> <lower> <upper>       limit (* = default of the set)
//   end                                                        end of data (anything after it is ignored)
//
// Tokens are separated by blanks; numbers use the invariant culture; other lines (e.g. starting with #) are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SELROTEC.DDC.Fractal
{
    public class DecodeContext
    {
        private readonly List<string[]> lines = new List<string[]>();

        public DecodeContext(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var tokens = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (tokens.Length == 0)
                        continue;
                    if (tokens[0] == "end")
                        break;
                    lines.Add(tokens);
                }
            }
        }

        private static double Number(string token)
        {
            return double.Parse(token, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>Builds the models of the data for the given product.</summary>
        public IEnumerable<Model> CreateModels(Product product)
        {
            var models = new List<Model>();
            Model model = null;
            Range range = Range.Default;
            Limits required = null, preferred = null;
            var k = new Dictionary<string, Geometries<Spectrum>>();
            var s = new Dictionary<string, Geometries<Spectrum>>();

            Action finish = () =>
            {
                if (model == null)
                    return;
                foreach (var name in k.Keys)
                    model.Add(name, new Coefficients(k[name], s.ContainsKey(name) ? s[name] : new Geometries<Spectrum>()));
                if (required != null)
                    model.LimitsRequired.Add(required);
                if (preferred != null)
                    model.LimitsPreferred.Add(preferred);
                models.Add(model);
            };

            foreach (var t in lines)
            {
                switch (t[0])
                {
                    case "model":
                        finish();
                        k = new Dictionary<string, Geometries<Spectrum>>();
                        s = new Dictionary<string, Geometries<Spectrum>>();
                        required = preferred = null;
                        var instrument = new Instrument(t[3]);
                        var unit = t.Length > 4 ? (Model.Units)Enum.Parse(typeof(Model.Units), t[4]) : Model.Units.Mass;
                        int version = int.Parse(t[2], CultureInfo.InvariantCulture);
                        var saunderson = new Geometries<Spectrum>();
                        switch (t[1])
                        {
                            case "KM": model = new KM(instrument, saunderson, product, version, unit, null, null); break;
                            case "KMA": model = new KMA(instrument, saunderson, product, version, unit, null, null); break;
                            case "SSM": model = new SSM(instrument, saunderson, product, version, unit, null, null); break;
                            case "SST": model = new SST(instrument, saunderson, product, version, null, null, unit, null, null); break;
                            default: throw new InvalidDataException("Unknown model type " + t[1]);
                        }
                        break;
                    case "range":
                        range = new Range(int.Parse(t[1], CultureInfo.InvariantCulture), int.Parse(t[2], CultureInfo.InvariantCulture), int.Parse(t[3], CultureInfo.InvariantCulture));
                        break;
                    case "saunderson":
                        model.Saunderson[new Geometry(t[1])] = new Spectrum(range, t.Skip(2).Select(Number).ToArray());
                        break;
                    case "k":
                    case "s":
                        var target = t[0] == "k" ? k : s;
                        if (!target.ContainsKey(t[1]))
                            target[t[1]] = new Geometries<Spectrum>();
                        target[t[1]][new Geometry(t[2])] = new Spectrum(range, t.Skip(3).Select(Number).ToArray());
                        break;
                    case "base":
                        model.BaseIngredient = t[1];
                        break;
                    case "required":
                    case "preferred":
                        var limit = new Limit(Number(t[2]), Number(t[3]));
                        if (t[0] == "required")
                            required = t[1] == "*" ? new Limits((IDictionary<string, Limit>)required ?? new Dictionary<string, Limit>(), limit, model.Unit) : Set(required, model, t[1], limit);
                        else
                            preferred = t[1] == "*" ? new Limits((IDictionary<string, Limit>)preferred ?? new Dictionary<string, Limit>(), limit, model.Unit) : Set(preferred, model, t[1], limit);
                        break;
                }
            }
            finish();
            return models;
        }

        private static Limits Set(Limits limits, Model model, string ingredient, Limit limit)
        {
            if (limits == null)
                limits = new Limits(Limit.RatioLimited, model.Unit);
            limits[ingredient] = limit;
            return limits;
        }
    }
}
