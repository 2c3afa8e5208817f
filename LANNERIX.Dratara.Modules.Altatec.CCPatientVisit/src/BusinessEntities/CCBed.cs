/*
 * Keeps a static, process-wide cache of all beds from the CCBed table, held both as a list and as
 * an ID lookup. GetList and GetItem both call LoadCCBeds first, which rebuilds the cache when it
 * is empty or older than one minute. CCBedCur is a culture-keyed alias of BedNr.
 */
#region using...
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;

#endregion using...

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities
{
  public class CCBed
  {
    /// <summary>
    /// GetList hands out this same instance, which each reload clears and refills in place.
    /// </summary>
    private static List<CCBed> _cCBeds = new List<CCBed>();
    private static Dictionary<int, CCBed> _cCBedDictionary = new Dictionary<int, CCBed>();
    private static DateTime _lastCacheUpdate = DateTime.MinValue;

    public int BedID { get; set; }
    public string BedNr { get; set; }
    
    /// <summary>
    /// Reads and writes BedNr for every culture value; the En case and the fallback act alike.
    /// </summary>
    public string CCBedCur
    {
      get
      {
        string cultureLanguage = P2Translator.CultureLanguageFU;

        switch (cultureLanguage)
        {
          case "En":
            return this.BedNr;
        }
        return this.BedNr;
      }
      set
      {
        string cultureLanguage = P2Translator.CultureLanguageFU;

        switch (cultureLanguage)
        {
          case "En":
            this.BedNr = value;
            return;
        }
        this.BedNr = value;
      }
    }
    #region Cache handling
    private static void LoadCCBeds()
    {
      try
      {
        // A cache loaded 50 seconds ago is reused and one loaded 90 seconds ago is reloaded; an
        // empty table reloads on every call.
        if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _cCBeds.Count == 0)
        {
          _cCBedDictionary.Clear();
          _cCBeds.Clear();

          string entConnStringBusiness = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

          using (DAL.CCPatientVisitDataContext ctx = new DAL.CCPatientVisitDataContext(entConnStringBusiness))
          {
            IQueryable<DAL.CCBed> query = from act in ctx.CCBed
                                          select act;

            foreach (DAL.CCBed bed in query)
            {
              CCBed bedObject = new CCBed { BedID = bed.BedID, BedNr = bed.BedNr };
              _cCBeds.Add(bedObject);
              _cCBedDictionary.Add(bedObject.BedID, bedObject);
            }
            // Stamped only after every row has loaded, so a failed load is retried on the next
            // call.
            _lastCacheUpdate = DateTime.Now;
          }
        }
      }
      catch (Exception ex)
      {
        // Errors, such as a duplicate BedID in Dictionary.Add, are logged and swallowed, leaving
        // only the rows added before the failure.
        P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", "CCBed", MethodBase.GetCurrentMethod().Name));
      }
    }

    public static List<CCBed> GetList
    {
      get
      {
        LoadCCBeds();
        return _cCBeds;
      }
    }

    public static CCBed GetItem(int ID)
    {
      LoadCCBeds();
      if (_cCBedDictionary.ContainsKey(ID)) return _cCBedDictionary[ID]; else return null;
    }
    #endregion Cache handling
  }
}
