/*
 * Shows the selected tree node's configuration page inside a host panel; HandleObject leaves at
 * most one page there. The outgoing page gets NotifyBeforeUnload before removal, and the incoming
 * one gets NotifyBeforeLoad before it is added. The closing and closed notifications pass the same
 * unload call to the current page.
 */
using System.Windows.Forms;
using Vector.CANalyzer.NMILConfigurationDialog.Controls;
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.Pages;



namespace Vector.CANalyzer.NMILConfigurationDialog.Pages
{
  internal class PageHandler
  {
    Control mPanelCtrl;

    public PageHandler(Control panelCtrl)
    {
      mPanelCtrl = panelCtrl;
    }

    public void RemoveConfigPage()
    {
      // Controls.Clear removes the page without disposing it, so the node that owns the page can
      // show it again later.
      mPanelCtrl.Controls.Clear();
    }

    public void HandleObject(NodeBase nodeSelected)
    {
      // first, check if our ConfigPage has anything to give (want to save anything?)
      if (mPanelCtrl.Controls.Count > 0 && mPanelCtrl.Controls[0] is ConfigPageBase)
      {
        (mPanelCtrl.Controls[0] as ConfigPageBase).NotifyBeforeUnload();
      }

      // now, remove the ConfigPage
      RemoveConfigPage();

      // Loading data before the page is added fills its controls before it becomes visible. A node
      // without a page leaves the panel empty.
      if (nodeSelected.GetConfigPage() != null)
        nodeSelected.GetConfigPage().NotifyBeforeLoad();

      if (nodeSelected.GetConfigPage() != null)
      {
        Control newPage = nodeSelected.GetConfigPage();
        newPage.Dock = DockStyle.Fill;
        mPanelCtrl.Controls.Add(newPage);
      }     
    }

    public void NotifyDialogClosed()
    {
      if (mPanelCtrl.Controls.Count > 0 && mPanelCtrl.Controls[0] is ConfigPageBase)
      {
        (mPanelCtrl.Controls[0] as ConfigPageBase).NotifyBeforeUnload();
      }      
    }

    public void NotifyDialogClosing()
    {
      if (mPanelCtrl.Controls.Count > 0 && mPanelCtrl.Controls[0] is ConfigPageBase)
      {
        (mPanelCtrl.Controls[0] as ConfigPageBase).NotifyBeforeUnload();
      }      
    }

    /// <summary>
    /// Returns the first panel control if it is a page; otherwise returns null.
    /// </summary>
    public ConfigPageBase CurrentPage()
    {
      if (mPanelCtrl.Controls.Count > 0 && mPanelCtrl.Controls[0] is ConfigPageBase)
      {
        return mPanelCtrl.Controls[0] as ConfigPageBase;
      }
      return null;
    }
  }
}
