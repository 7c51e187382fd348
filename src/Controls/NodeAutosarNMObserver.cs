/*
 * Tree node for an AUTOSAR NM observer entry. The base constructor passes the observer data to
 * CreateConfigPage, which builds one PageAutosarNMObserver and keeps it for GetConfigPage.
 */
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.Pages;
using Vector.CANalyzer.NMILConfigurationDialog.Render;

namespace Vector.CANalyzer.NMILConfigurationDialog.Controls
{
  internal class NodeAutosarNMObserver : NodeBase
  {
    PageAutosarNMObserver mPageAutosarNm;

    public NodeAutosarNMObserver(AutosarNMObserverData data)
      : base(SystemInfos.Instance.GetImageId(SystemInfos.ImgType.AutosarNM), data)
    {
    }

    protected override ConfigPageBase CreateConfigPage(object pageData)
    {
      // Only the first call with observer data builds a page. A later call, or data of another
      // type, returns null.
      if ((mPageAutosarNm == null) && (pageData is AutosarNMObserverData))
      {
        mPageAutosarNm = new PageAutosarNMObserver((AutosarNMObserverData)pageData);
        return GetConfigPage();
      }

      return null;
    }

    public override ConfigPageBase GetConfigPage()
    {
      return mPageAutosarNm;
    }
  }
}
