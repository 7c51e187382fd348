using System;
using System.Windows.Forms;
using Stubs;
using Vector.CANalyzer.NMILConfigurationDialog.NMIL;

namespace Example
{
  /// <summary>
  /// Does the host's part: makes the stand-in host, hands it to the dialog and shows the dialog.
  /// </summary>
  static class Program
  {
    [STAThread]
    static void Main(string[] args)
    {
      NMILConfigurationDialog.Instance.NMILConfigurationDialogHelper = new StandInHost((args.Length > 0) ? args[0] : "stubs/host.txt");
      Application.Run(NMILConfigurationDialog.Instance);
    }
  }
}
