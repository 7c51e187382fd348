namespace Vector.CANalyzer.NMILConfigurationDialog.NMIL
{
  /// <summary>
  /// Implemented by the host application, which sets it on the dialog before showing it. Bus ids
  /// run from 0 to GetNumberOfBuses() - 1.
  /// </summary>
  public interface INMILConfigurationDialogHelper
  {
    int GetNumberOfBuses();
    string GetBusName(int busId);
    bool IsObserverEnabled(int busId);
    void SetObserverEnabled(int busId, bool enabled);
    bool ShowAutosarNmObserverDetails(int busId);
    void SetAutosarNmObserverDetails(int busId, bool show);
    bool ShowAutosarNmObserverDetailsControl();
    int GetNumberOfNodes(int busId);
    string GetNodeName(int busId, int nodeIndex);
    bool IsObserverEnabledForNode(int busId, int nodeIndex);
    void SetObserverEnabledForNode(int busId, int nodeIndex, bool enabled);
    string GetMainIniFile();
    string GetLocalIniFile(int busId);
  }
}
