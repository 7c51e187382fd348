/*
 * Bus kinds; the dialog itself builds only Can nodes.
 */
namespace Vector.CANalyzer.NMILConfigurationDialog.Data
{
  public enum Bus
  {
    Can,
    Lin,
    FlexRay,
    Most,
  }
}
