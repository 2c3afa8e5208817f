using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient.DAL {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class CCPatientDataContext : ObjectContext {

        private ObjectSet<CCPatient> _CCPatient;

        private ObjectSet<XConfigCountry> _XConfigCountry;

        private ObjectSet<CCPatientVisit> _CCPatientVisit;

        /// <summary>
        /// Initialize a new CCPatientDataContext object.
        /// </summary>
        public CCPatientDataContext() : 
                base("name=CCPatientDataContext", "CCPatientDataContext") {
        }
        /// <summary>
        /// Initialize a new CCPatientDataContext object.
        /// </summary>
        public CCPatientDataContext(string connectionString) : 
                base(connectionString, "CCPatientDataContext") {
        }
        /// <summary>
        /// Initialize a new CCPatientDataContext object.
        /// </summary>
        public CCPatientDataContext(EntityConnection connection) : 
                base(connection, "CCPatientDataContext") {
        }
        public ObjectSet<CCPatient> CCPatient {
            get {
                if ((_CCPatient == null)) {
                    _CCPatient = base.CreateObjectSet<CCPatient>("CCPatient");
                }
                return _CCPatient;
            }
        }
        public ObjectSet<XConfigCountry> XConfigCountry {
            get {
                if ((_XConfigCountry == null)) {
                    _XConfigCountry = base.CreateObjectSet<XConfigCountry>("XConfigCountry");
                }
                return _XConfigCountry;
            }
        }
        public ObjectSet<CCPatientVisit> CCPatientVisit {
            get {
                if ((_CCPatientVisit == null)) {
                    _CCPatientVisit = base.CreateObjectSet<CCPatientVisit>("CCPatientVisit");
                }
                return _CCPatientVisit;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CCPatient EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCCPatient(CCPatient cCPatient) {
            base.AddObject("CCPatient", cCPatient);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigCountry EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigCountry(XConfigCountry xConfigCountry) {
            base.AddObject("XConfigCountry", xConfigCountry);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CCPatientVisit EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCCPatientVisit(CCPatientVisit cCPatientVisit) {
            base.AddObject("CCPatientVisit", cCPatientVisit);
        }
    }
}
