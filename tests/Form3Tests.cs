/*
 * Opens the bulk-SMS window from a main form initialised on a modem stub, sends one message to a
 * list of numbers, and checks which send commands the stub received and in what order.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsApplication2;
using Xunit;

public class Form3Tests
{
    [Fact]
    public void BulkSmsSendsToEachListedNumber()
    {
        using (var modem = new Modem())
        using (var form = Ui.Open())
        using (var boxes = Ui.Initialise(form, modem))
        {
            form.bulksmsbuttn.PerformClick();
            using (Form3 bulk = Application.OpenForms.OfType<Form3>().Single())
            {
                // The empty middle line must produce no send, so exactly two commands are
                // expected.
                bulk.numbersTxt.Text = "111\r\n\r\n222";
                bulk.messageTxt.Text = "hi";
                bulk.sendButtn.PerformClick();
                // Pumps the message loop until both message texts are logged, then compares.
                Ui.WaitFor(() => modem.Log.Split('\n').Count(line => line.Trim() == "text: hi") == 2);
                Assert.Equal(new[] { "AT+CMGS=\"111\"", "AT+CMGS=\"222\"" },
                    modem.Log.Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("AT+CMGS")));
            }
        }
    }
}
