/*
 * Checks that ticks in HashTypeConfigForm reach the static selectedHashes only on Apply, which
 * also hides the form, and that a new form loads them, so the saved ticks carry across instances.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class HashTypeConfigFormTests
{
    private static void Click(Form form, string text)
    {
        // Single throws unless exactly one button has this text.
        form.Controls.OfType<Button>().Single(button => button.Text == text).PerformClick();
    }

    [Fact]
    public void ApplySavesTheTicksThatTheNextDialogShows()
    {
        using (HashTypeConfigForm form = new HashTypeConfigForm())
        {
            Assert.Equal(28, form.hashList.CheckedItems.Count);
            form.Show();
            Click(form, "Select None");
            Assert.Empty(form.hashList.CheckedItems);
            Assert.All(HashTypeConfigForm.selectedHashes, Assert.True);
            Click(form, "Apply");
            Assert.False(form.Visible);
            Assert.All(HashTypeConfigForm.selectedHashes, Assert.False);
        }
        using (HashTypeConfigForm form = new HashTypeConfigForm())
        {
            // The second form reads the all-false array saved by the first.
            Assert.Empty(form.hashList.CheckedItems);
            form.Show();
            Click(form, "Select All");
            Click(form, "Apply");
            Assert.All(HashTypeConfigForm.selectedHashes, Assert.True);
        }
    }
}
