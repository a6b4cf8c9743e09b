/*
 * Checks two CommManager behaviours: complete replies taken in while the retrieve flags are off
 * are never parsed later, and a port that fails to open gives one error box and a terminal notice
 * on write.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsApplication2;
using Xunit;

public class CommManagerTests
{
    [Fact]
    public void RepliesTakenInWhileTheirFlagIsOffAreNotParsed()
    {
        using (var modem = new Modem())
        using (var terminal = new RichTextBox())
        {
            var comm = Manager(modem.Port, terminal);
            comm.SignalStrengthBar = new ProgressBar();
            comm.SignalStrengthLbl = new Label();
            comm.serviceProviderLbl = new Label();
            comm.OpenPort();
            comm.WriteData("AT+COPS?\r\nAT+CSQ\r\n");
            // Waiting for the OK after +CSQ means both replies were already split into lines and
            // passed to ParseLine while the flags were false, so setting them afterwards finds
            // nothing new to parse.
            Ui.WaitFor(() => terminal.Text.Contains("+CSQ: 15,0\n\nOK\n"));
            comm.retrieveSignalStrength = true;
            comm.retrieveServiceProvider = true;
            Assert.Equal(0, comm.signalStrength);
            Assert.Equal("", comm.SignalStrengthLbl.Text);
            Assert.Equal("", comm.serviceProviderLbl.Text);
        }
    }

    [Fact]
    public void APortThatCannotOpenIsReportedAndWritesNothing()
    {
        using (var terminal = new RichTextBox())
        using (var boxes = new Boxes())
        {
            // The port name is expected not to exist, so OpenPort's catch shows the box and the
            // later WriteData finds the port closed.
            var comm = Manager("/dev/ttyUSB99", terminal);
            comm.OpenPort();
            comm.WriteData("AT");
            Assert.StartsWith("Cannot open port /dev/ttyUSB99: ", boxes.Texts.Single());
            Assert.Equal("Port is not open\r\n", terminal.Text);
        }
    }

    static CommManager Manager(string port, RichTextBox terminal)
    {
        // Parity and StopBits must be enum member names because OpenPort converts them with
        // Enum.Parse.
        return new CommManager { BaudRate = "9600", DataBits = "8", Parity = "None", StopBits = "One", PortName = port, DisplayWindow = terminal };
    }
}
