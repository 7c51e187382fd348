/*
 * Read-only pair of bus type and bus name, fixed by the constructor. NodeNetworkBusInfo reads it
 * for its icon and label.
 */
namespace Vector.CANalyzer.NMILConfigurationDialog.Data
{
  public class BusInfo
  {
    string mStrBusName;
    Bus mBusType;

    public string BusName
    {
      get { return mStrBusName; }
    }

    public Bus BusType
    {
      get { return mBusType; }
    }

    public BusInfo(Bus busType, string busName)
    {
      mBusType = busType;
      mStrBusName = busName;
    }
  }
}
