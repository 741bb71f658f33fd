using System.Windows.Forms;
using CompanyInformationservices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CeginfoFormTests {
    // Shows the dialog for ci, notes whether accept (button2) and fee notice (button3) are
    // visible once it is shown, then clicks the named button, or with none closes the dialog as
    // its close box does.
    internal static DialogResult Show(Ceginfo ci, string click, out bool accept, out bool fee) {
        // Under Mono, the web request behind the service call posts its completion to the UI
        // thread's context, which the synchronous call in Load blocks until it times out.
        WindowsFormsSynchronizationContext.AutoInstall = false;
        bool a = false, f = false;
        using (CeginfoForm form = new CeginfoForm(ci)) {
            form.Shown += (s, e) => {
                a = Button(form, "button2").Visible;
                f = Button(form, "button3").Visible;
                if (click != null) {
                    Button(form, click).PerformClick();
                }
                if (form.DialogResult == DialogResult.None) {
                    form.Close();
                }
            };
            DialogResult result = form.ShowDialog();
            accept = a;
            fee = f;
            return result;
        }
    }

    static Button Button(CeginfoForm form, string name) {
        return (Button)typeof(CeginfoForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void UnreachableServiceLeavesOnlyCancel() {
        Ceginfo ci = new Ceginfo { Adoszam = "12345678-2-42" };
        bool accept, fee;
        Assert.Equal(DialogResult.Cancel, Show(ci, "button1", out accept, out fee));
        Assert.Equal(-1, ci.Errorcode);
        Assert.NotNull(ci.Error);
        Assert.False(accept);
        Assert.False(fee);
        Assert.False(ci.Atad);
        Assert.False(ci.Dijbekerokell);
    }
}
