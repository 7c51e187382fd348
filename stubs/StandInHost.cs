// Stand-in for the host application, which is not part of this project: it implements the helper
// interface from a small text file, keeps the host's state in memory and prints one line for every
// change the dialog writes. See README.md for the file's format.
using System;
using System.Collections.Generic;
using System.IO;
using Vector.CANalyzer.NMILConfigurationDialog.NMIL;

namespace Stubs
{
  public class StandInHost : INMILConfigurationDialogHelper
  {
    class BusState
    {
      public string Name;
      public string LocalIni;
      public bool Observer;
      public bool Details;
      public List<string> NodeNames = new List<string>();
      public List<bool> NodeObservers = new List<bool>();
    }

    string mMainIni = "";
    bool mDetailsControl;
    List<BusState> mBuses = new List<BusState>();

    public StandInHost(string path)
    {
      string folder = Path.GetDirectoryName(Path.GetFullPath(path));
      foreach (string line in File.ReadAllLines(path))
      {
        string setting = line.Split('#')[0].Trim();
        int equals = setting.IndexOf('=');
        if (equals < 0)
        {
          continue;
        }
        string key = setting.Substring(0, equals).Trim();
        string value = setting.Substring(equals + 1).Trim();
        if (key == "mainini")
        {
          mMainIni = Resolve(folder, value);
        }
        else if (key == "detailscontrol")
        {
          mDetailsControl = value == "1";
        }
        else if (key == "bus")
        {
          string[] fields = value.Split('|');
          BusState bus = new BusState();
          bus.Name = fields[0];
          bus.LocalIni = Resolve(folder, fields[1]);
          bus.Observer = fields[2] == "1";
          bus.Details = fields[3] == "1";
          foreach (string node in fields[4].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
          {
            string[] nameAndFlag = node.Split('=');
            bus.NodeNames.Add(nameAndFlag[0]);
            bus.NodeObservers.Add(nameAndFlag[1] == "1");
          }
          mBuses.Add(bus);
        }
      }
    }

    static string Resolve(string folder, string path)
    {
      return (path == "") ? "" : Path.Combine(folder, path);
    }

    public int GetNumberOfBuses() { return mBuses.Count; }

    public string GetBusName(int busId) { return mBuses[busId].Name; }

    public bool IsObserverEnabled(int busId) { return mBuses[busId].Observer; }

    public void SetObserverEnabled(int busId, bool enabled)
    {
      mBuses[busId].Observer = enabled;
      Console.WriteLine("SetObserverEnabled bus {0}: {1}", busId, enabled);
    }

    public bool ShowAutosarNmObserverDetails(int busId) { return mBuses[busId].Details; }

    public void SetAutosarNmObserverDetails(int busId, bool show)
    {
      mBuses[busId].Details = show;
      Console.WriteLine("SetAutosarNmObserverDetails bus {0}: {1}", busId, show);
    }

    public bool ShowAutosarNmObserverDetailsControl() { return mDetailsControl; }

    public int GetNumberOfNodes(int busId) { return mBuses[busId].NodeNames.Count; }

    public string GetNodeName(int busId, int nodeIndex) { return mBuses[busId].NodeNames[nodeIndex]; }

    public bool IsObserverEnabledForNode(int busId, int nodeIndex) { return mBuses[busId].NodeObservers[nodeIndex]; }

    public void SetObserverEnabledForNode(int busId, int nodeIndex, bool enabled)
    {
      mBuses[busId].NodeObservers[nodeIndex] = enabled;
      Console.WriteLine("SetObserverEnabledForNode bus {0} node {1}: {2}", busId, nodeIndex, enabled);
    }

    public string GetMainIniFile() { return mMainIni; }

    public string GetLocalIniFile(int busId) { return mBuses[busId].LocalIni; }
  }
}
