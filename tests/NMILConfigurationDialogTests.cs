using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stubs;
using Vector.CANalyzer.NMILConfigurationDialog.Controls;
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.NMIL;
using Vector.CANalyzer.NMILConfigurationDialog.Pages;
using Xunit;

namespace Tests
{
  /// <summary>
  /// Each test starts the dialog as the host does: the stand-in host as helper, then Show.
  /// </summary>
  public class NMILConfigurationDialogTests : IDisposable
  {
    /// <summary>
    /// Fields after bus= are name, local ini, observer, details and nodes; CAN2 is bus 0, and CAN1
    /// is bus 1 with no local ini, so CAN1 is first in the sorted tree but still maps to id 1.
    /// </summary>
    const string TwoBuses =
      "mainini=main.ini\ndetailscontrol=1\n" +
      "bus=CAN2|can2.ini|1|0|Engine=1,Gateway=0,Brake=1\n" +
      "bus=CAN1||1|1|Body=1,Door=0\n";

    StandInHost mHost;
    NMILConfigurationDialog mDialog;

    void Start(string hostText)
    {
      string path = Path.GetTempFileName();
      File.WriteAllText(path, hostText);
      mHost = new StandInHost(path);
      mDialog = NMILConfigurationDialog.Instance;
      mDialog.NMILConfigurationDialogHelper = mHost;
      // Show raises Load, which reads the helper, so the helper is set first.
      mDialog.Show();
    }

    public void Dispose()
    {
      mDialog.Close();
    }

    /// <summary>
    /// Single holds because the designer adds exactly one TreeView, one Label and one Panel to the
    /// form; pages sit inside the panel.
    /// </summary>
    TreeView Tree { get { return mDialog.Controls.OfType<TreeView>().Single(); } }

    Panel PagePanel { get { return mDialog.Controls.OfType<Panel>().Single(); } }

    string LabelText { get { return mDialog.Controls.OfType<Label>().Single().Text; } }

    /// <summary>
    /// Selects the observer node under the bus with that name and returns the page shown.
    /// </summary>
    ConfigPageBase SelectObserver(string busName)
    {
      // The bus is found by its text because sorting changes the order; setting SelectedNode
      // raises AfterSelect, which puts the observer's page into the panel.
      Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == busName).Nodes[0];
      return (ConfigPageBase)PagePanel.Controls[0];
    }

    static T Find<T>(Control page, string name) where T : Control
    {
      // Searches nested controls too; Single fails the test if the name is missing or repeated.
      return (T)page.Controls.Find(name, true).Single();
    }

