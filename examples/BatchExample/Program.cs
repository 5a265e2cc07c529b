using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LocationMaintenance;
using SolvaRio;

namespace BatchExample
{
    /// <summary>
    /// Example caller of the batch dialogs and the location preview:
    ///   BatchExample.exe add CK1       shows FrmAddBatch for warehouse CK1 and, after OK, prints its values
    ///   BatchExample.exe adjust CK1    the same with FrmAdjustBatch
    ///   BatchExample.exe preview       shows LocationPreviewForm with the text read from standard input
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args[0] == "preview")
            {
                new LocationPreviewForm(new StringBuilder(Console.In.ReadToEnd())).ShowDialog();
                return;
            }
            Form dialog = args[0] == "add" ? new FrmAddBatch { ckid = args[1] } : (Form)new FrmAdjustBatch { ckid = args[1] };
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            foreach (PropertyInfo property in dialog.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                Console.WriteLine(property.Name + "=" + property.GetValue(dialog));
            }
        }
    }
}
