/*
 * Keeps currency names in English, German and Arabic. It also holds one process-wide static cache
 * of every row read from the XConfigCurrency table. GetList and GetItem both call LoadCurrencys
 * first, and it rebuilds the shared list and the ID dictionary together, so both accessors hand
 * out the same objects. CurrencyCur reads or writes the name field that matches the culture
 * language reported by P2Translator.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Configuration;
    using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL;

    public class Currency
    {
        #region Properties

        #region CurrencyID
        private int _CurrencyID;
        public int CurrencyID
        {
            get { return _CurrencyID; }
            set { _CurrencyID = value; }
        }
        #endregion

        #region CurrencyEn
        private string _CurrencyEn;
        public string CurrencyEn
        {
            get { return _CurrencyEn; }
            set { _CurrencyEn = value; }
        }
        #endregion

        #region CurrencyDe
        private string _CurrencyDe;
        public string CurrencyDe
        {
            get { return _CurrencyDe; }
            set { _CurrencyDe = value; }
        }
        #endregion

        #region CurrencyAr
        private string _CurrencyAr;
        public string CurrencyAr
        {
            get { return _CurrencyAr; }
            set { _CurrencyAr = value; }
        }
        #endregion

        #region CurrencyCur
        /// <summary>
        /// The language field is chosen from P2Translator.CultureLanguageFU in both get and set:
        /// "De" maps to CurrencyDe, "Ar" maps to CurrencyAr, and "En" or any other value falls back
        /// to CurrencyEn, so under an unknown culture the English name is read and overwritten.
        /// </summary>
        public string CurrencyCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return CurrencyEn;
                    case "De":
                        return CurrencyDe;
                    case "Ar":
                        return CurrencyAr;

                    default:
                        return CurrencyEn;
                }    
            }
            set 
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        CurrencyEn = value;
                        break;
                    case "De":
                        CurrencyDe = value;
                        break;
                    case "Ar":
                        CurrencyAr = value;
                        break;

                    default:
                        CurrencyEn = value;
                        break;
                }    
            }
        }
        #endregion

        #endregion




        #region Static

        /// <summary>
        /// Starts at DateTime.MinValue, so the first staleness check is always true. It is set only
        /// after every row has been loaded.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;
        private static List<Currency> _currencys = new List<Currency>();
        private static Dictionary<int, Currency> _currencyDictionary = new Dictionary<int, Currency>();

        private static void LoadCurrencys()
        {
            try
            {
                // Reloads when nothing is cached or the last load is over a minute old. For a load
                // at 10:00:00, a call at 10:00:45 compares against 09:59:45 and keeps the cache,
                // while a call at 10:01:05 compares against 10:00:05 and reloads.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _currencys.Count == 0)
                {
                    // Both collections are emptied before the query. If loading then fails, they
                    // hold only the rows read so far, and because the timestamp stays old the next
                    // call tries again.
                    _currencyDictionary.Clear();
                    _currencys.Clear();

                    string ConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (SCProductDataContext ctx = new SCProductDataContext(ConnectionString))
                    {
                        var pp = from act in ctx.XConfigCurrency
                                 select act;

                        foreach (XConfigCurrency dm in pp)
                        {
                            Currency Item = new Currency()
                            {
                                CurrencyID = Convert.ToInt32(dm.CurrencyID),
                                CurrencyEn = dm.CurrencyNameEn,
                                CurrencyDe = dm.CurrencyNameDe,
                                CurrencyAr = dm.CurrencyNameAr,
                            };

                            _currencys.Add(Item);
                            // Dictionary.Add throws on a repeated CurrencyID, which ends the load
                            // in the catch below.
                            _currencyDictionary.Add(Item.CurrencyID, Item);
                        }

                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so callers get whatever the collections
                // hold, possibly nothing.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "Currency", MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<Currency> GetList
        {
            get
            {
                LoadCurrencys();

                // Returns the shared list instance, which a later reload clears and refills in
                // place.
                return _currencys;

            }
        }

        public static Currency GetItem(int ID)
        {
            LoadCurrencys();

            // Unknown IDs, including after a failed load, give null.
            if (_currencyDictionary.ContainsKey(ID))
                return _currencyDictionary[ID];

            return null;
        }
        #endregion


    }
}