    [Fact]
    public void OpenShowsCanWithBusesSortedByNameEachWithItsObserverNodeAndIcons()
    {
      Start(TwoBuses);
      TreeNode root = Tree.Nodes.Cast<TreeNode>().Single();
      Assert.Equal("CAN", root.Text);
      Assert.Same(root, Tree.SelectedNode);
      // The file lists CAN2 first, so this order proves the sort.
      Assert.Equal(new[] { "CAN1", "CAN2" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
      int canIcon = SystemInfos.Instance.GetImageId(SystemInfos.ImgType.NetworkCAN);
      Assert.Equal(canIcon, root.ImageIndex);
      foreach (TreeNode busNode in root.Nodes)
      {
        Assert.Equal(canIcon, busNode.ImageIndex);
        TreeNode observerNode = busNode.Nodes.Cast<TreeNode>().Single();
        Assert.IsType<NodeAutosarNMObserver>(observerNode);
        Assert.Equal("AUTOSAR NM Observer", observerNode.Text);
        Assert.Equal(SystemInfos.Instance.GetImageId(SystemInfos.ImgType.AutosarNM), observerNode.ImageIndex);
      }
    }

    [Fact]
    public void CanNodeShowsTheEmptyNetworksPageOnlyWithoutBuses()
    {
      Start("mainini=\ndetailscontrol=1\n");
      // With no buses the root, selected at Load, shows the empty-networks page.
      Assert.IsType<PageEmptyCANNetworks>(PagePanel.Controls.Cast<Control>().Single());
      mDialog.Close();

      Start(TwoBuses);
      SelectObserver("CAN1");
      // With buses the root has no page; coming here from an observer shows that the previous page
      // is removed and the label cleared.
      Tree.SelectedNode = Tree.Nodes[0];
      Assert.Empty(PagePanel.Controls);
      Assert.Equal("", LabelText);
      Tree.SelectedNode = Tree.Nodes[0].Nodes[0];
      Assert.Empty(PagePanel.Controls);
    }

    [Fact]
    public void ObserverPageShowsTheHostStateOfItsBusAndTheBusQualifiedLabel()
    {
      Start(TwoBuses);
      ConfigPageBase page = SelectObserver("CAN2");
      // CAN2 is bus 0: observer 1, details 0, and nodes Engine=1, Gateway=0, Brake=1 in file
      // order.
      Assert.True(Find<CheckBox>(page, "mAutosarNMEnabled").Checked);
      Assert.False(Find<CheckBox>(page, "mShowDetails").Checked);
      Assert.True(Find<CheckBox>(page, "mShowDetails").Visible);
      ListView nodes = Find<ListView>(page, "mNodeCheckedListBox");
      Assert.Equal(new[] { "Engine", "Gateway", "Brake" }, nodes.Items.Cast<ListViewItem>().Select(i => i.Text));
      Assert.Equal(new[] { true, false, true }, nodes.Items.Cast<ListViewItem>().Select(i => i.Checked));
      Assert.Equal("CAN2/AUTOSAR NM Observer", LabelText);
    }

    [Fact]
    public void ActivateOffAndOnIsWrittenToTheHostAndTheDetailsBoxAndNodeListFollow()
    {
      Start(TwoBuses);
      ConfigPageBase page = SelectObserver("CAN1");
      CheckBox activate = Find<CheckBox>(page, "mAutosarNMEnabled");

      activate.Checked = false;
      // CAN1 is the first tree node but host bus 1.
      Assert.False(mHost.IsObserverEnabled(1));
      Assert.False(Find<CheckBox>(page, "mShowDetails").Enabled);
      Assert.False(Find<ListView>(page, "mNodeCheckedListBox").Enabled);

      activate.Checked = true;
      Assert.True(mHost.IsObserverEnabled(1));
      Assert.True(Find<CheckBox>(page, "mShowDetails").Enabled);
      Assert.True(Find<ListView>(page, "mNodeCheckedListBox").Enabled);
    }

    [Fact]
    public void ShowDetailsIsWrittenToTheHost()
    {
      Start(TwoBuses);
      Find<CheckBox>(SelectObserver("CAN2"), "mShowDetails").Checked = true;
      // CAN2 is host bus 0, and its details flag starts at 0.
      Assert.True(mHost.ShowAutosarNmObserverDetails(0));
    }

    [Fact]
    public void DetailsBoxIsHiddenWhenTheHostHasNoDetailsControl()
    {
      Start("detailscontrol=0\nbus=CAN1||1|1|Body=1\n");
      // detailscontrol=0 makes the helper report that there is no details control.
      Assert.False(Find<CheckBox>(SelectObserver("CAN1"), "mShowDetails").Visible);
    }

    [Fact]
    public void CheckingOrUncheckingANodeIsWrittenToTheHostForThatNode()
    {
      Start(TwoBuses);
      ListView nodes = Find<ListView>(SelectObserver("CAN2"), "mNodeCheckedListBox");
      // Gateway goes from 0 to 1 and Brake from 1 to 0; Engine stays as it was, so only the
      // clicked node is written.
      nodes.Items[1].Checked = true;
      Assert.True(mHost.IsObserverEnabledForNode(0, 1));
      nodes.Items[2].Checked = false;
      Assert.False(mHost.IsObserverEnabledForNode(0, 2));
      Assert.True(mHost.IsObserverEnabledForNode(0, 0));
    }

    [Fact]
    public void EnableAllAndDisableAllWriteEveryNodeAndTheMenuStaysClosedWhileTheObserverIsOff()
    {
      Start(TwoBuses);
      ConfigPageBase page = SelectObserver("CAN2");
      ListView nodes = Find<ListView>(page, "mNodeCheckedListBox");
      ContextMenuStrip menu = nodes.ContextMenuStrip;

      menu.Items["mCMItemEnableAll"].PerformClick();
      // Each of CAN2's three nodes must be written.
      Assert.All(Enumerable.Range(0, 3), i => Assert.True(mHost.IsObserverEnabledForNode(0, i)));
      menu.Items["mCMItemDisableAll"].PerformClick();
      Assert.All(Enumerable.Range(0, 3), i => Assert.False(mHost.IsObserverEnabledForNode(0, i)));

      menu.Show(nodes, Point.Empty);
      Assert.True(menu.Visible);
      menu.Close();
      Find<CheckBox>(page, "mAutosarNMEnabled").Checked = false;
      // With the observer off, the page keeps the menu from opening.
      menu.Show(nodes, Point.Empty);
      Assert.False(menu.Visible);
    }

    [Fact]
    public void AnEmptyIniPathDisablesItsButton()
    {
      // An empty mainini and CAN1's empty local field resolve to an empty path, while can2.ini
      // resolves into the temp folder.
      Start("mainini=\ndetailscontrol=1\nbus=CAN1||1|1|Body=1\nbus=CAN2|can2.ini|1|1|Body=1\n");
      ConfigPageBase page = SelectObserver("CAN1");
      Assert.False(Find<Button>(page, "mEditGlobalIni").Enabled);
      Assert.False(Find<Button>(page, "mEditLocalIni").Enabled);
      Assert.True(Find<Button>(SelectObserver("CAN2"), "mEditLocalIni").Enabled);
    }

    [Fact]
    public void ClosingTheDialogDisposesThePages()
    {
      Start(TwoBuses);
      ConfigPageBase shownPage = SelectObserver("CAN1");
      // This page was never shown, yet closing must still dispose it through the nodes' clean-up.
      ConfigPageBase otherPage = ((NodeBase)Tree.Nodes[0].Nodes[1].Nodes[0]).GetConfigPage();
      mDialog.Close();
      Assert.True(shownPage.IsDisposed);
      Assert.True(otherPage.IsDisposed);
      // The closed form is disposed, so Instance builds a new one.
      Assert.NotSame(mDialog, NMILConfigurationDialog.Instance);
    }
  }
}
