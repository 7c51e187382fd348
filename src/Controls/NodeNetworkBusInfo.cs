/*
 * Tree node for one bus: the icon comes from the bus type, the label from the bus name, and there
 * is no configuration page. The node is expanded when it is created.
 */
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.Pages;
using Vector.CANalyzer.NMILConfigurationDialog.Render;

namespace Vector.CANalyzer.NMILConfigurationDialog.Controls
{
  internal class NodeNetworkBusInfo : NodeBase
  {
    BusInfo mBusInfo;

    public NodeNetworkBusInfo(BusInfo busInfo)
      : base(SystemInfos.Instance.GetNetworkImageId(busInfo.BusType), busInfo)
    {      
      mBusInfo = busInfo;
      Text = busInfo.BusName;
      Expand();
    }
   
    /// <summary>
    /// Returns null even though busInfo is passed as page data, so the base keeps no page and the
    /// label comes from the constructor.
    /// </summary>
    protected override ConfigPageBase CreateConfigPage(object pageData)
    {
      return null;
    }

    public override ConfigPageBase GetConfigPage()
    {
      return null;
    }
  }
}
