namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.P2DrataraDataSet = new LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.P2DrataraDataSet();
            this.reportDataSourceQX = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportDataSourceQX2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportDataSourceQX3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportDataSourceQX4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.dsXBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsXBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dsXBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.dsXBindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ReportClear = new System.Windows.Forms.Button();
            this.ReportRun = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dsXBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXBindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXBindingSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P2DrataraDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // P2DrataraDataSet
            // 
            this.P2DrataraDataSet.DataSetName = "P2DrataraDataSet";
            this.P2DrataraDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ReportClear);
            this.splitContainer1.Panel1.Controls.Add(this.ReportRun);
            this.splitContainer1.Size = new System.Drawing.Size(861, 518);
            this.splitContainer1.SplitterDistance = 67;
            this.splitContainer1.TabIndex = 3;
            // 
            // ReportClear
            // 
            this.ReportClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportClear.Location = new System.Drawing.Point(770, 32);
            this.ReportClear.Name = "ReportClear";
            this.ReportClear.Size = new System.Drawing.Size(85, 25);
            this.ReportClear.TabIndex = 3;
            this.ReportClear.Text = "Clear";
            this.ReportClear.UseVisualStyleBackColor = true;
            this.ReportClear.Click += new System.EventHandler(this.ReportClear_Click);
            // 
            // ReportRun
            // 
            this.ReportRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportRun.Location = new System.Drawing.Point(770, 4);
            this.ReportRun.Name = "ReportRun";
            this.ReportRun.Size = new System.Drawing.Size(85, 25);
            this.ReportRun.TabIndex = 2;
            this.ReportRun.Text = "Run";
            this.ReportRun.UseVisualStyleBackColor = true;
            this.ReportRun.Click += new System.EventHandler(this.ReportRun_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(861, 518);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Form1";
            this.Text = "Miderel - Dratara - Report Viewer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsXBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXBindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXBindingSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P2DrataraDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button ReportRun;
        private System.Windows.Forms.Button ReportClear;
        private Microsoft.Reporting.WinForms.ReportDataSource reportDataSourceQX;
        private Microsoft.Reporting.WinForms.ReportDataSource reportDataSourceQX2;
        private Microsoft.Reporting.WinForms.ReportDataSource reportDataSourceQX3;
        private Microsoft.Reporting.WinForms.ReportDataSource reportDataSourceQX4;
        private System.Windows.Forms.BindingSource dsXBindingSource;
        private System.Windows.Forms.BindingSource dsXBindingSource2;
        private System.Windows.Forms.BindingSource dsXBindingSource3;
        private System.Windows.Forms.BindingSource dsXBindingSource4;
    }
}
