/*
 * Drives a GSM modem on a serial port from a tabbed Windows form, writing AT command text through
 * the comMangr field; it also scrolls a column of picture boxes and opens fixed web pages.
 * Form2_Load disables the modem controls and fills the port lists. configSerialPort copies port
 * settings and form controls into comMangr, and gsmInitializButt_Click or Button3_Click must run
 * it and open the port before the other command handlers can reach the modem. The SMS, call and
 * raw-command handlers each write one command followed by a separate CRLF write, often pausing the
 * UI thread with Thread.Sleep so the modem can answer. The nine GPRS/HTTP step buttons disable
 * themselves once used, until reset turns them back on.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace WindowsApplication2
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// The setter moves the Click handler from the old button to the new one, so
        /// sendButtn_Click stays attached to whichever button is assigned and is never attached
        /// twice. Assigning null only detaches it. Synchronized makes concurrent setter calls on
        /// this form run one at a time.
        /// </summary>
        internal virtual Button sendButtn
        {
            [DebuggerNonUserCode()]
            get
            {
                return _sendButtn;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler EventHandler = sendButtn_Click;
                if (_sendButtn != null)
                {
                    _sendButtn.Click -= EventHandler;
                }
                _sendButtn = value;
                if (_sendButtn != null)
                {
                    _sendButtn.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Same swap pattern as sendButtn, keeping GroupBox1_Enter attached to the current group
        /// box.
        /// </summary>
        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler EventHandler = GroupBox1_Enter;
                if (_GroupBox1 != null)
                {
                    _GroupBox1.Enter -= EventHandler;
                }
                _GroupBox1 = value;
                if (_GroupBox1 != null)
                {
                    _GroupBox1.Enter += EventHandler;
                }
            }
        }

        /// <summary>
        /// Keeps TextBox2_TextChanged on the current number box, so the digit check runs on every
        /// edit of the number used for SMS and dialing.
        /// </summary>
        internal virtual TextBox dialNumTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _dialNumTxt;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler EventHandler = TextBox2_TextChanged;
                if (_dialNumTxt != null)
                {
                    _dialNumTxt.TextChanged -= EventHandler;
                }
                _dialNumTxt = value;
                if (_dialNumTxt != null)
                {
                    _dialNumTxt.TextChanged += EventHandler;
                }
            }
        }

        /// <summary>
        /// No handler is attached here; the box's text is the SMS body that sendButtn_Click writes
        /// after AT+CMGS.
        /// </summary>
        internal virtual TextBox mainDisplay
        {
            [DebuggerNonUserCode()]
            get
            {
                return _mainDisplay;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _mainDisplay = value;
            }
        }

        /// <summary>
        /// The setter only stores the timer; no Tick handler is attached through this property.
        /// </summary>
        internal virtual Timer Timer3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Timer3 = value;
            }
        }

        /// <summary>
        /// Hooks Button1_Click_2, so clicking this button sends the power-down command.
        /// </summary>
        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler EventHandler = Button1_Click_2;
                if (_Button1 != null)
                {
                    _Button1.Click -= EventHandler;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += EventHandler;
                }
            }
        }

        internal virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler EventHandler = Label4_Click;
                if (_Label4 != null)
                {
                    _Label4.Click -= EventHandler;
                }
                _Label4 = value;
                if (_Label4 != null)
                {
                    _Label4.Click += EventHandler;
                }
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        /// <summary>
        /// Same swap pattern, moving PictureBox7_Click to the assigned picture box.
        /// </summary>
        internal virtual PictureBox PictureBox7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _PictureBox7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler EventHandler = PictureBox7_Click;
                if (_PictureBox7 != null)
                {
                    _PictureBox7.Click -= EventHandler;
                }
                _PictureBox7 = value;
                if (_PictureBox7 != null)
                {
                    _PictureBox7.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Shows the connection result that gsmInitializButt_Click derives from the signal reading.
        /// </summary>
        internal virtual Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        /// <summary>
        /// configSerialPort hands this label to comMangr as serviceProviderLbl, and initialization
        /// shows its text after the operator query.
        /// </summary>
        internal virtual Label Label15
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label15;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label15 = value;
            }
        }

        internal virtual Label Label16
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label16 = value;
            }
        }

        /// <summary>
        /// Holds the baud rates: configSerialPort reads the selected item's text as
        /// comMangr.BaudRate, and Form2_Load selects the first item.
        /// </summary>
        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox1 = value;
            }
        }

        /// <summary>
        /// Empty, so clicks on this label do nothing; the many other empty handlers below behave
        /// the same way.
        /// </summary>
        private void Label2_Click(object sender, EventArgs e)
        {

        }

        private void pic_Click(object sender, EventArgs e)
        {
            // The sender must be a PictureBox or the cast throws; its Tag, turned into a string,
            // is the address passed to IEXPLORE, so each picture carries its own link.
            PictureBox pic = (PictureBox)sender;
            System.Diagnostics.Process.Start("IEXPLORE", Conversions.ToString(pic.Tag));
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Moves every picture and its matching name label 5 pixels up per tick, inside a band
            // of imgList.Count slots, each slot the picture height plus 10 pixels. imgList and
            // productNameList must hold the same number of items in matching order, because label
            // i is read with picture i's index. With no pictures the loop does not run, so the
            // modulo by zero is never reached.
            Point position = default(Point), position2 = default(Point);

            for (int i = 0; i < imgList.Count; i++)
            {
                // Retrieve PictureBox from ArrayList
                PictureBox pic = (PictureBox)imgList[i];

                // Set new position of PictureBox
                position.Y = checked(((pic.Location.Y - 5) + imgList.Count * (pic.Size.Height + 10)) % (imgList.Count * (pic.Size.Height + 10)));
                // For the Y above: 3 pictures 90 high give a band of 3 × 100 = 300. Y 100 becomes
                // (100 − 5 + 300) % 300 = 95, and Y 0 becomes 295, so a picture leaving the top
                // reappears at the bottom. Adding the band before the modulo keeps the result
                // non-negative for any Y of 0 or more. checked throws OverflowException instead of
                // wrapping.
                position.X = pic.Location.X;

                // Location returns a Point struct, so the changed Point has to be assigned back as
                // a whole for the control to move.
                pic.Location = position;

                // Return PictureBox to it's ArrayList with new position
                imgList[i] = pic;

                // Retrieve product name for PictureBox
                Label prod = (Label)productNameList[i];

                // Set new position for product name
                position2.X = prod.Location.X;
                // The label uses the same band, built from its picture's height, so it moves and
                // wraps in step with its picture.
                position2.Y = checked(((prod.Location.Y - 5) + imgList.Count * (pic.Size.Height + 10)) % (imgList.Count * (pic.Size.Height + 10)));
                prod.Location = position2;

                // Return product name with new position
                productNameList[i] = prod;
            }
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // Modem controls stay off until gsmInitializButt_Click turns them on after a full
            // initialization.
            sendButtn.Enabled = false;
            bulksmsbuttn.Enabled = false;
            cmndSend.Enabled = false;
            RecieveCallButtn.Enabled = false;
            discnctButtn.Enabled = false;
            RXSmsComboBox2.Enabled = false;
            DelSmsComboBox3.Enabled = false;
            try
            {
                // comMangr fills both port lists. Selecting index 0 in an empty list throws, which
                // jumps to the catch, shows the message and skips the remaining lines, including
                // the signal hookups and the baud selection.
                comMangr.SetPortNameValues(serPortCmbBx);
                comMangr.SetPortNameValues(cmPort2Cmb);
                serPortCmbBx.SelectedIndex = 0;
                cmPort2Cmb.SelectedIndex = 0;
                APNcmb.SelectedIndex = 0;
                // configSerialPort repeats these hookups, so they are set again each time a port
                // is configured.
                comMangr.SignalStrengthBar = SigStrProgressBar1;
                comMangr.SignalStrengthLbl = signaStrDb;
                ComboBox1.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                // SetProjectError and ClearProjectError keep the Visual Basic Err state in step
                // with the caught exception.
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message);

                ProjectData.ClearProjectError();
            }
            LinkLbl.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void TabPage1_Click(object sender, EventArgs e)
        {

        }

        private void sendButtn_Click(object sender, EventArgs e)
        {
            // Starts a text-mode message to the number in dialNumTxt, inserted between quotes
            // exactly as typed. It relies on AT+CMGF=1 having been sent during initialization.
            comMangr.WriteData("AT+CMGS=\"" + dialNumTxt.Text + "\"");
            comMangr.WriteData("\r\n");
            // The one-second pause gives the modem time to answer with its input prompt before the
            // body is written; the UI thread is blocked meanwhile.
            System.Threading.Thread.Sleep(1000);
            comMangr.WriteData(mainDisplay.Text);
            // Character 26 is Ctrl-Z, which ends the message body and tells the modem to send it;
            // without it the modem keeps waiting for more text.
            comMangr.WriteData(Strings.Chr(26).ToString());
            System.Threading.Thread.Sleep(1000);
        }

        private void TabPage2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up a fixed 8 data bits, no parity and one stop bit, with the baud rate and port
        /// name taken from the current selections. A selection of -1 throws on the first indexer
        /// that hits it: the error is shown, and false tells the caller not to open the port.
        /// </summary>
        private bool configSerialPort()
        {
            try
            {
                comMangr.BaudRate = ComboBox1.Items[ComboBox1.SelectedIndex].ToString();
                comMangr.DataBits = "8";
                comMangr.Parity = "None";
                comMangr.DisplayWindow = terminalRichTextBox1;
                comMangr.PortName = serPortCmbBx.Items[serPortCmbBx.SelectedIndex].ToString();
                comMangr.StopBits = "One";
                comMangr.SignalStrengthBar =SigStrProgressBar1;
                comMangr.SignalStrengthLbl =signaStrDb;
                // gsmInitializButt_Click later reads comMangr.serviceProviderLbl.Text, so this
                // assignment must have run before that read.
                comMangr.serviceProviderLbl = Label15;
                return true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message);
                ProjectData.ClearProjectError();
                return false;
            }
        }
        private void gsmInitializButt_Click(object sender, EventArgs e)
        {
            // A false result means the selections could not be read and the error was already
            // shown, so the port is not opened.
            if (!configSerialPort()) return;
            // The old reading is cleared first, so the bar and the Connected label reflect only
            // this run's AT+CSQ result.
            SigStrProgressBar1.Value = 0;
            comMangr.signalStrength = 0;
            comMangr.OpenPort();
            // A bare line end goes out first, then AT with its own line end; every command in this
            // method is followed by a separate CRLF write.
            comMangr.WriteData("\r\n");
            comMangr.WriteData("AT");
            comMangr.WriteData("\r\n");

            // Text mode matches the quoted-number AT+CMGS form used by sendButtn_Click. AT+CMEE=1
            // makes failures come back as numbered +CME ERROR codes instead of a bare ERROR.
            comMangr.WriteData("AT+CMGF=1");
            comMangr.WriteData("\r\n");
            System.Threading.Thread.Sleep(1000);
            comMangr.WriteData("AT+CMEE=1");
            comMangr.WriteData("\r\n");
            System.Threading.Thread.Sleep(1000);

            sendButtn.Enabled = true;
            // Deletes the stored messages at storage indexes 1 and 2, with a one-second pause
            // after the first and five seconds after the second.
            comMangr.WriteData("AT+CMGD=1");
            comMangr.WriteData("\r\n");
            System.Threading.Thread.Sleep(1000);
            comMangr.WriteData("AT+CMGD=2");
            comMangr.WriteData("\r\n");
            System.Threading.Thread.Sleep(5000);
            // AT+COPS? Commaned
            comMangr.WriteData("AT+COPS?");
            comMangr.WriteData("\r\n");
            System.Threading.Thread.Sleep(5000);
            // The operator name is read after a five-second wait. retrieveServiceProvider is true
            // only while the modal box showing serviceProviderLbl is open, and becomes false again
            // once the box is closed.
            comMangr.retrieveServiceProvider = true;
            MessageBox.Show(comMangr.serviceProviderLbl.Text);
            comMangr.retrieveServiceProvider = false;
            // AT+CSQ Command
            comMangr.WriteData("AT+CSQ");
            comMangr.WriteData("\r\n");
            System.Threading.Thread.Sleep(5000);
            comMangr.retrieveSignalStrength = true;
            // AT+CSQ reports signal quality on a 0 to 31 scale, so dividing by 31 gives a
            // percentage. For example, a reading of 15 gives 15 / 31 × 100 = 48.39, which rounds
            // to 48.
            SigStrProgressBar1.Value = checked((int)Math.Round(comMangr.signalStrength / 31.0 * 100.0));
            MessageBox.Show("GSM Initialized");
            comMangr.retrieveSignalStrength = false;
            // Any nonzero bar counts as connected. Only a reading of 0 gives 0 percent; a reading
            // of 1 already gives 3.
            if (SigStrProgressBar1.Value != 0)
            {
                Label5.Text = "Connected";
            }
            else
            { Label5.Text = "Not Connected"; }


            // All modem controls are enabled only here, after the whole sequence has run, which
            // takes at least 18 seconds of sleeps on the UI thread.
            sendButtn.Enabled = true;
            bulksmsbuttn.Enabled = true;
            cmndSend.Enabled = true;
            RecieveCallButtn.Enabled = true;
            discnctButtn.Enabled = true;
            RXSmsComboBox2.Enabled = true;
            DelSmsComboBox3.Enabled = true;
        }
        private void RecieveCallButtn_Click(object sender, EventArgs e)
        {
            // An empty number field answers an incoming call with ATA; otherwise ATD dials the
            // number, and the trailing semicolon makes it a voice call. CompareString with false
            // is a binary comparison, so a field holding only spaces counts as a number.
            if (Operators.CompareString(dialNumTxt.Text, string.Empty, false) == 0)
            {
                comMangr.WriteData("ATA");
                comMangr.WriteData("\r\n");
                System.Threading.Thread.Sleep(1000);
            }
            else
            {
                comMangr.WriteData("ATD " + dialNumTxt.Text + ";");
                comMangr.WriteData("\r\n");
                System.Threading.Thread.Sleep(1000);
            }
        }

        private void RXSmsComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the stored message at the chosen index with AT+CMGR. ConcatenateObject joins
            // the command text with the item whatever the item's type.
            comMangr.WriteData(Conversions.ToString(Operators.ConcatenateObject("AT+CMGR =", RXSmsComboBox2.Items[RXSmsComboBox2.SelectedIndex])));
            comMangr.WriteData("\r\n");
            System.Threading.Thread.Sleep(1000);
        }

        private void DelSmsComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deletes the message at the chosen storage index with AT+CMGD as soon as the
            // selection changes, with no confirmation step.
            comMangr.WriteData(Conversions.ToString(Operators.ConcatenateObject("AT+CMGD=", DelSmsComboBox3.Items[DelSmsComboBox3.SelectedIndex])));
            comMangr.WriteData("\r\n");
            System.Threading.Thread.Sleep(1000);
        }

        private void MobNumTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void SigStrProgressBar1_Click(object sender, EventArgs e)
        {

        }

        private void Button1_Click(object sender, EventArgs e)
        {

        }

        private void Button1_Click_1(object sender, EventArgs e)
        {
            // Sends CmdTextBox1's text unchanged as a command, so any AT command can be typed and
            // sent.
            comMangr.WriteData(CmdTextBox1.Text);
            comMangr.WriteData("\r\n");
            System.Threading.Thread.Sleep(1000);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // comMangr is passed by reference, so Form3 works on this form's manager, and an
            // assignment to that parameter while the constructor runs would replace this form's
            // field as well.
            Form3 newForm = new Form3(ref comMangr);
            newForm.Show();
        }

        private void Label18_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address by starting IEXPLORE with it as the argument; the other
            // link labels further down use the same pattern.
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");
        }

        private void TabPage6_Click(object sender, EventArgs e)
        {

        }

        private void Label20_Click(object sender, EventArgs e)
        {

        }

        private void Label18_Click_1(object sender, EventArgs e)
        {

        }

        private void Label21_Click(object sender, EventArgs e)
        {

        }

        private void Label22_Click(object sender, EventArgs e)
        {

        }

        private void Label23_Click(object sender, EventArgs e)
        {

        }

        private void Label24_Click(object sender, EventArgs e)
        {

        }

        private void Label25_Click(object sender, EventArgs e)
        {

        }

        private void Label26_Click(object sender, EventArgs e)
        {

        }

        private void Label27_Click(object sender, EventArgs e)
        {

        }

        private void Label28_Click(object sender, EventArgs e)
        {

        }

        private void Label29_Click(object sender, EventArgs e)
        {

        }

        private void Label11_Click(object sender, EventArgs e)
        {

        }

        private void Label12_Click(object sender, EventArgs e)
        {

        }

        private void Label33_Click(object sender, EventArgs e)
        {

        }

        private void Button6_Click(object sender, EventArgs e)
        {
            // Sets the bearer APN from apns at APNcmb's index, wrapped in the quotes the command
            // needs. apns is indexed late-bound at run time, so its element type is not checked at
            // compile time.
            comMangr.WriteData(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("AT+SAPBR=3,1,\"APN\",\"", NewLateBinding.LateIndexGet(apns, new object[] { APNcmb.SelectedIndex }, null)), "\"")));
            comMangr.WriteData("\r\n");
            // Each GPRS step button disables itself after sending, marking the step done until
            // reset re-enables it; no modem reply is awaited.
            send3.Enabled = false;
        }

        private void Label32_Click(object sender, EventArgs e)
        {

        }

        private void Label35_Click(object sender, EventArgs e)
        {

        }

        private void Button7_Click(object sender, EventArgs e)
        {
            // Opens bearer profile 1. This uses the CONTYPE and APN values set by the two previous
            // steps.
            comMangr.WriteData("AT+SAPBR=1,1");
            comMangr.WriteData("\r\n");
            send4.Enabled = false;
        }

        private void Label34_Click(object sender, EventArgs e)
        {

        }

        private void Label41_Click(object sender, EventArgs e)
        {

        }

        private void Label45_Click(object sender, EventArgs e)
        {

        }

        private void Label50_Click(object sender, EventArgs e)
        {

        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // configSerialPort still runs first to set the baud rate and framing. The port name it
            // takes from serPortCmbBx is overwritten next, so the override has to come after it.
            // cmPort2Cmb.Text is used rather than an item lookup, so a typed name also works.
            if (!configSerialPort()) return;
            // The GPRS tab opens the port chosen in its own list.
            comMangr.PortName = cmPort2Cmb.Text;
            comMangr.OpenPort();
            comMangr.WriteData("AT");
            comMangr.WriteData("\r\n");
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            // First GPRS step: selects text mode, as initialization does.
            comMangr.WriteData("AT+CMGF=1");
            comMangr.WriteData("\r\n");
            send1.Enabled = false;
        }

        private void Button5_Click_1(object sender, EventArgs e)
        {
            // Sets bearer profile 1's connection type to GPRS; AT+SAPBR=3 writes a bearer
            // parameter.
            comMangr.WriteData("AT+SAPBR=3,1,\"CONTYPE\",\"GPRS\"");
            comMangr.WriteData("\r\n");
            send2.Enabled = false;
        }

        private void Button8_Click(object sender, EventArgs e)
        {
            // Starts the module's HTTP service, which the later HTTPPARA and HTTPACTION steps
            // need.
            comMangr.WriteData("AT+HTTPINIT");
            comMangr.WriteData("\r\n");
            send5.Enabled = false;
        }

        private void Button9_Click(object sender, EventArgs e)
        {
            // Binds HTTP to bearer profile 1, the profile opened by AT+SAPBR=1,1.
            comMangr.WriteData("AT+HTTPPARA=\"CID\",1");
            comMangr.WriteData("\r\n");
            send6.Enabled = false;
        }

        private void Button11_Click(object sender, EventArgs e)
        {
            // Action 0 performs a GET on the URL set by Button10_Click.
            comMangr.WriteData("AT+HTTPACTION=0");
            comMangr.WriteData("\r\n");
            send8.Enabled = false;
        }

        private void Button12_Click(object sender, EventArgs e)
        {
            // Reads up to 200 bytes of the response body, starting at byte 0.
            comMangr.WriteData("AT+HTTPREAD=0,200");
            comMangr.WriteData("\r\n");
            send9.Enabled = false;
        }

        private void Button10_Click(object sender, EventArgs e)
        {
            // The URL opens with a quote, and the closing quote comes after the query. For URL U,
            // data1 5 and data2 7 this gives AT+HTTPPARA="URL","U?data1=5&data2=7"; with only
            // data2 it gives U?data2=7, and with neither just U. Values go in as typed.
            string strcommandTyped = "AT+HTTPPARA=\"URL\",\"" + urlTxt.Text;

            // The first part given starts the query with "?", a data2 after data1 with "&".
            if (Operators.CompareString(data1txt.Text, string.Empty, false) != 0)
                strcommandTyped += "?data1=" + data1txt.Text;
            if (Operators.CompareString(data2Txt.Text, string.Empty, false) != 0)
                strcommandTyped += (Operators.CompareString(data1txt.Text, string.Empty, false) != 0 ? "&" : "?") + "data2=" + data2Txt.Text;
            strcommandTyped += "\"";

            comMangr.WriteData(strcommandTyped);
            comMangr.WriteData("\r\n");
            send7.Enabled = false;
        }

        private void Label56_Click(object sender, EventArgs e)
        {

        }

        private void Label48_Click(object sender, EventArgs e)
        {

        }

        private void Label52_Click(object sender, EventArgs e)
        {

        }

        private void Label53_Click(object sender, EventArgs e)
        {

        }

        private void Label54_Click(object sender, EventArgs e)
        {

        }

        private void Label55_Click(object sender, EventArgs e)
        {

        }

        private void PictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void Label57_Click(object sender, EventArgs e)
        {

        }

        private void Label58_Click(object sender, EventArgs e)
        {

        }

        private void Label65_Click(object sender, EventArgs e)
        {

        }

        private void Label67_Click(object sender, EventArgs e)
        {

        }

        private void Label71_Click(object sender, EventArgs e)
        {

        }

        private void Label72_Click(object sender, EventArgs e)
        {

        }

        private void TabPage3_Click(object sender, EventArgs e)
        {

        }

        private void Label74_Click(object sender, EventArgs e)
        {

        }

        private void Label75_Click(object sender, EventArgs e)
        {

        }

        private void Label60_Click(object sender, EventArgs e)
        {

        }

        private void serPortCmbBx_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Label14_Click(object sender, EventArgs e)
        {

        }

        private void reset()
        {
            // Re-enables every GPRS step button, send1 through send10, so the sequence can be run
            // again.
            send1.Enabled = true;
            send2.Enabled = true;
            send3.Enabled = true;
            send4.Enabled = true;
            send5.Enabled = true;
            send6.Enabled = true;
            send7.Enabled = true;
            send8.Enabled = true;
            send9.Enabled = true;
            send10.Enabled = true;

        }
        private void Button3_Click_1(object sender, EventArgs e)
        {
            reset();
            // Focus moves to send1, so the restarted sequence begins at its first step.
            send1.Select();

        }

        private void Label1_Click(object sender, EventArgs e)
        {

        }

        private void TabControl1_Click(object sender, EventArgs e)
        {

        }

        private void cmPort2Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void APNcmb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Label9_Click(object sender, EventArgs e)
        {

        }

        private void Button3_Click_2(object sender, EventArgs e)
        {
            // Hangs up the current call.
            comMangr.WriteData("ATH");
            comMangr.WriteData("\r\n");
        }

        private void Label63_Click(object sender, EventArgs e)
        {

        }

        private void Label64_Click(object sender, EventArgs e)
        {

        }

        private void Label92_Click(object sender, EventArgs e)
        {
            // Opens a fixed document address; Label91 to Label89 do the same with other documents.
            System.Diagnostics.Process.Start("IEXPLORE", "https://drive.google.com/file/d/DOCUMENT_ID_1/view");
        }

        private void Label91_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "https://drive.google.com/file/d/DOCUMENT_ID_2/edit?usp=sharing");
        }

        private void Label90_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "https://drive.google.com/file/d/DOCUMENT_ID_3/edit?usp=sharing");
        }

        private void Label89_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "https://drive.google.com/file/d/DOCUMENT_ID_4/edit?usp=sharing");

        }

        private void Label88_Click(object sender, EventArgs e)
        {
            // Label88 down to Label76 all open this same fixed address.
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label87_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label86_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");
        }

        private void Label85_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label84_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label83_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label81_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label82_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label80_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label79_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label78_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label77_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void Label76_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "www.vendor.example");

        }

        private void PictureBox2_Click_1(object sender, EventArgs e)
        {

        }

        private void Label62_Click(object sender, EventArgs e)
        {

        }

        private void Label63_Click_1(object sender, EventArgs e)
        {
            // Opens a fixed page; Label65_Click_1 opens another page on the same site.
            System.Diagnostics.Process.Start("IEXPLORE", "http://vendor.example/gsm-sim-900.html");
        }

        private void Label65_Click_1(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IEXPLORE", "http://vendor.example/gsm-sim-900a-module-with-stub-antenna-and-sma-connector.html");

        }

        private void Label8_Click(object sender, EventArgs e)
        {

        }

        private void Label73_Click(object sender, EventArgs e)
        {

        }

        private void Label3_Click(object sender, EventArgs e)
        {

        }

        private void TextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void GroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
            // Checks each character on every edit, and each non-digit shows its own message box,
            // so the text 9xy shows two boxes. The text is left unchanged, so the boxes come back
            // on the next edit while a bad character remains.
            foreach (char c in dialNumTxt.Text)
            {
                if (Information.IsNumeric(Operators.ConcatenateObject("", c)) == false)
                { MessageBox.Show("Enter Numbers Only", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        private void Label4_Click(object sender, EventArgs e)
        {

        }

        private void Label74_Click_1(object sender, EventArgs e)
        {

        }

        private void Label10_Click(object sender, EventArgs e)
        {

        }

        private void Label13_Click(object sender, EventArgs e)
        {

        }

        private void Label31_Click(object sender, EventArgs e)
        {

        }

        private void Label30_Click(object sender, EventArgs e)
        {

        }

        private void Label37_Click(object sender, EventArgs e)
        {

        }

        private void Label36_Click(object sender, EventArgs e)
        {

        }

        private void Label39_Click(object sender, EventArgs e)
        {

        }

        private void Label38_Click(object sender, EventArgs e)
        {

        }

        private void Label66_Click(object sender, EventArgs e)
        {

        }

        private void Label69_Click(object sender, EventArgs e)
        {

        }

        private void Label70_Click(object sender, EventArgs e)
        {

        }

        private void Label71_Click_1(object sender, EventArgs e)
        {

        }

        private void Label72_Click_1(object sender, EventArgs e)
        {

        }

        private void Label75_Click_1(object sender, EventArgs e)
        {

        }

        private void urlTxt_TextChanged(object sender, EventArgs e)
        {

        }

        private void Label40_Click(object sender, EventArgs e)
        {

        }

        private void data1txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void Label42_Click(object sender, EventArgs e)
        {

        }

        private void data2Txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void Label43_Click(object sender, EventArgs e)
        {

        }

        private void Label44_Click(object sender, EventArgs e)
        {

        }

        private void Label46_Click(object sender, EventArgs e)
        {

        }

        private void Label47_Click(object sender, EventArgs e)
        {

        }

        private void Label49_Click(object sender, EventArgs e)
        {

        }

        private void Button1_Click_2(object sender, EventArgs e)
        {
            // AT+CPOWD=1 asks the module for a normal power down; no port call is made in this
            // handler.
            comMangr.WriteData("AT+CPOWD=1");
            comMangr.WriteData("\r\n");
        }

        /// <summary>
        /// Empty like the other blank handlers; PictureBox7's setter still attaches it to each
        /// assigned picture box.
        /// </summary>
        private void PictureBox7_Click(object sender, EventArgs e)
        {

        }
    }
}
