/*
 * Holds per-bus settings for the AUTOSAR NM observer; AutosarNMData wraps one observer record
 * created with defaults. The bus-specific constructor reads the current flags for its bus from the
 * NMIL dialog helper. The setters only change these fields, and PageAutosarNMObserver writes
 * changes back through the helper itself.
 */
namespace Vector.CANalyzer.NMILConfigurationDialog.Data
{
  public abstract class ConfigDataBase
  {
    public ConfigDataBase() { }
  }

  public class AutosarNMData : ConfigDataBase
  {
    AutosarNMObserverData mAutosarNmObserverData = new AutosarNMObserverData();

    public AutosarNMObserverData AutosarNMObserver
    {
      get { return mAutosarNmObserverData; }
      set { mAutosarNmObserverData = value; }
    }
    public AutosarNMData() { }
  }

    public class AutosarNMObserverData
    {
        /// <summary>
        /// Both flags start true. The parameterless constructor keeps them, with BusId 0 and
        /// BusName null.
        /// </summary>
        private bool mActivateAutosarNmObserver = true;
        private bool mShowAutosarNmObserverDetails = true;
        private int mBusId;
        private string mBusName;

        public AutosarNMObserverData()
        {
        }

        public AutosarNMObserverData(int busId, string busName)
        {
            mBusId = busId;
            mBusName = busName;
            // Requires the NMIL dialog singleton and its helper to exist whenever a record is
            // built for a bus.
            mActivateAutosarNmObserver = NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.IsObserverEnabled(busId);
            mShowAutosarNmObserverDetails = NMIL.NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper.ShowAutosarNmObserverDetails(busId);
        }

        public bool ActivateAutosarNmObserver
        {
            get { return mActivateAutosarNmObserver; }
            set { mActivateAutosarNmObserver = value; }
        }

        public bool ShowAutosarNmObserverDetails
        {
            get { return mShowAutosarNmObserverDetails; }
            set { mShowAutosarNmObserverDetails = value; }
        }

        public string BusName
        {
            get { return mBusName; }
        }

        public int BusId
        {
            get { return mBusId; }
        }
    }
}
