/*
 * Three kinds of error overlay: format, local and global.
 */
namespace Vector.CANalyzer.NMILConfigurationDialog.Render
{
  public enum OverlayType
  {
    FormatError,
    LocalError,
    GlobalError,
  }
}
