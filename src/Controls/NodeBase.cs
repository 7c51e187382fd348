/*
 * Base tree node that ties a TreeView entry to one configuration page. Construction sets the icon,
 * asks the subclass to create the page, and takes the node text from the page's DisplayText.
 * PageHandler later fetches the page through GetConfigPage to show it. CleanUp tears down the node
 * and its subtree, and SortNodes orders the direct children by their text.
 */
using System;
using System.Windows.Forms;
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.Pages;
using Vector.CANalyzer.NMILConfigurationDialog.Render;

namespace Vector.CANalyzer.NMILConfigurationDialog.Controls
{
  internal abstract class NodeBase : TreeNode
  {
    int mnStandardImageIndex;
    ConfigPageBase mConfigPage;

    public NodeBase(int nStandardImageId, object pageData)
    {
      InitNode(nStandardImageId, pageData);
    }

    public NodeBase(SystemInfos.ImgType imgType, object pageData)
    {
      InitNode(SystemInfos.Instance.GetImageId(imgType), pageData);
    }

    private void InitNode(int nStandardImageId, object pageData)
    {
      // The first image id is kept so it stays readable through StandardImageIndex even after the
      // shown icon is changed.
      mnStandardImageIndex = nStandardImageId;
      ImageIndex = nStandardImageId;
      SelectedImageIndex = nStandardImageId;     
      // CreateConfigPage is virtual and runs here, inside the base constructor, before any
      // subclass constructor body. Overrides can rely only on pageData and on fields with
      // initializers, and a subclass may overwrite Text afterwards.
      mConfigPage = CreateConfigPage(pageData);
      if (mConfigPage != null)
      {
        Text = mConfigPage.DisplayText;
      }      
    }

    public abstract ConfigPageBase GetConfigPage();

    protected abstract ConfigPageBase CreateConfigPage(object pageData);

    protected int StandardImageIndex
    {
      get { return mnStandardImageIndex; }
    }

    public bool HasChildren
    {
      get { return Nodes.Count > 0; }
    }

    public virtual bool Editable { get { return false; } }

    public virtual uint DiagDescHandle { get { return 0; } }

    public ConfigPageBase ConfigPage { get { return mConfigPage; } }

    /// <summary>
    /// Keeps the node label in step with the sender page's DisplayText. Senders that are not pages
    /// are ignored.
    /// </summary>
    protected virtual void Page_DisplayTextChanged(object sender, EventArgs e)
    {
      if (sender is ConfigPageBase)
      {
        Text = (sender as ConfigPageBase).DisplayText;
      }
    }

    /// <summary>
    /// With bOnlyChildNodes true, this node keeps its label, icon, page and Tag, and only its
    /// subtree is cleared. Children are always cleaned fully, which disposes their pages and any
    /// IDisposable Tag.
    /// </summary>
    public void CleanUp(bool bOnlyChildNodes)
    {
      if (bOnlyChildNodes == false)
      {
        Text = null;
        ImageIndex = -1;
        SelectedImageIndex = -1;
        ToolTipText = null;
        if (mConfigPage != null)
        {
          mConfigPage.Dispose();
          mConfigPage = null;
        }
        if (Tag is IDisposable)
        {
          (Tag as IDisposable).Dispose();
        }
        Tag = null;
      }
      // Clean recursive
      foreach (TreeNode currNode in Nodes)
      {
        // Child nodes that are not NodeBase are skipped, and their own children are not visited.
        if (currNode is NodeBase)
        {
          (currNode as NodeBase).CleanUp(false);
        }
      }
    }

    internal virtual void ShowContextMenu()
    {
    }

    internal virtual string GetSortingText()
    {
      return Text;
    }

    /// <summary>
    /// This method is to sort our NodeBase tree after show it on Dialog.
    /// </summary>
    public void SortNodes()
    {
      // Exchange sort of the direct children only, by Text, using culture-sensitive
      // String.Compare; it needs about n*n/2 comparisons. For example, with "b","a","c": at
      // position 0, "b" vs "c" stays and "b" vs "a" swaps, giving "a","b","c".
      for (int iOuterCounter = 0; iOuterCounter < Nodes.Count - 1; iOuterCounter++)
      {
        for (int iInnerCounter = Nodes.Count - 1; iInnerCounter > iOuterCounter; iInnerCounter--)
        {
          NodeBase currNode = Nodes[iOuterCounter] as NodeBase;
          NodeBase nextNode = Nodes[iInnerCounter] as NodeBase;
          Int32 iCompareResult = String.Compare(currNode.Text, nextNode.Text);
          if (iCompareResult > 0)
          {
            Nodes[iOuterCounter] = nextNode;
            Nodes[iInnerCounter] = currNode;
          }
        }
      }
    }
  }
}
