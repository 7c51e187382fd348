namespace Vector.CANalyzer.NMILConfigurationDialog.NMIL
{
  partial class NMILConfigurationDialog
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
      this.mTreeView = new System.Windows.Forms.TreeView();
      this.mLabelExtension = new System.Windows.Forms.Label();
      this.mPagePanel = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      // 
      // mTreeView
      // 
      this.mTreeView.Dock = System.Windows.Forms.DockStyle.Left;
      this.mTreeView.HideSelection = false;
      this.mTreeView.Location = new System.Drawing.Point(0, 0);
      this.mTreeView.Name = "mTreeView";
      this.mTreeView.Size = new System.Drawing.Size(200, 330);
      this.mTreeView.TabIndex = 0;
      this.mTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mTreeView_AfterSelect);
      // 
      // mLabelExtension
      // 
      this.mLabelExtension.Dock = System.Windows.Forms.DockStyle.Top;
      this.mLabelExtension.Location = new System.Drawing.Point(200, 0);
      this.mLabelExtension.Name = "mLabelExtension";
      this.mLabelExtension.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.mLabelExtension.Size = new System.Drawing.Size(300, 23);
      this.mLabelExtension.TabIndex = 1;
      this.mLabelExtension.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // mPagePanel
      // 
      this.mPagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mPagePanel.Location = new System.Drawing.Point(200, 23);
      this.mPagePanel.Name = "mPagePanel";
      this.mPagePanel.Size = new System.Drawing.Size(300, 307);
      this.mPagePanel.TabIndex = 2;
      // 
      // NMILConfigurationDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(500, 330);
      this.Controls.Add(this.mPagePanel);
      this.Controls.Add(this.mLabelExtension);
      this.Controls.Add(this.mTreeView);
      this.Name = "NMILConfigurationDialog";
      this.Text = "NMIL Configuration";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NMILConfigurationDialog_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NMILConfigurationDialog_FormClosed);
      this.Load += new System.EventHandler(this.NMILConfigurationDialog_Load);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TreeView mTreeView;
    private System.Windows.Forms.Label mLabelExtension;
    private System.Windows.Forms.Panel mPagePanel;
  }
}
