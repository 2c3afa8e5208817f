namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.BusinessEntities
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Transactions;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Configuration;
    using LANNERIX.Dratara.Framework.Helper.Workflows;
    using LANNERIX.Dratara.Framework.Security;
    using LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL;
    using LANNERIX.Dratara.Modules.RealEstate.REPlot.Properties;

    /// <summary>
    /// Business object for one plot. A PlotID below zero marks a plot not yet stored. The decimal
    /// sizes are nullable in the database and read as 0 when empty.
    /// </summary>
    public class REPlot : LANNERIX.Dratara.Framework.BOLBase.BizObject, INotifyPropertyChanged
    {
        #region Class Attributes
        private int _plotID = -1;
        private string _plotNo = String.Empty;
        private decimal _plotPrice;
        private decimal _plotCircumference;
        private decimal _plotArea;
        private decimal _plotLength;
        private decimal _plotWidth;
        private string _note = String.Empty;
        private int? _plotCategoryID = null;
        #endregion

        #region Constructors
        public REPlot()
        {
            Modified = false;
        }

        /// <summary>
        /// Loads the plot with this key; a negative key gives a blank plot without a query.
        /// </summary>
        public REPlot(int keyPlotID)
        {
            this._plotID = keyPlotID;
            FillMyObject();
            Modified = false;
        }

        public REPlot(DAL.REPlot plot)
        {
            this.Load(plot);
        }
        #endregion

        #region Public Properties
        public int PlotID
        {
            get { return this._plotID; }
            protected set { this._plotID = value; }
        }

        public string PlotNo
        {
            get { return this._plotNo; }
            set
            {
                if (this._plotNo != value)
                {
                    this._plotNo = value;
                    Modified = true;
                }
            }
        }

        public decimal PlotPrice
        {
            get { return this._plotPrice; }
            set
            {
                if (this._plotPrice != value)
                {
                    this._plotPrice = value;
                    Modified = true;
                }
            }
        }

        public decimal PlotCircumference
        {
            get { return this._plotCircumference; }
            set
            {
                if (this._plotCircumference != value)
                {
                    this._plotCircumference = value;
                    Modified = true;
                }
            }
        }

        public decimal PlotArea
        {
            get { return this._plotArea; }
            set
            {
                if (this._plotArea != value)
                {
                    this._plotArea = value;
                    Modified = true;
                }
            }
        }

        public decimal PlotLength
        {
            get { return this._plotLength; }
            set
            {
                if (this._plotLength != value)
                {
                    this._plotLength = value;
                    Modified = true;
                }
            }
        }

        public decimal PlotWidth
        {
            get { return this._plotWidth; }
            set
            {
                if (this._plotWidth != value)
                {
                    this._plotWidth = value;
                    Modified = true;
                }
            }
        }

        public string Note
        {
            get { return this._note; }
            set
            {
                if (this._note != value)
                {
                    this._note = value;
                    Modified = true;
                }
            }
        }

        public int? PlotCategoryID
        {
            get { return this._plotCategoryID; }
            set
            {
                if (this._plotCategoryID != value)
                {
                    this._plotCategoryID = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// A null PlotCategoryID is looked up as -1 and gives null.
        /// </summary>
        public PlotCategory PlotCategory
        {
            get { return PlotCategory.GetItem(PlotCategoryID ?? -1); }
        }
        #endregion

        #region Public Methods
        public void Load(int keyPlotID)
        {
            PlotID = keyPlotID;
            if (keyPlotID >= 0)
                this.FillMyObject();
            else
                this.Load((DAL.REPlot)null);
            Modified = false;
        }

        /// <summary>
        /// Copies a row in through the setters; the final reset makes it count as unchanged. A null
        /// row blanks the plot and gives it the initial workflow status.
        /// </summary>
        public void Load(DAL.REPlot plot)
        {
            if (plot != null)
            {
                this.PlotID = plot.PlotID;
                this.PlotNo = plot.PlotNo;
                this.PlotPrice = plot.PlotPrice ?? 0;
                this.PlotCircumference = plot.PlotCircumference ?? 0;
                this.PlotArea = plot.PlotArea ?? 0;
                this.PlotLength = plot.PlotLength ?? 0;
                this.PlotWidth = plot.PlotWidth ?? 0;
                this.Note = plot.Note;
                this.PlotCategoryID = plot.PlotCategoryID;
                this.StatusID = plot.StatusID ?? WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                this.CreatedBy = plot.CreatedBy;
                this.CreatedOn = plot.CreatedOn;
                this.EditedBy = plot.EditedBy;
                this.EditedOn = plot.EditedOn;
                this.Timestamp = plot.TStamp;
            }
            else
            {
                this.PlotID = -1;
                this.PlotNo = string.Empty;
                this.PlotPrice = 0;
                this.PlotCircumference = 0;
                this.PlotArea = 0;
                this.PlotLength = 0;
                this.PlotWidth = 0;
                this.Note = string.Empty;
                this.PlotCategoryID = null;
                this.CreatedBy = "";
                this.EditedBy = "";
                this.StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
            }
            Modified = false;
        }

        /// <summary>
        /// Reads the row for PlotID and copies it in. Errors are logged and reported as red.
        /// </summary>
        internal P2TransactionMessage FillMyObject()
        {
            var transMessage = new P2TransactionMessage();
            if (_plotID < 0)
            {
                this.Load(_plotID);
                return transMessage;
            }
            try
            {
                var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (var db = new REPlotDataContext(entityConnectionString))
                {
                    foreach (var plot in db.REPlot.Where(p => p.PlotID == _plotID))
                        this.Load(plot);
                }
                transMessage.TransactionStatus = "green";
                transMessage.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                transMessage.TransactionStatus = "red";
                transMessage.MessageText = "Error_Error";
                transMessage.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, this);
            }
            MessageStack.Add(transMessage);
            return transMessage;
        }

        /// <summary>
        /// Validates, then inserts or updates in one transaction: on Green or Ok, or on Yellow when
        /// the user confirms. An update applies only while the stored TStamp is the one loaded.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack, bool checkDoublicate)
        {
            MessageStack.AddRange(Validator.Validate(this));
            try
            {
                if (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Green ||
                    MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Ok ||
                    (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Yellow && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
                {
                    MessageStack.Clear();
                    var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                    using (var db = new REPlotDataContext(entityConnectionString))
                    {
                        using (var tran = new TransactionScope())
                        {
                            DAL.REPlot plot;
                            if (PlotID < 0)
                            {
                                plot = new DAL.REPlot { CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                                db.AddToREPlot(plot);
                            }
                            else
                            {
                                plot = db.REPlot.First(p => p.PlotID == PlotID);
                                if (plot.TStamp != this.Timestamp)
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_REPlotNotUpdated")));
                            }
                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                            {
                                plot.PlotNo = this.PlotNo;
                                plot.PlotPrice = this.PlotPrice;
                                plot.PlotCircumference = this.PlotCircumference;
                                plot.PlotArea = this.PlotArea;
                                plot.PlotLength = this.PlotLength;
                                plot.PlotWidth = this.PlotWidth;
                                plot.Note = this.Note;
                                plot.PlotCategoryID = this.PlotCategoryID;
                                plot.StatusID = this.StatusID;
                                plot.EditedBy = User.Current.UserID;
                                plot.EditedOn = DateTime.Now;
                                db.SaveChanges();
                                tran.Complete();
                                if (PlotID < 0)
                                {
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_REPlotAdded")));
                                    PlotID = plot.PlotID;
                                }
                                else
                                {
                                    SaveChangeLog(PlotID);
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_REPlotUpdated")));
                                }
                            }
                        }
                    }
                    // Reloads so Timestamp and the fields match the stored row.
                    FillMyObject();
                    Modified = false;
                }
            }
            catch (Exception ex)
            {
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, this);
            }
            return MessageStack;
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Lets a list row redraw after the plot was reloaded in place.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(string.Empty));
        }
        #endregion

        #region Validator
        public override P2Validator Validator
        {
            get { return _validator ?? (_validator = new P2Validator(Settings.Default.ModuleName, EntityName, "PlotID", this)); }
        }
        #endregion
    }
}
