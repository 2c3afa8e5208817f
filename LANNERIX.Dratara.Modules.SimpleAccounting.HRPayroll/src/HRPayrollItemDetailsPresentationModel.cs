using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    /// <summary>
    /// Presentation model of the payroll item dialog. The payroll code is typed by its number or
    /// picked in the code picker; only codes with StatusID 5002 are offered, as in the picker.
    /// </summary>
    public class HRPayrollItemDetailsPresentationModel : INotifyPropertyChanged
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private List<HRPayrollCode.BusinessEntities.HRPayrollCode> payrollCodes;
        protected P2MessageStack myMessageStack = new P2MessageStack();

        public IHRPayrollItemsDetailsView View { get; set; }
        public HRPayrollItem Model { get; set; }
        public IHRPayrollService Service;

        public HRPayrollItemDetailsPresentationModel(IHRPayrollItemsDetailsView view, HRPayrollItem model, IHRPayrollService service,
            IUnityContainer container, IRegionManager regionManager)
        {
            View = view;
            Model = model;
            Service = service;
            this.container = container;
            this.regionManager = regionManager;

            FindPayrollCodeCommand = new DelegateCommand<object>(OnFindPayrollCodeExecute, o => true);
            RefreshPayrollCodeCommand = new DelegateCommand<object>(OnRefreshPayrollCodeExecute, o => true);

            View.Model = this;
        }

        #region Properties
        /// <summary>
        /// The codes with StatusID 5002, read on first use.
        /// </summary>
        public List<HRPayrollCode.BusinessEntities.HRPayrollCode> PayrollCodes
        {
            get
            {
                if (payrollCodes == null)
                {
                    try
                    {
                        payrollCodes = Service.RetrieveHRPayrollCodes(new HRPayrollCode.BusinessEntities.HRPayrollCode()).Where(c => c.StatusID == 5002).ToList();
                    }
                    catch (Exception ex)
                    {
                        payrollCodes = new List<HRPayrollCode.BusinessEntities.HRPayrollCode>();
                        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                    }
                }
                return payrollCodes;
            }
        }

        /// <summary>
        /// Setting a number picks the code with that number; an unknown number clears the code.
        /// </summary>
        public string PayrollCodeNo
        {
            get { return Model.PayrollCodeNo; }
            set
            {
                if (value == Model.PayrollCodeNo)
                    return;
                var code = PayrollCodes.FirstOrDefault(c => string.Equals((c.PayrollCodeNo ?? "").Trim(), (value ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
                Model.PayrollCodeID = code == null ? (int?)null : code.PayrollCodeID;
                OnPropertyChanged("PayrollCodeNo");
                OnPropertyChanged("PayrollCodeName");
            }
        }

        public string PayrollCodeName
        {
            get { return Model.PayrollCodeNameCur; }
        }

        public string PaymentDescription
        {
            get { return Model.PaymentDescription; }
            set { if (value != Model.PaymentDescription) { Model.PaymentDescription = value; OnPropertyChanged("PaymentDescription"); } }
        }

        public decimal PaymentAmount
        {
            get { return Model.PaymentAmount; }
            set { if (value != Model.PaymentAmount) { Model.PaymentAmount = value; OnPropertyChanged("PaymentAmount"); } }
        }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        /// <summary>
        /// True once Save has written the item to the database.
        /// </summary>
        public bool Stored { get; private set; }

        public DelegateCommand<object> FindPayrollCodeCommand { get; set; }
        public DelegateCommand<object> RefreshPayrollCodeCommand { get; set; }
        #endregion

        #region Commands
        /// <summary>
        /// Opens the code picker on the offered codes; a confirmed choice becomes the item's code.
        /// </summary>
        private void OnFindPayrollCodeExecute(object source)
        {
            try
            {
                IHRPayrollFindPayrollCodeView pickerView = container.Resolve<IHRPayrollFindPayrollCodeView>();
                var picker = new HRPayrollFindHRPayrollCodePresentationModel(pickerView, Service, PayrollCodes, container, regionManager);
                pickerView.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                if (pickerView.ShowDialog() == true && picker.PayrollCodeID > 0)
                {
                    Model.PayrollCodeID = picker.PayrollCodeID;
                    OnPropertyChanged("PayrollCodeNo");
                    OnPropertyChanged("PayrollCodeName");
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Reads the offered codes again.
        /// </summary>
        private void OnRefreshPayrollCodeExecute(object source)
        {
            payrollCodes = null;
            OnPropertyChanged("PayrollCodeNo");
            OnPropertyChanged("PayrollCodeName");
        }
        #endregion

        /// <summary>
        /// Validates the item; an item of a stored header is written at once, an item of a new
        /// header is stored together with the header. Returns false on a broken rule, a declined
        /// warning or a failed write.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            MessageStack.AddRange(Model.Validator.Validate(Model));
            var status = MessageStack.StatusMessage.MessageStatus;
            if (status >= P2ValidationStatus.Red ||
                (status == P2ValidationStatus.Yellow && !View.YellowStatusWarning(string.Join("\n", MessageStack), P2Translator.GetResource("Validation_Warning"))))
            {
                OnPropertyChanged("MessageStack");
                return false;
            }
            if (Model.HRPayrollHeaderID >= 0)
            {
                try
                {
                    var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (var db = new DAL.HRPayrollDataContext(entityConnectionString))
                    {
                        MessageStack.AddRange(Model.InsertAndUpdate(db));
                        if (MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red)
                        {
                            db.SaveChanges();
                            Stored = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                    P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                }
            }
            OnPropertyChanged("MessageStack");
            return MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red;
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
