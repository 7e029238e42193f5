using System;
using System.Collections.Generic;

namespace SELROTEC.Automatchic.Domain
{
    /// <summary>
    /// A paint product: its colorants, registered in insertion order and indexed by name and by
    /// number, plus its mixing settings.
    /// </summary>
    public class Product
    {
        #region private fields...

        private Colorant _binderColorant;
        private Colorant _baseColorantKM;

        private readonly Dictionary<String, Double> _productparameter;

        private readonly Dictionary<String, Colorant> _colorantsNamesDic =
            new Dictionary<String, Colorant>();

        private readonly Dictionary<Int32, Colorant> _colorantsNrDic =
            new Dictionary<Int32, Colorant>();

        private readonly List<Colorant> _colorantList = new List<Colorant>();

        #endregion private fields...
        

        public double MinAmount { get; set; }

        public bool RemoveBinder { get; set; }

        public bool KeepEffect { get; set; }

        public bool FixEffect { get; set; }

        public bool FilterHinding { get; set; }
        
        public double MinEffectSSM { get; set; }

        public double EffectColorantLowerBound { get; set; }

        public double MinEffectKM { get; set; }

        /// <summary>
        /// Constructor for an empty product.
        /// </summary>
        public Product()
        {
            _productparameter = new Dictionary<string, Double>();
        }

        /// <summary> 
        /// Gets or sets the base color in KM mode.
        /// </summary>
        public int BaseColorantNrKm { private get; set; }

        /// <summary>
        /// Gets or sets the binder colorant nr.
        /// </summary>
        public int BinderColorantNr { private get; set; }

        /// <summary>
        /// Gets or sets the default subset id for the SSM pysical model
        /// </summary>
        public int DefaultSubsetIdSsm { get; set; }

        /// <summary>
        /// Gets or sets the default subset id for the KM physical model
        /// </summary>
        public int DefaultSubsetIdKm { get; set; }

        /// <summary>
        /// Gets or sets the product nr.
        /// </summary>
        public int ProductNr { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the gloss.
        /// </summary>
        public double Gloss { get; set; }

        /// <summary>
        /// Gets or sets the application thickness.
        /// </summary>
        public double ApplicationThickness { get; set; }

        /// <summary>
        /// Gets or sets the max binder percentage.
        /// </summary>
        public double MaxBinderPercentage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether one may try to add binder.
        /// </summary>
        /// <value><c>true</c> if one may try to add binder; otherwise, <c>false</c>.</value>
        public bool AddBinder { get; set; }

        public Dictionary<string, double> ProductParameter
        {
            get { return _productparameter; }
        }

        public Saunderson Saunderson { get; set; }

        #region public methods...

        public Colorant BaseColorantKM
        {
            // Resolved on first read and then cached. A later change to BaseColorantNrKm is
            // ignored once a colorant was found. A null result is not cached, so it is looked up
            // again.
            get { return _baseColorantKM ?? (_baseColorantKM = GetColorantByNr(BaseColorantNrKm)); }

        }

        public Colorant ProductBinder
        {
            // Same caching as BaseColorantKM, here keyed by BinderColorantNr.
            get { return _binderColorant ?? (_binderColorant = GetColorantByNr(BinderColorantNr)); }
        }

        /// <summary>
        /// Returns an ordered list with registered colorant objects.
        /// </summary>
        /// <returns>An ordered list with colorant objects.</returns>
        public List<Colorant> GetColorantList()
        {
            // Returns the live list, so changes made by the caller bypass the name and number
            // indexes.
            return _colorantList;
        }

        /// <summary>
        /// Returns an ordered list with registered colorant numbers.
        /// </summary>
        /// <returns>An ordered list with colorant numbers.</returns>
        public List<int> GetColorantNumbers()
        {
            // Dictionary key order is not guaranteed to be sorted. Sort the result if order
            // matters.
            var arr = new int[_colorantsNrDic.Keys.Count];
            _colorantsNrDic.Keys.CopyTo(arr, 0);
            return new List<int>(arr);
        }

        /// <summary>
        /// Returns an ordered list with registered colorant names.
        /// </summary>
        /// <returns>An ordered list with colorant names.</returns>
        public List<string> GetColorantNames()
        {
            var arr = new string[_colorantsNamesDic.Keys.Count];
            _colorantsNamesDic.Keys.CopyTo(arr, 0);
            return new List<string>(arr);
        }

        /// <summary>
        /// Returns a ordered dictionary with registered colorant names as keys
        /// and colorant numbers as values.
        /// </summary>
        public Dictionary<string, int> GetColorantNamesNumbers()
        {
            var dic = new Dictionary<string, int>();

            foreach (var colorant in _colorantList)
            {
                // The list can hold several colorants with an empty name; only the first is kept.
                if (dic.ContainsKey(colorant.ColorantName)) { continue; }
                dic.Add(colorant.ColorantName, colorant.ColorantNr);
            }

            return dic;
        }

        /// <summary>
        /// Returns a ordered dictionary with registered colorant numbers as keys
        /// and colorant names as values.
        /// </summary>
        public Dictionary<int, string> GetColorantNumbersNames()
        {
            var dic = new Dictionary<int, string>();

            foreach (var colorant in _colorantList)
            {
                // Two colorants can share a number. AddColorant allows that; only the first
                // is indexed by number, and only the first is kept here.
                if (dic.ContainsKey(colorant.ColorantNr)) { continue; }
                dic.Add(colorant.ColorantNr, colorant.ColorantName);
            }

            return dic;
        }

        /// <summary>
        /// Adds a part to Product Settings file
        /// </summary>
        /// <param name="colorant"></param>
        public void AddColorant(Colorant colorant)
        {
            // Duplicate names are ignored. A colorant with a null name throws here on the key
            // lookup.
            if (_colorantsNamesDic.ContainsKey(colorant.ColorantName)) { return; }

            _colorantList.Add(colorant);

            // An empty name still goes into the list but is not indexed by name.
            if (!String.IsNullOrEmpty(colorant.ColorantName))
            {
                _colorantsNamesDic.Add(colorant.ColorantName, colorant);
            }


            // When numbers clash, the first colorant keeps the number slot, but both stay in the
            // list.
            if (!_colorantsNrDic.ContainsKey(colorant.ColorantNr))
            {
                _colorantsNrDic.Add(colorant.ColorantNr, colorant);
            }
        }
  
        public IEnumerable<Colorant> GetColorantsByNames(string[] names)
        {
            // Unknown names are skipped without error, so the result can be shorter than the
            // input. A null entry throws.
            foreach (var item in names)
            {
                Colorant toReturn;
                if (_colorantsNamesDic.TryGetValue(item, out toReturn))
                {
                    yield return toReturn;
                }
            }
        }

        /// <summary>
        /// Returns the colorant with the specified name.
        /// </summary>
        /// <param name="name">The name of the colorant to return.</param>
        /// <returns>Colorant with specified name.</returns>
        public Colorant GetColorantByName(string name)
        {
            Colorant colorant;
            _colorantsNamesDic.TryGetValue(name, out colorant);
            return colorant;
        }

        /// <summary>
        /// Returns the colorant with the specified nr.
        /// </summary>
        /// <param name="nr">The nr of the colorant to return.</param>
        /// <returns>Colorant with specified nr.</returns>
        public Colorant GetColorantByNr(int nr)
        {
            Colorant colorant;
            _colorantsNrDic.TryGetValue(nr, out colorant);
            return colorant;
        }

        #endregion


       
    }

}
