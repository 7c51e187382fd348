/*
 * Builds a CAN tree from the host helper when the form loads, shows the selected node's page
 * through the PageHandler and tears pages down on close. Load calls the helper at once, so the
 * helper must be set before Show. Each bus node holds one AUTOSAR NM observer node, which keeps
 * the bus id so its page can write back to the host.
 */
using System;
using System.Windows.Forms;
using Vector.CANalyzer.NMILConfigurationDialog.Controls;
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.Pages;

namespace Vector.CANalyzer.NMILConfigurationDialog.NMIL
{
  /// <summary>
  /// The dialog singleton. The host sets NMILConfigurationDialogHelper before it shows the dialog;
  /// once the dialog is closed and disposed, Instance makes a new one.
  /// </summary>
  public partial class NMILConfigurationDialog : Form
  {
    static NMILConfigurationDialog mInstance;
    INMILConfigurationDialogHelper mHelper;
    PageHandler mPageHandler;

    public static NMILConfigurationDialog Instance
    {
      get
      {
        // A form closed after Show is disposed, so the next call makes a fresh dialog, whose
        // helper is null until the host sets it again.
        if ((mInstance == null) || mInstance.IsDisposed)
        {
          mInstance = new NMILConfigurationDialog();
        }
        return mInstance;
      }
    }

    public INMILConfigurationDialogHelper NMILConfigurationDialogHelper
    {
      get { return mHelper; }
      set { mHelper = value; }
    }

    private NMILConfigurationDialog()
    {
      InitializeComponent();
      mTreeView.ImageList = SystemInfos.Instance.Images;
      mPageHandler = new PageHandler(mPagePanel);
    }

    private void NMILConfigurationDialog_Load(object sender, EventArgs e)
    {
      int numberOfBuses = mHelper.GetNumberOfBuses();
      NodeNetwork networkNode = new NodeNetwork(Bus.Can, "CAN", numberOfBuses);
      for (int busId = 0; busId < numberOfBuses; busId++)
      {
        string busName = mHelper.GetBusName(busId);
        NodeNetworkBusInfo busNode = new NodeNetworkBusInfo(new BusInfo(Bus.Can, busName));
        busNode.Nodes.Add(new NodeAutosarNMObserver(new AutosarNMObserverData(busId, busName)));
        networkNode.Nodes.Add(busNode);
      }
      // Sorted before the root joins the tree, so no swapped node has a tree handle yet.
      networkNode.SortNodes();
      // Sorting is by name and keeps each bus id: with CAN2 as bus 0 and CAN1 as bus 1, CAN1 comes
      // first in the tree but still writes to bus 1.
      mTreeView.Nodes.Add(networkNode);
      networkNode.Expand();
      // This raises AfterSelect, so the root's page, if it has one, shows as soon as the dialog
      // opens.
      mTreeView.SelectedNode = networkNode;
    }

    private void mTreeView_AfterSelect(object sender, TreeViewEventArgs e)
    {
      mPageHandler.HandleObject(e.Node as NodeBase);
      ConfigPageBase currentPage = mPageHandler.CurrentPage();
      // With no current page the label is cleared, so the label of a removed page is not left
      // behind.
      mLabelExtension.Text = (currentPage != null) ? currentPage.LabelExtension : "";
    }

    private void NMILConfigurationDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      mPageHandler.NotifyDialogClosing();
    }

    private void NMILConfigurationDialog_FormClosed(object sender, FormClosedEventArgs e)
    {
      mPageHandler.NotifyDialogClosed();
      mPageHandler.RemoveConfigPage();
      foreach (TreeNode rootNode in mTreeView.Nodes)
      {
        (rootNode as NodeBase).CleanUp(false);
      }
    }
  }
}
