using System.Windows;
using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Interaction logic for Bed.xaml
    /// </summary>
    public partial class Bed : UserControl
    {
        /// <summary>
        /// Plain fields: setting any of these raises no change notice and does not call repaint.
        /// </summary>
        private string _bedNo;
        private string _accountNo;
        private string _patientName;
        private string _status;
        private string _gender;
        private string _imageFileName;

        /// <summary>
        /// Bed
        /// </summary>
        public Bed()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BedNo
        /// </summary>
        public string BedNo
        {
            get { return _bedNo; }
            set { _bedNo = value; }
        }

        /// <summary>
        /// AccountNo
        /// </summary>
        public string AccountNo
        {
            get { return _accountNo; }
            set { _accountNo = value; }
        }

        /// <summary>
        /// PatientName
        /// </summary>
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        /// <summary>
        /// Status
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Gender
        /// </summary>
        public string Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// ImageFileName
        /// </summary>
        public string ImageFileName
        {
            get { return _imageFileName; }
            set { _imageFileName = value; }
        }

        /// <summary>
        /// repaint
        /// </summary>
        public void repaint()
        {
            // Occupied beds pick the image by gender, others by status, lower-cased. For example,
            // Status "Free" gives "LANNERIX.Desk.Resources.freebett.bmp". The match on "Occupied"
            // is case-sensitive. Status must be non-null, and Gender too when occupied, since
            // ToLower is called on them.
            if (Status == "Occupied")
                ImageFileName = "LANNERIX.Desk.Resources." + Gender.ToLower() + "bett.bmp";
            else
                ImageFileName = "LANNERIX.Desk.Resources." + Status.ToLower() + "bett.bmp";
        }

        /// <summary>
        /// Runs when the image cannot load and shows the bed's details instead; null fields join as
        /// empty text.
        /// </summary>
        private void bedImage_ImageFailed(object sender, System.Windows.ExceptionRoutedEventArgs e)
        {
            MessageBox.Show("" + PatientName + " Bed No:" + BedNo + " Account No: " + AccountNo + " Status: " + Status);
        }
    }
}
