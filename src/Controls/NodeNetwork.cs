/*
 * Tree node for a network entry, with the icon for the given bus type and the caller's text as its
 * label.
 */
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.Pages;
using Vector.CANalyzer.NMILConfigurationDialog.Render;

namespace Vector.CANalyzer.NMILConfigurationDialog.Controls
{
  internal class NodeNetwork : NodeBase
  {
    int mNumberOfBuses = 0;
    ConfigPageBase mPage; // The empty page if we dont have any Buses

    public NodeNetwork(Bus busType, string text, int numberOfBuses)
      : base(SystemInfos.Instance.GetNetworkImageId(busType), null)
    {
      Text = text;
      mNumberOfBuses = numberOfBuses;
      // By this point the base constructor has already stored a PageEmptyCANNetworks. When buses
      // exist, GetConfigPage returns null so no page is shown, while ConfigPage still holds the
      // empty page for CleanUp to dispose.
      if (mNumberOfBuses != 0)
      {
        mPage = null;
      }
    }

    /// <summary>
    /// Runs during the base constructor, so mPage is set before the constructor body can clear it.
    /// </summary>
    protected override ConfigPageBase CreateConfigPage(object pageData)
    {
      mPage = new PageEmptyCANNetworks();
      return mPage;
    }

    public override ConfigPageBase GetConfigPage()
    {
      return mPage;
    }
  }
}
