/*
 * Placeholder page with a single label, used for networks without buses. It passes an empty title,
 * so the base stores its placeholder text, and NotifyBeforeLoad has no data to show.
 */
using System.Windows.Forms;
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.Properties;

namespace Vector.CANalyzer.NMILConfigurationDialog.Pages
{
    internal partial class PageEmptyCANNetworks : ConfigPageBase
    {
        public PageEmptyCANNetworks()
            : base("", DialogId.AutosarNM)
        {
            InitializeComponent();
        }

    public override void NotifyBeforeUnload()
    {
    }

    public override void NotifyBeforeLoad()
    {
      ShowData();
    }

    void ShowData()
    {
    }
  }
}
