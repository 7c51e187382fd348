namespace Vector.CANalyzer.NMILConfigurationDialog.Pages
{
  partial class PageAutosarNMObserver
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageAutosarNMObserver));
            this.mAutosarNMEnabled = new System.Windows.Forms.CheckBox();
            this.mShowDetails = new System.Windows.Forms.CheckBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.mNodeCheckedListBox = new System.Windows.Forms.ListView();
            this.mContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mCMItemEnableAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mCMItemDisableAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mEditLocalIni = new System.Windows.Forms.Button();
            this.mEditGlobalIni = new System.Windows.Forms.Button();
            this.mContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mAutosarNMEnabled
            // 
            resources.ApplyResources(this.mAutosarNMEnabled, "mAutosarNMEnabled");
            this.mAutosarNMEnabled.Name = "mAutosarNMEnabled";
            this.mAutosarNMEnabled.UseVisualStyleBackColor = true;
            this.mAutosarNMEnabled.CheckedChanged += new System.EventHandler(this.mAutosarNMEnabled_CheckedChanged);
            // 
            // mShowDetails
            // 
            resources.ApplyResources(this.mShowDetails, "mShowDetails");
            this.mShowDetails.Name = "mShowDetails";
            this.mShowDetails.UseVisualStyleBackColor = true;
            this.mShowDetails.CheckedChanged += new System.EventHandler(this.mShowDetails_CheckedChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // mNodeCheckedListBox
            // 
            resources.ApplyResources(this.mNodeCheckedListBox, "mNodeCheckedListBox");
            this.mNodeCheckedListBox.CheckBoxes = true;
            this.mNodeCheckedListBox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.mNodeCheckedListBox.ContextMenuStrip = this.mContextMenuStrip;
            this.mNodeCheckedListBox.FullRowSelect = true;
            this.mNodeCheckedListBox.Name = "mNodeCheckedListBox";
            this.mNodeCheckedListBox.UseCompatibleStateImageBehavior = false;
            this.mNodeCheckedListBox.View = System.Windows.Forms.View.Details;
            this.mNodeCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mNodeCheckedListBox_ItemCheck);
            // 
            // mContextMenuStrip
            // 
            this.mContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mCMItemEnableAll,
            this.mCMItemDisableAll});
            this.mContextMenuStrip.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuStrip, "mContextMenuStrip");
            this.mContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.mContextMenuStrip_Opening);
            // 
            // mCMItemEnableAll
            // 
            this.mCMItemEnableAll.Name = "mCMItemEnableAll";
            resources.ApplyResources(this.mCMItemEnableAll, "mCMItemEnableAll");
            this.mCMItemEnableAll.Click += new System.EventHandler(this.mCMItemEnableAll_Click);
            // 
            // mCMItemDisableAll
            // 
            this.mCMItemDisableAll.Name = "mCMItemDisableAll";
            resources.ApplyResources(this.mCMItemDisableAll, "mCMItemDisableAll");
            this.mCMItemDisableAll.Click += new System.EventHandler(this.mCMItemDisableAll_Click);
            // 
            // mEditLocalIni
            // 
            resources.ApplyResources(this.mEditLocalIni, "mEditLocalIni");
            this.mEditLocalIni.Name = "mEditLocalIni";
            this.mEditLocalIni.UseVisualStyleBackColor = true;
            this.mEditLocalIni.Click += new System.EventHandler(this.mEditLocalIni_Click);
            // 
            // mEditGlobalIni
            // 
            resources.ApplyResources(this.mEditGlobalIni, "mEditGlobalIni");
            this.mEditGlobalIni.Name = "mEditGlobalIni";
            this.mEditGlobalIni.UseVisualStyleBackColor = true;
            this.mEditGlobalIni.Click += new System.EventHandler(this.mEditGlobalIni_Click);
            // 
            // PageAutosarNMObserver
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mEditGlobalIni);
            this.Controls.Add(this.mNodeCheckedListBox);
            this.Controls.Add(this.mEditLocalIni);
            this.Controls.Add(this.mShowDetails);
            this.Controls.Add(this.mAutosarNMEnabled);
            this.MinimumSize = new System.Drawing.Size(295, 295);
            this.Name = "PageAutosarNMObserver";
            this.mContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.CheckBox mAutosarNMEnabled;
    private System.Windows.Forms.CheckBox mShowDetails;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ListView mNodeCheckedListBox;
    private System.Windows.Forms.Button mEditLocalIni;
    private System.Windows.Forms.Button mEditGlobalIni;
    private System.Windows.Forms.ContextMenuStrip mContextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem mCMItemEnableAll;
    private System.Windows.Forms.ToolStripMenuItem mCMItemDisableAll;
  }
}
