/*
 * Dialog ids; AutosarNM is the only one.
 */
namespace Vector.CANalyzer.NMILConfigurationDialog.Data
{
  public enum DialogId
  {
    AutosarNM,
  }
}
