/*
 * Drives Form2 through its controls against serial devices and checks the results in the terminal,
 * in message box texts and in modem.Log. It covers the start state, initialisation, SMS send, read
 * and delete, calls, typed commands, the nine GPRS steps fetching a page from a local
 * HttpListener, the moving product panel and the links. Many tests pass the form and device to
 * Ui.Initialise before clicking buttons and waiting for text.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using WindowsApplication2;
using Xunit;

public class Form2Tests
{
    [Fact]
    public void StartListsPortsAndDisablesGsmControls()
    {
        using (var modem = new Modem())
        using (var form = Ui.Open())
        {
            // Both tabs' port lists must contain the device's port; ComboBox1 is expected to start
            // at 9600 and APNcmb at its first operator.
            Assert.Contains(modem.Port, form.serPortCmbBx.Items.Cast<string>());
            Assert.Contains(modem.Port, form.cmPort2Cmb.Items.Cast<string>());
            Assert.Equal("9600", form.ComboBox1.Text);
            Assert.Equal(0, form.APNcmb.SelectedIndex);
            // Before initialisation every control returned by Gsm must be disabled.
            Assert.DoesNotContain(Gsm(form), c => c.Enabled);
        }
    }

    [Fact]
    public void InitialiseShowsOperatorAndSignal()
    {
        using (var modem = new Modem())
        using (var form = Ui.Open())
        using (var boxes = Ui.Initialise(form, modem))
        {
            // The operator name and the success message are the only box texts expected, in that
            // order.
            Assert.Equal(new[] { "Stand-in GSM", "GSM Initialized" }, boxes.Texts);
            Assert.Contains("+COPS: 0,0,\"Stand-in GSM\"", form.terminalRichTextBox1.Text);
            // Label15 is expected to show the name taken from between the quotes of the +COPS
            // reply.
            Assert.Equal("Stand-in GSM", form.Label15.Text);
            // Both values follow from the device's +CSQ: 15,0 reply through CommManager.ParseLine:
            // round(15 / 31.0 * 100) = 48 on the bar and 2 * 15 - 113 = -83 dBm on the label.
            Assert.Equal(48, form.SigStrProgressBar1.Value);
            Assert.Equal("-83 dBm", form.signaStrDb.Text);
            Assert.Equal("Connected", form.Label5.Text);
            Assert.All(Gsm(form), c => Assert.True(c.Enabled));
        }
    }

    [Fact]
    public void PowerDownLeavesAModemThatDoesNotAnswer()
    {
        using (var modem = new Modem())
        using (var form = Ui.Open())
        {
            // The port is opened through the GPRS tab's Connect, so power down can be sent without
            // initialising first.
            form.TabControl1.SelectedTab = form.TabPage2;
            form.cmPort2Cmb.SelectedItem = modem.Port;
            form.send10.PerformClick();
            Ui.WaitFor(() => form.terminalRichTextBox1.Text.Contains("OK"));
            form.TabControl1.SelectedTab = form.TabPage1;
            form.Button1.PerformClick();
            Ui.WaitFor(() => form.terminalRichTextBox1.Text.Contains("NORMAL POWER DOWN"));
            // After power down the device gives no reply, so initialisation is expected to leave
            // the bar at 0 and Label5 at Not Connected.
            using (var boxes = Ui.Initialise(form, modem))
            {
                Assert.Equal(0, form.SigStrProgressBar1.Value);
                Assert.Equal("Not Connected", form.Label5.Text);
                // Only the terminal text after the power-down notice is searched, so the OK from
                // the earlier connect does not count.
                Assert.DoesNotContain("OK", form.terminalRichTextBox1.Text.Split(new[] { "NORMAL POWER DOWN" }, 0)[1]);
            }
        }
    }

    [Fact]
    public void SendSmsReachesTheModem()
    {
        using (var modem = new Modem())
        using (var form = Ui.Open())
        using (var boxes = Ui.Initialise(form, modem))
        {
            SendSms(form, "5551234", "hello");
            Assert.Contains("AT+CMGS=\"5551234\"\ntext: hello", modem.Log.Replace("\r", ""));
        }
    }

    [Fact]
    public void NumberCheckComplainsOncePerNonDigit()
    {
        using (var form = Ui.Open())
        using (var boxes = new Boxes())
        {
            // One warning is expected per non-digit: "1a2b" gives two, and the all-digit "123"
            // adds none, so the count stays at 2.
            form.dialNumTxt.Text = "1a2b";
            Assert.Equal(new[] { "Enter Numbers Only", "Enter Numbers Only" }, boxes.Texts);
            form.dialNumTxt.Text = "123";
            Assert.Equal(2, boxes.Texts.Count);
        }
    }

    [Fact]
    public void CallAnswerAndHangUp()
    {
        using (var modem = new Modem())
        using (var form = Ui.Open())
        using (var boxes = Ui.Initialise(form, modem))
        {
            form.dialNumTxt.Text = "5551234";
            // With a number the call button is expected to dial, with the box empty the same
            // button answers, and hang up follows; the log must end with ATD, ATA and ATH in that
            // order.
            form.RecieveCallButtn.PerformClick();
            form.dialNumTxt.Text = "";
            form.RecieveCallButtn.PerformClick();
            form.discnctButtn.PerformClick();
            Ui.WaitFor(() => modem.Log.Replace("\r", "").EndsWith("ATD 5551234;\nATA\nATH\n"));
        }
    }

    [Fact]
    public void ReadStoredSmsAndEmptySlot()
    {
        using (var modem = new Modem())
        using (var form = Ui.Open())
        using (var boxes = Ui.Initialise(form, modem))
        {
            SendSms(form, "5551234", "hello");
            // The terminal length is taken before each selection so that the checks are tied to
            // text that follows it.
            int from = form.terminalRichTextBox1.TextLength;
            form.RXSmsComboBox2.SelectedItem = "1";
            Ui.WaitFor(() => Ui.Since(form, from).Contains("OK"));
            Assert.Contains("hello", Ui.Since(form, from));
            from = form.terminalRichTextBox1.TextLength;
            form.RXSmsComboBox2.SelectedItem = "2";
            // With one message sent, slot 2 is empty and the error reply is expected instead of a
            // message.
            Ui.WaitFor(() => Ui.Since(form, from).Contains("+CMS ERROR: 321"));
        }
    }

    [Fact]
    public void DeletedSmsCannotBeRead()
    {
        using (var modem = new Modem())
        using (var form = Ui.Open())
        using (var boxes = Ui.Initialise(form, modem))
        {
            SendSms(form, "5551234", "hello");
            // Choosing slot 1 in the delete list is expected to send AT+CMGD=1, after which
            // reading slot 1 gives the same error as an empty slot.
            form.DelSmsComboBox3.SelectedItem = "1";
            int from = form.terminalRichTextBox1.TextLength;
            form.RXSmsComboBox2.SelectedItem = "1";
            Ui.WaitFor(() => Ui.Since(form, from).Contains("+CMS ERROR: 321"));
            Assert.Contains("AT+CMGD=1", modem.Log);
        }
    }

    [Fact]
    public void TypedCommandShowsTheReply()
    {
        using (var modem = new Modem())
        using (var form = Ui.Open())
        using (var boxes = Ui.Initialise(form, modem))
        {
            int from = form.terminalRichTextBox1.TextLength;
            form.CmdTextBox1.Text = "AT+CSQ";
            form.cmndSend.PerformClick();
            Ui.WaitFor(() => Ui.Since(form, from).Contains("+CSQ: 15,0"));
        }
    }

    [Fact]
    public void GprsStepsFetchAPageServedHere()
    {
        var listener = new HttpListener();
        // Next's upper bound is exclusive, so the port falls between 20000 and 29999.
        string url = "http://127.0.0.1:" + new Random().Next(20000, 30000) + "/";
        listener.Prefixes.Add(url);
        listener.Start();
        string query = null;
        // BeginGetContext serves a single request asynchronously; the callback stores the query
        // string so it can be checked after the steps.
        listener.BeginGetContext(result =>
        {
            var context = listener.EndGetContext(result);
            query = context.Request.Url.Query;
            // The page is 204 bytes, but the terminal check expects +HTTPREAD: 200 followed by
            // just the 200 'a' characters and then OK, so TAIL must not appear in that read.
            byte[] page = Encoding.ASCII.GetBytes(new string('a', 200) + "TAIL");
            context.Response.OutputStream.Write(page, 0, page.Length);
            context.Response.Close();
        }, null);
        using (var modem = new Modem())
        using (var gsmModem = new Modem())
        using (var form = Ui.Open())
        {
            // Connect opens the port of the GPRS tab's own list, not the GSM tab's.
            form.serPortCmbBx.SelectedItem = gsmModem.Port;
            form.TabControl1.SelectedTab = form.TabPage2;
            form.cmPort2Cmb.SelectedItem = modem.Port;
            form.send10.PerformClick();
            form.urlTxt.Text = url + "page";
            form.data2Txt.Text = "x";
            // Each step button is expected to disable itself once clicked.
            var steps = new[] { form.send1, form.send2, form.send3, form.send4, form.send5, form.send6, form.send7, form.send8, form.send9 };
            foreach (Button step in steps)
            {
                step.PerformClick();
                Assert.False(step.Enabled);
            }
            Ui.WaitFor(() => form.terminalRichTextBox1.Text.Contains("+HTTPREAD: 200\n" + new string('a', 200) + "\nOK"));
            listener.Close();
            // Only data2 was filled in, and the listener saw just data2=x, so an empty data1 is
            // expected to be left out of the URL.
            Assert.Equal("?data2=x", query);
            // APNcmb starts at index 0, so the APN sent is the first entry of Form2's apns array.
            Assert.Contains("AT+SAPBR=3,1,\"APN\",\"airtelgprs.com\"", modem.Log);
            // Reset is expected to enable all nine steps and Connect again and to give focus to
            // step 1.
            form.resetButtn.PerformClick();
            Assert.All(steps.Concat(new[] { form.send10 }), step => Assert.True(step.Enabled));
            Assert.Same(form.send1, form.ActiveControl);
        }
    }

    [Fact]
    public void ProductsMoveUpWrapAndOpenTheirPage()
    {
        using (var form = Ui.Open())
        {
            // The designer places the pairs at tops 0 and 110; after one tick the second pair is
            // expected at 105, five pixels up, and the first at 215, wrapped below it.
            Ui.Raise(form.Timer1, "OnTick");
            Assert.Equal(new[] { 215, 215, 105, 105 }, new Control[] { form.PictureBox1, form.Label1, form.PictureBox2, form.Label2 }.Select(c => c.Top));
            // The log is created before the click, so it holds only the address this click opens.
            string log = Browser();
            Ui.Raise(form.PictureBox2, "OnClick");
            // The log must hold exactly the picture's Tag and a newline, so the click opens the
            // address kept in Tag.
            Ui.WaitFor(() => File.ReadAllText(log) == form.PictureBox2.Tag + "\n");
        }
    }

    [Fact]
    public void LinksOpenTheirAddresses()
    {
        using (var form = Ui.Open())
        {
            string log = Browser();
            var links = new[] { form.LinkLbl, form.Label63, form.Label65, form.Label76, form.Label77, form.Label78, form.Label79,
                form.Label80, form.Label81, form.Label82, form.Label83, form.Label84, form.Label85, form.Label86, form.Label87,
                form.Label88, form.Label89, form.Label90, form.Label91, form.Label92 };
            // Labels have no PerformClick, so Ui.Raise is given the name of the protected OnClick
            // method for each one.
            foreach (Label link in links) Ui.Raise(link, "OnClick");
            // Waiting for one logged line per label makes sure every click has opened an address
            // before the counts are checked.
            Ui.WaitFor(() => File.ReadAllLines(log).Length == links.Length);
            string[] opened = File.ReadAllLines(log);
            // Of the 20 links, 14 are expected to open the same site address, two the product
            // pages also kept in the picture boxes' Tags, and four the documents sharing one
            // address prefix.
            Assert.Equal(14, opened.Count(a => a == "www.vendor.example"));
            Assert.Contains("http://vendor.example/gsm-sim-900.html", opened);
            Assert.Contains(form.PictureBox2.Tag, opened);
            Assert.Equal(4, opened.Count(a => a.StartsWith("https://drive.google.com/file/d/DOCUMENT_ID_")));
        }
    }

    /// <summary>A new file in which the IEXPLORE stand-in records each address.</summary>
    static string Browser()
    {
        // Setting IEXPLORE_LOG on this process lets programs it starts read the path, since child
        // processes inherit its environment.
        string log = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("IEXPLORE_LOG", log);
        return log;
    }

    static void SendSms(Form2 form, string number, string text)
    {
        // The wait ends at +CMGS: 1 after the send, so the tests that follow can read the message
        // from slot 1.
        form.dialNumTxt.Text = number;
        form.mainDisplay.Text = text;
        int from = form.terminalRichTextBox1.TextLength;
        form.sendButtn.PerformClick();
        Ui.WaitFor(() => Ui.Since(form, from).Contains("+CMGS: 1"));
    }

    /// <summary>
    /// These controls are expected to be disabled before initialisation and enabled after it, as
    /// the first two tests check.
    /// </summary>
    static Control[] Gsm(Form2 form)
    {
        return new Control[] { form.sendButtn, form.bulksmsbuttn, form.cmndSend, form.RecieveCallButtn,
            form.discnctButtn, form.RXSmsComboBox2, form.DelSmsComboBox3 };
    }
}
