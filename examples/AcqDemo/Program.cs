using System;
using System.Windows.Forms;
using GEN.DAQ.RPC.eDrive.Demo;
using GEN.DAQ.RPC.eDrive.Demo.UserControls;
using PerceptionComRpc;

namespace AcqDemo
{
    /// <summary>
    /// Example caller of the library: a configuration round trip on the RPC server and a window
    /// with the two acquisition keys, each flipping its state when clicked.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var server = new PerceptionCOM();
            eDriveKeysHelper.SeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate, 0.25);
            double dUpdateRate = eDriveKeysHelper.GeteDriveConfiguration(server, 1, eDriveConfigKey.Calculator_UpdateRate);
            Console.WriteLine("{0} = {1}", eDriveKeysHelper.GetConfigKeyName((int)eDriveConfigKey.Calculator_UpdateRate),
                              Conversion.ConvertDoubleToString(dUpdateRate, 4, "s") + "s");

            var form = new Form { Text = "Acquisition keys" };
            foreach (AcqButton key in new AcqButton[] { new AcqBtnTrigger(), new AcqBtnTriggerArm { Left = 70 } })
            {
                key.Click += (sender, e) =>
                {
                    key.Active = !key.Active;
                    Console.WriteLine("{0}: {1}", key.Controls["lblAcq"].Text, key.Active ? "active" : "inactive");
                };
                form.Controls.Add(key);
            }
            Application.Run(form);
        }
    }
}
