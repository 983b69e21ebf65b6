using System;
using System.Windows.Forms;

/// <summary>
/// Shows the Hash Type Configuration dialog, prints the hash types left ticked after Apply, and
/// shows the dialog again with the saved ticks.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        HashTypeConfigForm form = new HashTypeConfigForm();
        form.ShowDialog();
        for (int index = 0; index < HashTypeConfigForm.selectedHashes.Length; index++)
        {
            if (HashTypeConfigForm.selectedHashes[index])
            {
                Console.WriteLine(form.hashList.Items[index]);
            }
        }
        form.ShowDialog();
    }
}
