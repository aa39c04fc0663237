namespace Attend
{
    partial class frmReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CRVReport = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.CREmployeeInOut2 = new Attend.Report.CREmployeeInOut();
            this.butFilter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CRVReport
            // 
            this.CRVReport.ActiveViewIndex = -1;
            this.CRVReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CRVReport.Cursor = System.Windows.Forms.Cursors.Default;
            this.CRVReport.DisplayStatusBar = false;
            this.CRVReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRVReport.Location = new System.Drawing.Point(0, 0);
            this.CRVReport.Name = "CRVReport";
            this.CRVReport.Size = new System.Drawing.Size(829, 456);
            this.CRVReport.TabIndex = 1;
            this.CRVReport.Load += new System.EventHandler(this.CRVReport_Load);
            // 
            // butFilter
            // 
            this.butFilter.Location = new System.Drawing.Point(558, 0);
            this.butFilter.Name = "butFilter";
            this.butFilter.Size = new System.Drawing.Size(75, 23);
            this.butFilter.TabIndex = 2;
            this.butFilter.Text = "过滤";
            this.butFilter.UseVisualStyleBackColor = true;
            this.butFilter.Click += new System.EventHandler(this.butFilter_Click);
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 456);
            this.Controls.Add(this.butFilter);
            this.Controls.Add(this.CRVReport);
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReport_FormClosed);
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.ResumeLayout(false);
        }
    }
}
