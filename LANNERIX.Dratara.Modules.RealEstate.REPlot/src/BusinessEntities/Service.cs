/*
 * Keeps each service's id, English, German and Arabic names and price, and holds a static,
 * process-wide cache of every row from the REService entity set. GetList and GetItem both call
 * LoadRelationTypes first. It rebuilds the shared list and the id dictionary when they are empty
 * or older than one minute. RelationTypeCur reads or writes whichever name matches the current
 * culture language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;

	namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.BusinessEntities
	{
		/// <summary>
		/// An object representing the set of columns in REService table.
		/// </summary>
		public class Service
		{

			#region Private Member Variables
			
			/// <summary>
			/// Both collections are shared by all callers and cleared and refilled in place on
			/// reload, so a list already handed out by GetList changes with each reload.
			/// </summary>
			private readonly static List<Service> _reServices = new List<Service>();
			private readonly static Dictionary<int,Service> _reServiceDictionary = new Dictionary<int, Service>();
			/// <summary>
			/// MinValue makes the first call load.
			/// </summary>
			private static DateTime _lastCacheUpdate = DateTime.MinValue;

			#endregion

			public int ServiceID { get; set; }

			public string ServiceNameEn { get; set; }

			public string ServiceNameDe { get; set; }

			public string ServiceNameAr { get; set; }
 		

			public decimal ServicePrice { get; set; }		




		public string RelationTypeCur
		{
			get
			{
                // Codes other than "En", "De" and "Ar" fall back to English; for example "Fr"
                // reads and writes ServiceNameEn.
                switch (P2Translator.CultureLanguageFU)
				{
					case "En":
						return ServiceNameEn;
					case "De":
						return ServiceNameDe;
					case "Ar":
						return ServiceNameAr;
					default:
						return ServiceNameEn;
				}
			}
			set
			{
                switch (P2Translator.CultureLanguageFU)
				{
					case "En":
						ServiceNameEn = value;
						break;
					case "De":
						ServiceNameDe = value;
						break;
					case "Ar":
						ServiceNameAr = value;
						break;
					default:
						ServiceNameEn = value;
						break;
				}
			}
		}

		private static void LoadRelationTypes()
		{
			try
			{
				// Loaded at 10:00:00, a call at 10:00:30 uses the cache and one at 10:01:05
				// reloads; an empty table queries on every call.
				if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _reServices.Count == 0)
				{
					// Cleared before the query runs, so a failed load leaves both collections
					// empty until a later call succeeds.
					_reServiceDictionary.Clear();
					_reServices.Clear();
                    string entityConString = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL.REPlotDataContext myDataContext = new LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL.REPlotDataContext(entityConString);
                    
                    using (myDataContext)
					{
						var relationTypes = from act in myDataContext.REService
											select act;

						foreach (LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL.REService relationTypeDB in relationTypes)
						{
                            Service relationType = new Service();
							relationType.ServiceID = relationTypeDB.ServiceID;
                            relationType.ServiceNameEn = relationTypeDB.ServiceNameEn;
                            relationType.ServiceNameDe = relationTypeDB.ServiceNameDe;
                            relationType.ServiceNameAr = relationTypeDB.ServiceNameAr;
                            // A null price is stored as 0.
                            relationType.ServicePrice = relationTypeDB.ServicePrice ?? 0;

							_reServices.Add(relationType);
							// A repeated ServiceID makes Add throw; the catch then logs it, the
							// cache keeps only rows read before it, and _lastCacheUpdate stays old
							// so the next call reloads.
							_reServiceDictionary.Add(relationType.ServiceID, relationType);
						}

						_lastCacheUpdate = DateTime.Now;
					}
				}
			}			
			catch(Exception ex)
			{
                // The exception is logged and not rethrown; callers get whatever the cache holds.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "RelationType", System.Reflection.MethodInfo.GetCurrentMethod().Name));
			}
		}

		public static List<Service> GetList
		{
			get
			{
				LoadRelationTypes();
				// Returns the shared list itself, which later reloads clear and refill.
				return _reServices;
			}
		}

		public static Service GetItem(Int32 ID)
		{
			LoadRelationTypes();
			// An unknown id returns null.
			if(_reServiceDictionary.ContainsKey(ID))
				return _reServiceDictionary[ID];

			return null;
		}

		}
	}
