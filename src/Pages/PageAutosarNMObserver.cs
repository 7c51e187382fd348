/*
 * Page for the AUTOSAR NM observer of one bus. Each time PageHandler loads it, ShowData reads the
 * record's flags and asks the NMIL dialog helper for the node list and ini paths. Every user
 * change goes to the helper at once: the observer and details flags through their CheckedChanged
 * handlers, per-node choices through ItemCheck. The context menu sets all nodes through that same
 * ItemCheck path. Turning the observer off disables the details box and node list and blocks the
 * menu.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.Properties;

namespace Vector.CANalyzer.NMILConfigurationDialog.Pages
{
  internal partial class PageAutosarNMObserver : ConfigPageBase
  {
    AutosarNMObserverData mData;
    /// <summary>
    /// The base constructor takes the page title from resources; this constructor then builds the
    /// controls and wires the handlers.
    /// </summary>
    public PageAutosarNMObserver(AutosarNMObserverData data)
      : base(Resources.StrAutosarNMObserver, DialogId.AutosarNM)
    {
      mData = data;
      InitializeComponent();
    }

    public override void NotifyBeforeUnload()
    {
    }

    public override void NotifyBeforeLoad()
    {
      ShowData();
    }

    /// <summary>
    /// Setting Checked here raises CheckedChanged only when the state changes. Those handlers write
    /// to the helper only if the box differs from the record, and here they never differ, so
    /// reloading writes nothing.
    /// </summary>
    void ShowData()
    {      
      mAutosarNMEnabled.Checked = mData.ActivateAutosarNmObserver;
      mShowDetails.Checked = mData.ShowAutosarNmObserverDetails;

      // This only disables the box; it is enabled again in mAutosarNMEnabled_CheckedChanged when
      // the observer box turns on.
      if (!mAutosarNMEnabled.Checked)
      {
        mShowDetails.Enabled = false;
      }

      //If we have not NMStateObserver installed we should hide the control
      if (!NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.ShowAutosarNmObserverDetailsControl())
      {
        mShowDetails.Hide();
      }

      // get and set NM nodes in node check checked box
      mNodeCheckedListBox.Items.Clear();
      // The list was just cleared, so row index i equals the helper's node index, which ItemCheck
      // relies on.
      Int32 numberOfNodes = NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.GetNumberOfNodes(mData.BusId);
      for (int i=0;i<numberOfNodes;i++)
      {
        ListViewItem newItem = mNodeCheckedListBox.Items.Add(NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.GetNodeName(mData.BusId, i));
        newItem.Checked = NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.IsObserverEnabledForNode(mData.BusId, i);
      }

      // if observer not enabled, list of nodes should be disabled
      mNodeCheckedListBox.Enabled = mAutosarNMEnabled.Checked;

      // check if files are available, if not disable the buttons
      if (NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.GetMainIniFile().Equals(""))
      {
        // An empty main ini path from the helper means there is no file to open, so the global
        // button is disabled.
        mEditGlobalIni.Enabled = false;
      }
      if (NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.GetLocalIniFile(mData.BusId).Equals(""))
      {
        mEditLocalIni.Enabled = false;
      }
    }

    /// <summary>
    /// For example, bus name "CAN1" gives "CAN1/" followed by the page title resource.
    /// </summary>
    public override string LabelExtension
    {
      get
      {
        return mData.BusName + "/" + Resources.StrAutosarNMObserver;
      }
    }

    /// <summary>
    /// Writes to the record and helper only when the box differs from the record, then mirrors the
    /// state onto the details box and node list.
    /// </summary>
    private void mAutosarNMEnabled_CheckedChanged(object sender, EventArgs e)
    {
      if (mData.ActivateAutosarNmObserver != mAutosarNMEnabled.Checked)
      {
        mData.ActivateAutosarNmObserver = mAutosarNMEnabled.Checked;
        NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.SetObserverEnabled(mData.BusId, mData.ActivateAutosarNmObserver);
      }      
      mShowDetails.Enabled = mAutosarNMEnabled.Checked;
      mNodeCheckedListBox.Enabled = mAutosarNMEnabled.Checked;
    }

    private void mShowDetails_CheckedChanged(object sender, EventArgs e)
    {
      if (mData.ShowAutosarNmObserverDetails != mShowDetails.Checked)
      {
        mData.ShowAutosarNmObserverDetails = mShowDetails.Checked;
        NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.SetAutosarNmObserverDetails(mData.BusId, mData.ShowAutosarNmObserverDetails);
      }
    }

    private void mEditGlobalIni_Click(object sender, EventArgs e)
    {
      OpenINI(NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.GetMainIniFile());
    }

    private void mEditLocalIni_Click(object sender, EventArgs e)
    {
      OpenINI(NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.GetLocalIniFile(mData.BusId));
    }

    /// <summary>
    /// Opens the file with the program the shell associates with it. A missing file gives a warning
    /// instead of starting anything, and start failures are caught and reported the same way.
    /// Disposing the Process object does not end the started program.
    /// </summary>
    private void OpenINI(string path)
    {
      if (!File.Exists(path))
      {
        MessageBox.Show("File not exists.", "File could not be opened!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      try
      {
        using (Process inifileProcess = new Process())
        {
          inifileProcess.StartInfo = new ProcessStartInfo();
          inifileProcess.StartInfo.UseShellExecute = true;
          inifileProcess.StartInfo.FileName = path;
          inifileProcess.Start();
        }
      }
      catch (Exception)
      {
        MessageBox.Show("Error opening file!", "File could not be opened!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// NewValue is the state about to be applied, and e.Index is the row, which equals the helper's
    /// node index set up in ShowData.
    /// </summary>
    private void mNodeCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      if (e.NewValue == CheckState.Checked)
      {
        // we want to set the node into the configuration
        NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.SetObserverEnabledForNode(mData.BusId, e.Index, true);
      }
      else
      {
        // vice versa
        NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.SetObserverEnabledForNode(mData.BusId, e.Index, false);
      }
    }

    /// <summary>
    /// Cancels the menu while the observer is off, so Enable all and Disable all cannot act on a
    /// disabled list; the click handlers check the same flag again.
    /// </summary>
    private void mContextMenuStrip_Opening(object sender, CancelEventArgs e)
    {
      if (!mAutosarNMEnabled.Checked)
      {
        e.Cancel = true;
      }
    }

    private void mCMItemEnableAll_Click(object sender, EventArgs e)
    {
      if (mAutosarNMEnabled.Checked)
      {
        EnableAll(true);
      }
    }

    private void mCMItemDisableAll_Click(object sender, EventArgs e)
    {
      if (mAutosarNMEnabled.Checked)
      {
        EnableAll(false);
      }
    }
    
    /// <summary>
    /// Setting Checked on each item goes through mNodeCheckedListBox_ItemCheck, so each node is
    /// written to the helper separately.
    /// </summary>
    private void EnableAll (bool enable)
    {
      foreach (ListViewItem item in mNodeCheckedListBox.Items)
      {
        item.Checked = enable;        
      }
    }
  }
}
